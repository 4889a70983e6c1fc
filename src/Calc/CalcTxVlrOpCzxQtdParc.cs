namespace TELVOVIO.Calc
{
    /// <summary>
    /// Percentual sobre o valor da operação (principal) vezes a quantidade de parcelas.
    /// </summary>
    public class CalcTxVlrOpCzxQtdParc : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcTxVlrOpCzxQtdParc(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            return valor / 100 * dadosCalc.VlrOpcz * dadosCalc.QtdParc;
        }
    }
}
