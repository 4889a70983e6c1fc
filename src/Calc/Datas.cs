using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Cálculos de datas: vencimentos, carência e idade.
    /// </summary>
    public static class Datas
    {
        #region Idade

        /// <summary>Idade em anos completos na data de referência.</summary>
        public static int L_CalcIdade(DateTime pDtNascimento, DateTime pDtReferencia)
        {
            int idade = pDtReferencia.Year - pDtNascimento.Year;
            if (pDtReferencia.Month < pDtNascimento.Month ||
                (pDtReferencia.Month == pDtNascimento.Month && pDtReferencia.Day < pDtNascimento.Day))
            {
                idade--;
            }
            return idade;
        }

        #endregion
    }
}
