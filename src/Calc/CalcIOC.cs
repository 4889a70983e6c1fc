using System;
using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Cálculo do IOC (IOF) por parcela: principal tributável da parcela x alíquota diária x
    /// prazo em dias (limitado a 365) + principal tributável x alíquota adicional.
    /// </summary>
    public class CalcIOC : ICalcDespesaPolitica
    {
        #region Enumeradores

        /// <summary>Pessoa física ou jurídica.</summary>
        public enum ClFJ
        {
            ClPesFisica = 0,
            ClPesJuridica = 1
        }

        /// <summary>Forma de pesquisa da alíquota.</summary>
        public enum PmEmpr
        {
            PesquisaCodigoEmpresaConta = 0
        }

        #endregion

        #region Constantes

        /// <summary>Prazo máximo, em dias, sobre o qual incide a alíquota diária.</summary>
        private const int C_PRAZOMAXIMO = 365;

        #endregion

        #region Campos

        private ClIoc tpIoc;
        private ClSis tpSist = ClSis.ClienteFC;
        private ClFJ tpFJ = ClFJ.ClPesFisica;
        private double prIsentoIoc;
        private double prIsentoIocAdic;
        private DateTime dtRefAliqIoc = DateTime.MinValue;
        private ParamIoc paramIoc = new ParamIoc();
        private double valorFixo;
        private double[] vtIoc = new double[0];
        private IRegraPoliticaDespesa regraPoliticaDespesa;
        private IDespesa despesa;

        #endregion

        #region Construtores

        public CalcIOC(ClIoc pTpIoc)
        {
            tpIoc = pTpIoc;
        }

        #endregion

        #region Propriedades

        public ClIoc TpIoc { get { return tpIoc; } set { tpIoc = value; } }
        public ClSis TpSist { get { return tpSist; } set { tpSist = value; } }
        public ClFJ TpFJ { get { return tpFJ; } set { tpFJ = value; } }
        /// <summary>Valor do principal isento da alíquota diária.</summary>
        public double PrIsentoIoc { get { return prIsentoIoc; } set { prIsentoIoc = value; } }
        /// <summary>Valor do principal isento da alíquota adicional.</summary>
        public double PrIsentoIocAdic { get { return prIsentoIocAdic; } set { prIsentoIocAdic = value; } }
        /// <summary>Data de referência da alíquota, quando não for a data-base.</summary>
        public DateTime DtRefAliqIoc { get { return dtRefAliqIoc; } set { dtRefAliqIoc = value; } }
        public ParamIoc ParamIoc { get { return paramIoc; } set { paramIoc = value; } }

        /// <summary>IOC de cada parcela.</summary>
        public double[] VtIoc { get { return vtIoc; } internal set { vtIoc = value; } }

        /// <summary>IOC total (soma das parcelas).</summary>
        public double ValorCalculado
        {
            get
            {
                double valor = 0;
                for (int i = 0; i < vtIoc.Length; i++)
                    valor += vtIoc[i];
                return valor;
            }
        }

        public IRegraPoliticaDespesa RegraPoliticaDespesa { get { return regraPoliticaDespesa; } set { regraPoliticaDespesa = value; } }
        public IDespesa Despesa { get { return despesa; } set { despesa = value; } }

        #endregion

        #region Métodos

        /// <summary>
        /// Alíquotas legais do IOC na data: pessoa física 0,0082% ao dia a partir de 21/01/2015
        /// e 0,0041% antes; pessoa jurídica 0,0041% ao dia; mais 0,38% adicional sobre o principal.
        /// </summary>
        public static AliqIoc L_ObterAlicotaIOC(ClIoc pTpIoc, ClFJ pTpFJ, DateTime pData, int pCodEmpresa, string pConta,
                                                ref PmEmpr pPmEmpr, ParamIoc pParamIoc)
        {
            AliqIoc aliq = new AliqIoc();
            aliq.AliqAdicional = 0.38;
            if (pTpFJ == ClFJ.ClPesFisica && pData >= new DateTime(2015, 1, 21))
                aliq.AliqDiaria = 0.0082;
            else
                aliq.AliqDiaria = 0.0041;
            return aliq;
        }

        /// <summary>Valor fixo do IOC, usado com ClIoc.ClValorFixo.</summary>
        public void AtribuirValorIOC(double pValor)
        {
            valorFixo = pValor;
        }

        /// <summary>
        /// Calcula o IOC de cada parcela (VtIoc). A alíquota é a da data DtRefAliqIoc, se
        /// informada, senão a da data-base. Os valores isentos (PrIsentoIoc, PrIsentoIocAdic)
        /// reduzem o principal tributável de cada parcela na proporção do principal pVlrPrincipal.
        /// Com ClMenor60..ClMenor180 o IOC só é cobrado se o prazo da operação (último
        /// vencimento) for menor que esse número de dias; com ClMaior365, se for maior que 365.
        /// ClValorFixo reparte o valor fixo pelas parcelas na proporção do principal.
        /// </summary>
        public void Calcular(DateTime pDtBase, int pQtdParc, double pVlrPrincipal, double pTaxaCL, Juros pJuros,
                             DateTime[] pVtDtVcto, double[] pVtVlrParc, double[] pVtPrincParc)
        {
            vtIoc = new double[pQtdParc];

            if (tpIoc == ClIoc.ClNaoCalcular || pQtdParc <= 0)
                return;

            if (tpIoc == ClIoc.ClValorFixo)
            {
                RepartirValorFixo(pQtdParc, pVtPrincParc);
                return;
            }

            int prazoOperacao = 0;
            for (int i = 0; i < pQtdParc; i++)
                prazoOperacao = Math.Max(prazoOperacao, (pVtDtVcto[i] - pDtBase).Days);

            if ((tpIoc == ClIoc.ClMenor60 && prazoOperacao >= 60) ||
                (tpIoc == ClIoc.ClMenor90 && prazoOperacao >= 90) ||
                (tpIoc == ClIoc.ClMenor120 && prazoOperacao >= 120) ||
                (tpIoc == ClIoc.ClMenor180 && prazoOperacao >= 180) ||
                (tpIoc == ClIoc.ClMaior365 && prazoOperacao <= C_PRAZOMAXIMO))
                return;

            PmEmpr pm = PmEmpr.PesquisaCodigoEmpresaConta;
            DateTime dataAliq = dtRefAliqIoc != DateTime.MinValue ? dtRefAliqIoc : pDtBase;
            AliqIoc aliq = L_ObterAlicotaIOC(tpIoc, tpFJ, dataAliq, 0, "", ref pm, paramIoc);

            double tributavel = FracaoTributavel(pVlrPrincipal, prIsentoIoc);
            double tributavelAdic = FracaoTributavel(pVlrPrincipal, prIsentoIocAdic);

            for (int i = 0; i < pQtdParc; i++)
            {
                int dias = Math.Min(Math.Max((pVtDtVcto[i] - pDtBase).Days, 0), C_PRAZOMAXIMO);
                double ioc = pVtPrincParc[i] * tributavel * aliq.AliqDiaria / 100 * dias
                           + pVtPrincParc[i] * tributavelAdic * aliq.AliqAdicional / 100;
                vtIoc[i] = Matemati.L_Round(ioc, 2);
            }
        }

        /// <summary>O valor de IOC é calculado por Calcular com os dados das parcelas.</summary>
        void ICalcDespesaPolitica.Calcular()
        {
        }

        /// <summary>Parte do principal que não está isenta (de 0 a 1).</summary>
        private static double FracaoTributavel(double pVlrPrincipal, double pVlrIsento)
        {
            if (pVlrIsento <= 0 || pVlrPrincipal <= 0)
                return 1;
            return Math.Max(0, (pVlrPrincipal - pVlrIsento) / pVlrPrincipal);
        }

        private void RepartirValorFixo(int pQtdParc, double[] pVtPrincParc)
        {
            double totalPrincipal = 0;
            for (int i = 0; i < pQtdParc; i++)
                totalPrincipal += pVtPrincParc[i];

            double repartido = 0;
            for (int i = 0; i < pQtdParc - 1; i++)
            {
                double parte = totalPrincipal > 0 ? pVtPrincParc[i] / totalPrincipal : 1.0 / pQtdParc;
                vtIoc[i] = Matemati.L_Round(valorFixo * parte, 2);
                repartido += vtIoc[i];
            }
            vtIoc[pQtdParc - 1] = Matemati.L_Round(valorFixo - repartido, 2);
        }

        #endregion
    }
}
