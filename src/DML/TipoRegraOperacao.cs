/*
 * Defines six members numbered 0 to 5 by position, and NaoDefinido is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoRegraOperacao
    {
        NaoDefinido,
        Nova,
        Refinancimento,
        Renegociacao,
        Compra,
        PermiteCartao
    }
}
