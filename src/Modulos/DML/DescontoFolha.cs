using System;
using TELVOVIO.Calc;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Carência e débitos mensais do desconto em folha (C.C.D) da tabela de financiamento.
    /// </summary>
    [Serializable]
    public class DescontoFolha
    {
        #region Campos

        private int mesCarencia;
        private int diaDebito;
        private int diaFechamento;
        private RegParamVcto.ClDUDC periodo;

        #endregion

        #region Propriedades

        public int MesCarencia
        {
            get { return mesCarencia; }
            set { mesCarencia = value; }
        }

        public int DiaDebito
        {
            get { return diaDebito; }
            set { diaDebito = value; }
        }

        public int DiaFechamento
        {
            get { return diaFechamento; }
            set { diaFechamento = value; }
        }

        /// <summary>Contagem em dias úteis ou corridos (coluna TTDUDC).</summary>
        public RegParamVcto.ClDUDC Periodo
        {
            get { return periodo; }
            set { periodo = value; }
        }

        #endregion
    }
}
