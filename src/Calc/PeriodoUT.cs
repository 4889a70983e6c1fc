namespace TELVOVIO.Calc
{
    /// <summary>
    /// Periodicidade em meses.
    /// </summary>
    public enum PeriodoUT
    {
        UMBIMESTRE = 2,
        UMTRIMESTRE = 3,
        UMSEMESTRE = 6,
        UMANO = 12
    }
}
