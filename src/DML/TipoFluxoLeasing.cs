/*
 * Defines implicit values 0 to 2, and the default is NaoDefinido.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoFluxoLeasing
    {
        NaoDefinido,
        Regular,
        Variavel
    }
}
