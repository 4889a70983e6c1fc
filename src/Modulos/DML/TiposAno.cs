namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Ano a que se refere a faixa de anos da tabela de financiamento (coluna TTTPANO).
    /// </summary>
    public enum TiposAno
    {
        NaoDefinido
    }
}
