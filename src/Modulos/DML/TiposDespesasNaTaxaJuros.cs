namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Como as despesas entram na taxa de juros (colunas TTTXCOMRET e TTTCCOMCMS).
    /// </summary>
    public enum TiposDespesasNaTaxaJuros
    {
        NaoDefinido
    }
}
