/*
 * Defines explicit values 0 to 3 with Description display texts. FolhaPagamento (1) and Folha (3)
 * remain separate numbers.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposCalculoParaVencimento
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Folha de Pgto.")]
        FolhaPagamento = 1,
        [Description("Vcto. Digitado")]
        VencimentoDigitado = 2,
        [Description("Folha")]
        Folha = 3
    }
}
