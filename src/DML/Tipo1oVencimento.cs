/*
 * Defines values 0 to 3 by position, and NaoDefinido is zero and so the default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum Tipo1oVencimento
    {
        NaoDefinido,
        Aniversario,
        Digitada,
        Carencia
    }
}
