/*
 * Apart from NaoDefinido, each value is a character code, so casting a member to char gives back
 * its letter, digit or blank.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoFiltroComissao
    {
        NaoDefinido = 0,
        SemFiltro = ' ',
        ValorTaxaOriginal = '0',
        ValorFinanciado = 'F',
        ValorLiberadoTotal = 'L',
        ValorLiberadoNovo = 'M',
        Plano = 'P',
        PercentualSaldo = 'S',
        ValorTac = 'T',
        TaxaCL = 'X'
    }
}
