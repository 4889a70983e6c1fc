/*
 * Defines five members numbered 0 to 4 by position, and NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposRegraLiberacao
    {
        NaoDefinido,
        Financiamento,
        Refinanciamento,
        Renegociacao,
        Compra
    }
}
