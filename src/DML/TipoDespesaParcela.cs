/*
 * Defines implicit values 0 to 2, and NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoDespesaParcela
    {
        NaoDefinido,
        Digitada,
        Calculada
    }
}
