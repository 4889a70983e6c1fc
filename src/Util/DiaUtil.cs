using System;

namespace TELVOVIO.Util
{
    /// <summary>
    /// Dias úteis: segunda a sexta-feira (sem calendário de feriados).
    /// </summary>
    public static class DiaUtil
    {
        #region Métodos

        /// <summary>Verdadeiro se a data é dia útil.</summary>
        public static bool L_DiaUtil(DateTime pData)
        {
            return pData.DayOfWeek != DayOfWeek.Saturday && pData.DayOfWeek != DayOfWeek.Sunday;
        }

        /// <summary>
        /// A própria data, se dia útil, ou o próximo dia útil. Sem data (DateTime.MinValue),
        /// parte da data atual.
        /// </summary>
        public static DateTime L_PUC(DateTime pData)
        {
            DateTime data = pData == DateTime.MinValue ? DateTime.Today : pData.Date;
            while (!L_DiaUtil(data))
                data = data.AddDays(1);
            return data;
        }

        /// <summary>Soma pDias dias úteis à data (subtrai, se negativo).</summary>
        public static DateTime L_SomaDUC(DateTime pData, int pDias)
        {
            DateTime data = pData;
            int passo = pDias < 0 ? -1 : 1;
            for (int i = 0; i < Math.Abs(pDias); i++)
            {
                data = data.AddDays(passo);
                while (!L_DiaUtil(data))
                    data = data.AddDays(passo);
            }
            return data;
        }

        #endregion
    }
}
