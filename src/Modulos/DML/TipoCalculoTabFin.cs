namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de cálculo da tabela de financiamento, gravado como número (coluna TTTPCLC).
    /// </summary>
    public enum TipoCalculoTabFin
    {
        NaoDefinido = 0,
        Rebate = 1,
        TxLivre_InfoFluxoParcela = 2
    }
}
