/*
 * Defines values 0 to 2 by position, and NaoDefinido is the default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoLiberacaoRefinReneg
    {
        NaoDefinido,
        Refinanciamento,
        Compra
    }
}
