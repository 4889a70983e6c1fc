using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Liberação (pagamento) do valor líquido da operação. É um struct: os elementos do vetor
    /// de liberações são alterados pelo índice.
    /// </summary>
    [Serializable]
    public struct Liberacao
    {
        #region Campos

        private string codMov;
        private string tpBene;
        private double vlrLib;
        private double vlrLibLiq;

        #endregion

        #region Propriedades

        /// <summary>Código do movimento (histórico financeiro).</summary>
        public string CodMov { get { return codMov; } set { codMov = value; } }
        /// <summary>Tipo do beneficiário ("BC" na liberação do refinanciamento).</summary>
        public string TpBene { get { return tpBene; } set { tpBene = value; } }
        public double VlrLib { get { return vlrLib; } set { vlrLib = value; } }
        public double VlrLibLiq { get { return vlrLibLiq; } set { vlrLibLiq = value; } }

        #endregion
    }
}
