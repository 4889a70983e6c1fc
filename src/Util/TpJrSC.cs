namespace TELVOVIO.Util
{
    /// <summary>
    /// Regime de juros: simples ou composto.
    /// </summary>
    public enum TpJrSC
    {
        Simples = 0,
        Composto = 1
    }
}
