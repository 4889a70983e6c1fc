namespace TELVOVIO.Util.DML
{
    /// <summary>
    /// Sentido da ordenação.
    /// </summary>
    public enum OrdemOrdenacao
    {
        Ascendente,
        Descendente
    }
}
