/*
 * Numbers the members explicitly 0 to 6, so stored numbers do not depend on member order.
 * NaoDefinido is zero and the default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TiposApuracaoDeLimite
    {
        NaoDefinido = 0,
        OperacoesAberto_PropostasAndamento = 1,
        PropostasAndamento = 2,
        PropostasAndamento_TabelaFuncionarios = 3,
        LeiFebraban_OperacoesAberto_PropostasAndamento = 4,
        OperacoesAberto_PropostasAndamentoEmpregador = 5,
        PropostasAndamentoEmpregador = 6
    }
}
