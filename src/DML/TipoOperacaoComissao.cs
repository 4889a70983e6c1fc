/*
 * All members are character codes, so the zero default matches none of them.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TipoOperacaoComissao
    {
        Refinanciamento = 'F',
        Renegociacao = 'G',
        Normal = 'N',
        NaoDefinido = 'X'
    }
}
