namespace TELVOVIO.Calc
{
    /// <summary>
    /// Percentual sobre o valor financiado (solicitado) vezes a quantidade de parcelas.
    /// </summary>
    public class CalcTxVlrFinxQtdParc : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcTxVlrFinxQtdParc(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            return valor / 100 * dadosCalc.VlrSol * dadosCalc.QtdParc;
        }
    }
}
