namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Isento and SaldoRefinReneg share the character ' ' (32), so they are the same value and
    /// cannot be told apart; converting 32 back to a name gives only one of them.
    /// </summary>
    public enum TipoValorBaseCalculoComissao
    {
        NaoDefinido = 0,
        Isento = ' ',
        SaldoRefinReneg = ' ',
        ValorFinanciado = 'F',
        HistoricoFinanceiro = 'H',
        ValorLiberadoTotal = 'L',
        ValorLiberadoNovo = 'M',
        ValorTac = 'T',
        ValorFixo = 'V'
    }
}
