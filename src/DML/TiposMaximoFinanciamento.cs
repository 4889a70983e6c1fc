/*
 * Values 1 to 6 form two groups of three, PercentualSobreRenda and ValorFinanciado, each with
 * Bloquear, Alertar and neither variants. Value 7 stands apart from both groups. Every member
 * carries a Description display text, and NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposMaximoFinanciamento
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Percentual sobre renda (Bloquear)")]
        PercentualSobreRenda_Bloquear = 1,
        [Description("Percentual sobre renda (Alertar)")]
        PercentualSobreRenda_Alertar = 2,
        [Description("Percentual sobre renda (Não Bloquear, Não Alertar)")]
        PercentualSobreRenda_NaoAlertar_NaoBloquear = 3,
        [Description("Valor financiado (Bloquear)")]
        ValorFinanciado_Bloquear = 4,
        [Description("Valor financiado (Alertar)")]
        ValorFinanciado_Alertar = 5,
        [Description("Valor financiado (Não Bloquear, Não Alertar)")]
        ValorFinanciado_NaoAlertar_NaoBloquear = 6,
        [Description("Quantidade de vezes sobre renda")]
        QuantidadeVezesSobreRenda = 7

    }
}
