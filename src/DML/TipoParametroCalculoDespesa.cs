/*
 * Defines values 0 to 3 by position, and NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoParametroCalculoDespesa
    {
        NaoDefinido,
        Valor,
        Aliquota,
        Percentual
    }
}
