/*
 * NaoDefinido is -1, so the zero default is SemValidacao.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposValidacaoCC
    {
        NaoDefinido = -1,
        SemValidacao = 0,
        Multiconta = 1,
        Multiconta_SPE_FuncionarioPublico = 2,
        Multiconta_INS_INSS = 3
    }
}
