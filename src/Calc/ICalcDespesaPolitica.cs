namespace TELVOVIO.Calc
{
    /// <summary>
    /// Um cálculo de despesa (ou comissão) ligado a uma despesa e à regra da política.
    /// </summary>
    public interface ICalcDespesaPolitica
    {
        void Calcular();
        double ValorCalculado { get; }
        IRegraPoliticaDespesa RegraPoliticaDespesa { get; set; }
        IDespesa Despesa { get; set; }
    }
}
