/*
 * Defines explicit values 0 to 3 with Description display texts, numbered like the members of
 * TipoDescontoParcelaVencer. NaoDefinido is the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposDescontoParcelasVencer
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Faixa")]
        Faixa = 1,
        [Description("Percentual por Parcela")]
        PercPorParcela = 2,
        [Description("Percentual por saldo em Aberto")]
        PercPorSaldoEmAberto = 3
    }
}
