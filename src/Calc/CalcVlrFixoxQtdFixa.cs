namespace TELVOVIO.Calc
{
    /// <summary>
    /// Valor fixo vezes uma quantidade fixa (de bens financiados); quantidade não informada
    /// (menor que 1) conta como 1.
    /// </summary>
    public class CalcVlrFixoxQtdFixa : CalcDespesaBase
    {
        private double valor;
        private int quantidade;

        public CalcVlrFixoxQtdFixa(double pValor, int pQuantidade, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            valor = pValor;
            quantidade = pQuantidade;
        }

        protected override double CalcularValor()
        {
            return quantidade > 0 ? valor * quantidade : valor;
        }
    }
}
