/*
 * Defines explicit values 0 to 5 with Description texts. Percentual and Valor each have a Faixa
 * counterpart, at 5 and 4.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposTac
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Percentual")]
        Percentual = 1,
        [Description("Valor")]
        Valor = 2,
        [Description("Digitado")]
        Digitado = 3,
        [Description("Faixa Valor")]
        FaixaValor = 4,
        [Description("Faixa Percentual")]
        FaixaPercentual = 5
    }
}
