namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Defines five members numbered 0 to 4 by position, with NaoDefinido as the zero default.
    /// </summary>
    public enum TipoStatusRegra
    {
        NaoDefinido,
        Aprovado,
        Pendente,
        Reprovado,
        Desativado
    }
}
