/*
 * Charges a fixed amount per installment by multiplying the constructor value by the installment
 * count of the stored IDadosCalc.
 */
namespace TELVOVIO.Calc
{
    /// <summary>
    /// Valor fixo vezes a quantidade de parcelas.
    /// </summary>
    public class CalcVlrFixoxQtdParc : CalcDespesaBase
    {
        private IDadosCalc dadosCalc;
        private double valor;

        public CalcVlrFixoxQtdParc(IDadosCalc pDadosCalc, double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            dadosCalc = pDadosCalc;
            valor = pValor;
        }

        protected override IDadosCalc DadosCalc { get { return dadosCalc; } }

        protected override double CalcularValor()
        {
            // For example, 15 with 24 installments gives 360, and zero installments give 0.
            return valor * dadosCalc.QtdParc;
        }
    }
}
