using System;
using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Taxa interna de retorno de um fluxo de parcelas e valor presente a uma taxa.
    /// </summary>
    public static class CalcIRR
    {
        #region Enumeradores

        /// <summary>Contagem dos dias: corridos.</summary>
        public enum ClDUDC
        {
            C_Dc = 0
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Com pVlrOpcz > 0, retorna a taxa mensal (%) que desconta as parcelas ao valor pVlrOpcz;
        /// com pVlrOpcz = 0, retorna o valor presente das parcelas à taxa mensal pTaxa (%).
        /// O mês tem pBaseDias / 12 dias; os juros são compostos ((1+i)^-t) ou simples (1/(1+i.t)).
        /// </summary>
        public static double L_Irr(TpJrSC pTpJrSC, ClFmJuros pFmJuros, double pVlrOpcz, DateTime pDtBase, double[] pVtVlrParc,
                                   DateTime[] pVtDtVcto, double pTaxa, double pBaseDias, ClDUDC pDUDC, string pCodPrc)
        {
            double[] prazos = Prazos(pDtBase, pVtDtVcto, pVtVlrParc.Length, pBaseDias / 12);
            if (pVlrOpcz == 0)
                return ValorPresente(pTpJrSC, pVtVlrParc, prazos, pTaxa / 100);
            return Taxa(pTpJrSC, pVlrOpcz, pVtVlrParc, prazos) * 100;
        }

        /// <summary>
        /// Taxa (%) composta por período de pBaseDias dias que desconta as parcelas ao valor
        /// pValor; com pValor = 0, o valor presente das parcelas à taxa pTaxa (%) desse período.
        /// </summary>
        public static double L_IrrC(double pValor, DateTime pDtBase, double[] pVtVlrParc, DateTime[] pVtDtVcto,
                                    double pTaxa, double pBaseDias, ClDUDC pDUDC, string pCodPrc)
        {
            double[] prazos = Prazos(pDtBase, pVtDtVcto, pVtVlrParc.Length, pBaseDias);
            if (pValor == 0)
                return ValorPresente(TpJrSC.Composto, pVtVlrParc, prazos, pTaxa / 100);
            return Taxa(TpJrSC.Composto, pValor, pVtVlrParc, prazos) * 100;
        }

        /// <summary>Prazo de cada parcela em períodos de pDiasPeriodo dias.</summary>
        private static double[] Prazos(DateTime pDtBase, DateTime[] pVtDtVcto, int pQtd, double pDiasPeriodo)
        {
            double[] prazos = new double[pQtd];
            for (int i = 0; i < pQtd; i++)
                prazos[i] = (pVtDtVcto[i] - pDtBase).Days / pDiasPeriodo;
            return prazos;
        }

        private static double ValorPresente(TpJrSC pTpJrSC, double[] pVtVlrParc, double[] pPrazos, double pTaxa)
        {
            double vp = 0;
            for (int i = 0; i < pVtVlrParc.Length; i++)
            {
                if (pTpJrSC == TpJrSC.Simples)
                    vp += pVtVlrParc[i] / (1 + pTaxa * pPrazos[i]);
                else
                    vp += pVtVlrParc[i] * Math.Pow(1 + pTaxa, -pPrazos[i]);
            }
            return vp;
        }

        /// <summary>Taxa (fração) em que o valor presente das parcelas é pValor (bisseção).</summary>
        private static double Taxa(TpJrSC pTpJrSC, double pValor, double[] pVtVlrParc, double[] pPrazos)
        {
            double baixa = -0.99;
            double alta = 1;
            while (ValorPresente(pTpJrSC, pVtVlrParc, pPrazos, alta) > pValor && alta < 1e6)
                alta *= 2;
            for (int i = 0; i < 200; i++)
            {
                double meio = (baixa + alta) / 2;
                if (ValorPresente(pTpJrSC, pVtVlrParc, pPrazos, meio) > pValor)
                    baixa = meio;
                else
                    alta = meio;
            }
            return (baixa + alta) / 2;
        }

        #endregion
    }
}
