namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de operação a que se aplica a elegibilidade da política de despesa.
    /// </summary>
    public enum TipoDeOperacaoPoliticaDespesa
    {
    }
}
