/*
 * Fixed-amount expense: CalcularValor returns the constructor value unchanged, whatever the
 * operation data.
 */
namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa de valor fixo.
    /// </summary>
    public class CalcValorFixo : CalcDespesaBase
    {
        private double valor;

        public CalcValorFixo(double pValor, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            valor = pValor;
        }

        protected override double CalcularValor()
        {
            return valor;
        }
    }
}
