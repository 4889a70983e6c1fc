using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Uma taxa em percentual ao mês e ao ano, com o seu regime de juros.
    /// </summary>
    [Serializable]
    public class TaxaMesAno
    {
        #region Campos

        private double mes;
        private double ano;
        private TipoSimplesComposto tipoCalculo;

        #endregion

        #region Propriedades

        /// <summary>Taxa ao mês (%).</summary>
        public double Mes
        {
            get { return mes; }
            set { mes = value; }
        }

        /// <summary>Taxa ao ano (%).</summary>
        public double Ano
        {
            get { return ano; }
            set { ano = value; }
        }

        public TipoSimplesComposto TipoCalculo
        {
            get { return tipoCalculo; }
            set { tipoCalculo = value; }
        }

        #endregion
    }
}
