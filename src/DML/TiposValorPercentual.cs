/*
 * Defines values 0 to 2 by position, and NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposValorPercentual
    {
        NaoDefinido,
        Porcentagem,
        Valor
    }
}
