/*
 * Defines explicit values 0 to 3, each with a Description text, using the same numbers that
 * TiposDescontoParcelasVencer gives its matching members. NaoDefinido is the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoDescontoParcelaVencer
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Faixa")]
        Faixa = 1,
        [Description("Percentual por parcela")]
        PercentualPorParcela = 2,
        [Description("Percentual por saldo em aberto")]
        PercentualPorSaldoAberto = 3,

    }
}
