namespace TELVOVIO.Calc
{
    /// <summary>
    /// Percentual sobre o valor liberado (líquido) vezes a quantidade de parcelas.
    /// </summary>
    public class CalcTxVlrLibxQtdParc : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcTxVlrLibxQtdParc(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            return valor / 100 * dadosCalc.VlrLiq * dadosCalc.QtdParc;
        }
    }
}
