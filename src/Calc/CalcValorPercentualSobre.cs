/*
 * Charges a percentage of one operation component, chosen at construction and read through
 * CalcUtil.L_ValorComponente from the base class's DadosCalc.
 */
namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa de pPercentual % sobre um componente da operação.
    /// </summary>
    public class CalcValorPercentualSobre : CalcDespesaBase
    {
        private double percentual;
        private CalcUtil.ComponentesCalc sobre;

        public CalcValorPercentualSobre(double pPercentual, CalcUtil.ComponentesCalc pSobre, RegraPoliticaDespesa pRegra) : base(pRegra)
        {
            percentual = pPercentual;
            sobre = pSobre;
        }

        protected override double CalcularValor()
        {
            // OPERACAO and PRINC both read VlrOpcz. For example, 1.5 on 2000 gives 1.5 / 100 *
            // 2000 = 30.
            return percentual / 100 * CalcUtil.L_ValorComponente(DadosCalc, sobre);
        }
    }
}
