namespace TELVOVIO.Calc
{
    /// <summary>
    /// Indica se o valor (despesa, IOC) é somado ao principal financiado.
    /// </summary>
    public enum Financia
    {
        Nao_Financia = 0,
        Financia = 1
    }

    /// <summary>
    /// Indica se o valor (despesa, IOC) é descontado do valor liberado.
    /// </summary>
    public enum Debita
    {
        Nao_Debita = 0,
        Debita = 1
    }
}
