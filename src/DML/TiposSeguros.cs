/*
 * Defines eight members numbered 0 to 7 by position, so inserting one renumbers every member after
 * it.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposSeguros
    {
        NaoDefinido,
        Valor,
        Percentual,
        Aliquota,
        Percentual_X_ValorBruto,
        Percentual_X_ValorBrutoOp,
        Percentual_X_Solicitado_X_QtuantidadeParcelas,
        Aliquota_X_ValorBrutoCalculado
    }
}
