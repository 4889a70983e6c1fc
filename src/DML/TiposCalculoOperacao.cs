/*
 * Defines explicit values 0 to 5, each with a short Description display text for the combination
 * it names. NaoDefinido is zero and therefore the default. The numbers are fixed, so reordering
 * the members leaves stored values unchanged.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposCalculoOperacao
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Vlr.Sol. e Vlr.Parc.")]
        ValorSolicitado_ValorParcelado = 1,
        [Description("Vlr.Sol. e Tx.Oper")]
        ValorSolicitado_TaxaOperacao = 2,
        [Description("Vlr.Parc. e Tx.Oper.")]
        ValorParcelado_TaxaOperacao = 3,
        [Description("Vlr.Parc., Vlr.Sol. ou Tx.Oper.")]
        ValorParcelado_ValorSolicitadoOuTaxaOperacao = 4,
        [Description("Vlr.Sol., Vlr.Parc e Tx.Oper(Faixa)")]
        ValorSolicitado_ValorParceladoETaxaOperacaoFaixa = 5
    }
}
