/*
 * Defines explicit values, with Base365 as 1 and Base360 as 2. NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposCalculoTxCetAm
    {
        NaoDefinido = 0,
        Base365 = 1,
        Base360 = 2
    }
}
