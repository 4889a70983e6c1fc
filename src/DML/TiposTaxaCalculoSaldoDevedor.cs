/*
 * Defines explicit values 0 to 4, each with a Description display text. The suffixes _AP and _CL
 * match the codes in parentheses in those texts, and NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposTaxaCalculoSaldoDevedor
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Taxa de juros de apropriação (AP)")]
        TaxaJurosApropriacao_AP = 1,
        [Description("Taxa de juros CET")]
        TaxaJurosCet = 2,
        [Description("Taxa de juros nominal")]
        TaxaJurosNominal = 3,
        [Description("Taxa de juros cliente (CL)")]
        TaxaJurosCliente_CL = 4
    }
}
