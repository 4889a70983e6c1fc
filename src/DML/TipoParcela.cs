/*
 * Defines values 0 to 2 by position, with NaoDefinido as zero and the default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoParcela
    {
        NaoDefinido,
        Digitada,
        Calculada
    }
}
