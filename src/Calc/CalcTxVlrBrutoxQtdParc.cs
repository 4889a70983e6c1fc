/*
 * Computes an expense as a percentage of the operation's gross value times its installment count,
 * reading both from the IDadosCalc given to the constructor.
 */
namespace TELVOVIO.Calc
{
    /// <summary>
    /// Percentual sobre o valor bruto vezes a quantidade de parcelas.
    /// </summary>
    public class CalcTxVlrBrutoxQtdParc : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcTxVlrBrutoxQtdParc(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            // valor is a percentage: 2 on a gross value of 1000 with 12 installments gives 2 / 100
            // * 1000 * 12 = 240.
            return valor / 100 * dadosCalc.VlrBruto * dadosCalc.QtdParc;
        }
    }
}
