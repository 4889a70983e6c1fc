namespace TELVOVIO.Calc
{
    /// <summary>
    /// Percentual sobre o valor bruto vezes o prazo em meses (dias da data-base ao último vencimento / 30).
    /// </summary>
    public class CalcTxVlrBrtxPrazo : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcTxVlrBrtxPrazo(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            return valor / 100 * dadosCalc.VlrBruto * ((dadosCalc.DtUVcto - dadosCalc.DtBase).Days / 30.0);
        }
    }
}
