using System;

namespace TELVOVIO.Util
{
    /// <summary>
    /// Funções matemáticas e financeiras.
    /// </summary>
    public static class Matemati
    {
        #region Enumeradores

        /// <summary>
        /// Período da taxa (de origem ou de retorno). As taxas são sempre em porcentagem
        /// (1.0 = 1%); a conversão entre períodos é dada pelo expoente n de L_Fin.
        /// </summary>
        public enum TpRetFin
        {
            Mes = 0,
            Ano = 1,
            Mensal = Mes,
            MensalPorcentagem = 2,
            AnoPorcentagem = 3,
            C_TpRetFin_PV = 4
        }

        #endregion

        #region Funções financeiras

        /// <summary>
        /// Converte a taxa pTaxa (em %) de um período para outro que vale pN períodos do original.
        /// Composto: ((1 + t/100)^n - 1) * 100; simples: t * n.
        /// Ex.: L_Fin(12.68, Mensal, Composto, Mensal, 1/12) ≈ 1.00;
        /// L_Fin(1, Ano, Composto, Mes, 12) ≈ 12.68 e, com n = 365/30, ≈ 12.87.
        /// </summary>
        public static double L_Fin(double pTaxa, TpRetFin pTpRet, TpJrSC pTpJr, TpRetFin pTpOrig, double pN)
        {
            if (pTpJr == TpJrSC.Simples)
                return pTaxa * pN;
            return (Math.Pow(1 + pTaxa / 100, pN) - 1) * 100;
        }

        #endregion

        #region Arredondamento

        /// <summary>
        /// Arredondamento financeiro (meio para longe do zero) em pDecimais casas.
        /// </summary>
        public static double L_Round(double pValor, int pDecimais)
        {
            if (double.IsNaN(pValor) || double.IsInfinity(pValor) || Math.Abs(pValor) > 1e15)
                return Math.Round(pValor, pDecimais, MidpointRounding.AwayFromZero);
            return (double)Math.Round((decimal)pValor, pDecimais, MidpointRounding.AwayFromZero);
        }

        #endregion
    }
}
