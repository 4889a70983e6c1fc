namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa da operação: soma dos seus cálculos, financiada e/ou debitada.
    /// </summary>
    public interface IDespesa
    {
        Debita Debitar { get; set; }
        Financia Financiar { get; set; }
        /// <summary>Isenta: o valor fica fora do CET.</summary>
        bool Isentar { get; set; }
        double ValorCalculado { get; }
        IDadosCalc DadosCalc { get; }
        RegraPoliticaDespesa RegraPolitica { get; }
        void addCalcDesp(ICalcDespesaPolitica pCalcDesp);
        /// <summary>Executa os cálculos da despesa.</summary>
        void Calcular();
    }
}
