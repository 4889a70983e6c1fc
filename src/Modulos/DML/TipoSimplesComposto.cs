namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Regime de juros de uma taxa.
    /// </summary>
    public enum TipoSimplesComposto
    {
        NaoPreenchido,
        Simples,
        Composto
    }
}
