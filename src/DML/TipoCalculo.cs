/*
 * Defines six members numbered 0 to 5 by position, and NaoDefinido, as zero, is the default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoCalculo
    {
        NaoDefinido,
        TIPO_CALCULO_FLUXOVARIAVEL,
        TIPO_CALCULO_IRR,
        TIPO_CALCULO_CALCPRICE,
        TIPO_CALCULO_CALCPRICE_30,
        TIPO_CALCULO_CALCPRICE_MUTL,
    }
}
