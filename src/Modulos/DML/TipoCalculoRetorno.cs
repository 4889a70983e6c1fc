namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de cálculo do retorno da tabela de financiamento (coluna TTTPCLCRET).
    /// </summary>
    public enum TipoCalculoRetorno
    {
        NaoDefinido
    }
}
