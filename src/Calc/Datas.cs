using System;
using System.Collections.Generic;
using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Cálculos de datas: vencimentos, carência e idade.
    /// </summary>
    public static class Datas
    {
        #region Vencimentos

        /// <summary>
        /// Gera os pQtdParc vencimentos a partir do primeiro (pDt1Vcto; sem ele, ou não posterior
        /// à data-base, a data-base mais QtddPer períodos, ou um, e mais um mês quando a
        /// data-base passa do fechamento da folha DiaFF do seu mês), um a cada PerPeriod períodos
        /// de TpPer (meses, ou dias no Diario), mantendo o dia do primeiro vencimento, ou, sem
        /// pDt1Vcto, o dia de débito DiaDF (o último dia do mês mais curto). Vencimentos em
        /// meses de MesesPular passam para o período seguinte. Com DUDC = Du, um vencimento
        /// em dia não útil vai para o próximo dia útil e os períodos diários contam dias úteis.
        /// pDt1Vcto volta com o primeiro vencimento gerado.
        /// </summary>
        public static void L_ClcVctos(DateTime pDtBase, RegParamVcto pParamVcto, int pQtdParc, ref DateTime pDt1Vcto, out DateTime[] pVtDtVcto)
        {
            pVtDtVcto = new DateTime[Math.Max(pQtdParc, 0)];
            bool diasUteis = pParamVcto.DUDC == RegParamVcto.ClDUDC.Du;
            int perPeriod = Math.Max(pParamVcto.PerPeriod, 1);

            List<int> mesesPular = new List<int>();
            foreach (string mes in (pParamVcto.MesesPular ?? "").Split(';', ','))
            {
                int numero;
                if (int.TryParse(mes.Trim(), out numero) && numero >= 1 && numero <= 12)
                    mesesPular.Add(numero);
            }
            if (mesesPular.Count >= 12)
                mesesPular.Clear();

            DateTime primeiro = pDt1Vcto;
            int diaDebito = 0;
            if (primeiro == DateTime.MinValue || primeiro <= pDtBase)
            {
                primeiro = SomarPeriodos(pDtBase, pParamVcto.TpPer, perPeriod * Math.Max(pParamVcto.QtddPer, 1), diasUteis);
                if (pParamVcto.DiaFF > 0)
                {
                    // Fechamento da folha no mês da data-base: o dia DiaFF, ou o DiaFF-ésimo dia útil.
                    DateTime inicioMes = new DateTime(pDtBase.Year, pDtBase.Month, 1);
                    DateTime fechamento = pParamVcto.DiaFechamentoDUCU == RegParamVcto.ClDUDC.Du
                        ? DiaUtil.L_SomaDUC(inicioMes.AddDays(-1), pParamVcto.DiaFF)
                        : NoDia(inicioMes, pParamVcto.DiaFF);
                    if (pDtBase.Date > fechamento)
                        primeiro = primeiro.AddMonths(1);
                }
                diaDebito = pParamVcto.DiaDF;
            }

            int gerados = 0;
            for (int periodo = 0; gerados < pVtDtVcto.Length; periodo++)
            {
                DateTime vcto = SomarPeriodos(primeiro, pParamVcto.TpPer, periodo * perPeriod, diasUteis);
                if (diaDebito > 0)
                    vcto = NoDia(vcto, diaDebito);
                if (mesesPular.Contains(vcto.Month))
                    continue;
                if (diasUteis)
                    vcto = DiaUtil.L_PUC(vcto);
                pVtDtVcto[gerados] = vcto;
                gerados++;
            }

            if (pVtDtVcto.Length > 0)
                pDt1Vcto = pVtDtVcto[0];
        }

        /// <summary>A data no dia pDia do seu mês, ou no último dia do mês mais curto.</summary>
        private static DateTime NoDia(DateTime pData, int pDia)
        {
            return new DateTime(pData.Year, pData.Month, Math.Min(pDia, DateTime.DaysInMonth(pData.Year, pData.Month)));
        }

        /// <summary>Soma pQtd unidades do período (meses, ou dias no Diario) à data.</summary>
        private static DateTime SomarPeriodos(DateTime pData, RegParamVcto.ClPeriodo pPeriodo, int pQtd, bool pDiasUteis)
        {
            switch (pPeriodo)
            {
                case RegParamVcto.ClPeriodo.Diario:
                    return pDiasUteis ? DiaUtil.L_SomaDUC(pData, pQtd) : pData.AddDays(pQtd);
                case RegParamVcto.ClPeriodo.PerBimestre:
                    return pData.AddMonths(2 * pQtd);
                case RegParamVcto.ClPeriodo.PerTrimestre:
                    return pData.AddMonths(3 * pQtd);
                case RegParamVcto.ClPeriodo.PerSemestre:
                    return pData.AddMonths(6 * pQtd);
                case RegParamVcto.ClPeriodo.PerAno:
                    return pData.AddMonths(12 * pQtd);
                default:
                    return pData.AddMonths(pQtd);
            }
        }

        /// <summary>
        /// Carência: dias da data-base ao primeiro vencimento (úteis, com pDiasUteis). Com
        /// pAniversario, só os dias além do primeiro mês (aniversário da data-base).
        /// </summary>
        public static int L_ClcCarencia(DateTime pDtBase, DateTime pDt1Vcto, bool pDiasUteis, bool pAniversario)
        {
            DateTime inicio = pAniversario ? pDtBase.AddMonths(1) : pDtBase;
            if (!pDiasUteis)
                return (pDt1Vcto - inicio).Days;

            int dias = 0;
            for (DateTime data = inicio; data < pDt1Vcto; data = data.AddDays(1))
            {
                if (DiaUtil.L_DiaUtil(data.AddDays(1)))
                    dias++;
            }
            return dias;
        }

        #endregion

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
