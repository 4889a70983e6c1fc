namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa de pPercentual % sobre um componente, cobrada só quando o componente pLimitadoA
    /// está na faixa [pInicial, pFinal]; fora dela vale 0.
    /// </summary>
    public class CalcValorPercentualSobreLimitadoA : CalcDespesaBase
    {
        private double percentual;
        private CalcUtil.ComponentesCalc sobre;
        private CalcUtil.ComponentesCalc limitadoA;
        private double inicial;
        private double final;

        public CalcValorPercentualSobreLimitadoA(double pPercentual, CalcUtil.ComponentesCalc pSobre, CalcUtil.ComponentesCalc pLimitadoA,
                                                 double pInicial, double pFinal, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            percentual = pPercentual;
            sobre = pSobre;
            limitadoA = pLimitadoA;
            inicial = pInicial;
            final = pFinal;
        }

        protected override double CalcularValor()
        {
            return DentroFaixa(limitadoA, inicial, final) ? percentual / 100 * CalcUtil.L_ValorComponente(DadosCalc, sobre) : 0;
        }
    }
}
