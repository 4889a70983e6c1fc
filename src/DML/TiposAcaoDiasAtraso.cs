namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Defines values 0 to 2 by position, and NaoDefinido is the zero default.
    /// </summary>
    public enum TiposAcaoDiasAtraso
    {
        NaoDefinido,
        Bloqueio,
        Alerta
    }
}
