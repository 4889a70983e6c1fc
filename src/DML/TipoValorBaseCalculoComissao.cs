namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Isento is the blank character ' '; each other base has a character of its own.
    /// </summary>
    public enum TipoValorBaseCalculoComissao
    {
        NaoDefinido = 0,
        Isento = ' ',
        SaldoRefinReneg = 'S',
        ValorFinanciado = 'F',
        HistoricoFinanceiro = 'H',
        ValorLiberadoTotal = 'L',
        ValorLiberadoNovo = 'M',
        ValorTac = 'T',
        ValorFixo = 'V'
    }
}
