using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Base dos cálculos de despesa: um valor positivo fica entre o mínimo e o máximo da regra
    /// (quando maiores que zero) e é arredondado em 2 casas.
    /// </summary>
    public abstract class CalcDespesaBase : ICalcDespesaPolitica
    {
        #region Campos

        private double valorCalculado;
        private IRegraPoliticaDespesa regraPoliticaDespesa;
        private IDespesa despesa;

        #endregion

        #region Construtores

        protected CalcDespesaBase(IRegraPoliticaDespesa pRegra)
        {
            regraPoliticaDespesa = pRegra;
        }

        #endregion

        #region Propriedades

        public double ValorCalculado { get { return valorCalculado; } }
        public IRegraPoliticaDespesa RegraPoliticaDespesa { get { return regraPoliticaDespesa; } set { regraPoliticaDespesa = value; } }
        public IDespesa Despesa { get { return despesa; } set { despesa = value; } }

        /// <summary>Dados da operação, os da despesa à qual o cálculo pertence.</summary>
        protected virtual IDadosCalc DadosCalc { get { return despesa == null ? null : despesa.DadosCalc; } }

        #endregion

        #region Métodos

        public void Calcular()
        {
            double valor = CalcularValor();
            if (valor > 0 && regraPoliticaDespesa != null)
            {
                if (regraPoliticaDespesa.ValorMinimo > 0 && valor < regraPoliticaDespesa.ValorMinimo)
                    valor = regraPoliticaDespesa.ValorMinimo;
                if (regraPoliticaDespesa.ValorMaximo > 0 && valor > regraPoliticaDespesa.ValorMaximo)
                    valor = regraPoliticaDespesa.ValorMaximo;
            }
            valorCalculado = Matemati.L_Round(valor, 2);
        }

        /// <summary>Valor da despesa antes dos limites da regra.</summary>
        protected abstract double CalcularValor();

        /// <summary>
        /// Verdadeiro quando o componente está na faixa [pInicial, pFinal]; pFinal 0 não limita
        /// por cima (0 e 0: sem faixa).
        /// </summary>
        protected bool DentroFaixa(CalcUtil.ComponentesCalc pLimitadoA, double pInicial, double pFinal)
        {
            double valor = CalcUtil.L_ValorComponente(DadosCalc, pLimitadoA);
            return valor >= pInicial && (pFinal <= 0 || valor <= pFinal);
        }

        #endregion
    }
}
