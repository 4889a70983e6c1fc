namespace TELVOVIO.Calc
{
    /// <summary>
    /// Sistema de origem do cálculo do IOC.
    /// </summary>
    public enum ClSis
    {
        ClienteFC = 0
    }
}
