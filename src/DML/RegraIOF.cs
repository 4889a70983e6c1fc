/*
 * Serializable holder of a rule's IOC settings: its type, an IOC object created on first read, and
 * yearly and daily rates for individuals and legal entities.
 */
using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraIOF
    /// </summary>
    [Serializable]
    public class RegraIOF
    {
        #region Campos
        private TipoIOC tipo;
        private IOC iocRegra;
        /// <summary>
        /// The four rates are stored independently, and nothing here derives a daily rate from a
        /// yearly one, so whoever fills the object must keep each pair consistent.
        /// </summary>
        private double aliquotaFisicaAno;
        private double aliquotaFisicaDia;
        private double aliquotaJuridicaAno;
        private double aliquotaJuridicaDia;
        #endregion
        #region Propriedades
        public TipoIOC Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public IOC IocRegra
        {
            get 
            {
                // Because of this lazy creation, IocRegra never returns null.
                if (iocRegra == null)
                    iocRegra = new IOC();

                return iocRegra; 
            }
            set { iocRegra = value; }
        }

        public double AliquotaFisicaAno
        {
            get { return aliquotaFisicaAno; }
            set { aliquotaFisicaAno = value; }
        }

        public double AliquotaFisicaDia
        {
            get { return aliquotaFisicaDia; }
            set { aliquotaFisicaDia = value; }
        }

        public double AliquotaJuridicaAno
        {
            get { return aliquotaJuridicaAno; }
            set { aliquotaJuridicaAno = value; }
        }
        
        public double AliquotaJuridicaDia
        {
            get { return aliquotaJuridicaDia; }
            set { aliquotaJuridicaDia = value; }
        }
        #endregion
    }
}
