namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de agenda das parcelas balão da tabela de financiamento (coluna TTTPAGENBAL).
    /// </summary>
    public enum TipoAgendaBalao
    {
        NaoDefinido
    }
}
