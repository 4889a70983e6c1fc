/*
 * Defines twelve members numbered implicitly 0 to 11 by position, so NaoDefinido is the zero
 * default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoCadastroProposta
    {
        NaoDefinido,
        Simples,
        Completa,
        Especial,
        EspecialSimples,
        EspecialCompleta,
        CallCenter,
        Prorrogacao,
        EspecialIncompleta,
        Simulacao,
        Acordos,
        AcordosCaptura
    }
}
