namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa de valor fixo cobrada só quando o componente pLimitadoA está na faixa
    /// [pInicial, pFinal]; fora dela vale 0.
    /// </summary>
    public class CalcValorFixoLimitadoA : CalcDespesaBase
    {
        private double valor;
        private CalcUtil.ComponentesCalc limitadoA;
        private double inicial;
        private double final;

        public CalcValorFixoLimitadoA(double pValor, CalcUtil.ComponentesCalc pLimitadoA, double pInicial, double pFinal, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            valor = pValor;
            limitadoA = pLimitadoA;
            inicial = pInicial;
            final = pFinal;
        }

        protected override double CalcularValor()
        {
            return DentroFaixa(limitadoA, inicial, final) ? valor : 0;
        }
    }
}
