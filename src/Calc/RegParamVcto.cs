using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Parâmetros para a geração das datas de vencimento das parcelas.
    /// </summary>
    [Serializable]
    public class RegParamVcto
    {
        #region Enumeradores

        /// <summary>Periodicidade dos vencimentos.</summary>
        public enum ClPeriodo
        {
            PerMes = 0,
            PerBimestre = 1,
            PerTrimestre = 2,
            PerSemestre = 3,
            PerAno = 4,
            Diario = 5,
            Mensal = PerMes,
            Trimestral = PerTrimestre,
            Semetral = PerSemestre,
            Anual = PerAno
        }

        /// <summary>Vencimentos gerados (Mensal) ou informados (Manual).</summary>
        public enum ClVcto
        {
            Mensal = 0,
            Manual = 1
        }

        /// <summary>Contagem em dias úteis (Du) ou corridos (Dc).</summary>
        public enum ClDUDC
        {
            Dc = 0,
            Du = 1
        }

        /// <summary>Ajuste do vencimento que cai em dia não útil.</summary>
        public enum ClAjustDU
        {
            Nenhum = 0,
            SomaDias = 1
        }

        #endregion

        #region Campos

        private ClVcto tpVctos = ClVcto.Mensal;
        private ClPeriodo tpPer = ClPeriodo.PerMes;
        private int perPeriod = 1;
        private int qtddPer;
        private ClDUDC dUDC = ClDUDC.Dc;
        private ClDUDC diaFechamentoDUCU = ClDUDC.Dc;
        private string mesesPular = "";
        private int diaDF;
        private int diaFF;
        private ClAjustDU ajustDU = ClAjustDU.Nenhum;
        private string codPrc = "";

        #endregion

        #region Propriedades

        public ClVcto TpVctos { get { return tpVctos; } set { tpVctos = value; } }
        public ClPeriodo TpPer { get { return tpPer; } set { tpPer = value; } }
        /// <summary>Quantidade de períodos entre dois vencimentos.</summary>
        public int PerPeriod { get { return perPeriod; } set { perPeriod = value; } }
        public int QtddPer { get { return qtddPer; } set { qtddPer = value; } }
        public ClDUDC DUDC { get { return dUDC; } set { dUDC = value; } }
        public ClDUDC DiaFechamentoDUCU { get { return diaFechamentoDUCU; } set { diaFechamentoDUCU = value; } }
        /// <summary>Meses (1 a 12) sem vencimento, separados por ";".</summary>
        public string MesesPular { get { return mesesPular; } set { mesesPular = value; } }
        /// <summary>Dia de débito.</summary>
        public int DiaDF { get { return diaDF; } set { diaDF = value; } }
        /// <summary>Dia de fechamento da folha.</summary>
        public int DiaFF { get { return diaFF; } set { diaFF = value; } }
        public ClAjustDU AjustDU { get { return ajustDU; } set { ajustDU = value; } }
        public string CodPrc { get { return codPrc; } set { codPrc = value; } }

        #endregion
    }
}
