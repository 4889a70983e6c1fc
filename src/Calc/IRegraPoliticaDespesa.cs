namespace TELVOVIO.Calc
{
    /// <summary>
    /// Regra da política de despesa que originou o cálculo.
    /// </summary>
    public interface IRegraPoliticaDespesa
    {
        int Codigo { get; }
        int Tipo { get; }
        string Descricao { get; }
        int Item { get; }
        int Grupo { get; }
        int ItemControle { get; }
        double ValorMinimo { get; }
        double ValorMaximo { get; }
        int Exibe { get; }
        char AlteraDespesa { get; }
        bool PermiteIsentar { get; }
    }
}
