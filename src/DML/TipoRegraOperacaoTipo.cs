/*
 * Numbers every member explicitly, so each value stays fixed whatever the member order. Every
 * member carries a Description display text. NaoDefinido is zero and therefore the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoRegraOperacaoTipo
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Crédito Pessoal")]
        CreditoPessoal = 1,
        [Description("Financiamento")]
        Financiamento = 2,
        [Description("Refinanciamento")]
        Refinanciamento = 3,
        [Description("Renegociação")]
        Renegociacao = 4,
        [Description("Privado Simulação")]
        PrivadoSimulacao = 5,
        [Description("Privado Dados Básicos")]
        PrivadoDadosBasicos = 6,
        /// <summary>
        /// The numbering jumps from 6 to 8 here. Casting 7 to this enum gives a value with no named
        /// member and no Description.
        /// </summary>
        [Description("Cartão de Crédito")]
        CartaoDeCredito = 8,
        [Description("Refinanciamento c/ Recompra (Portabilidade)")]
        Refinanciamento_com_Recompra_Portabilidade = 9,
        [Description("Cartão de Crédito //projeto ARBI")]
        CartaoDeCredito_ARBI = 10,
        [Description("Cartão de Crédito CETELEM")]
        CartaoDeCredito_CETELEM = 11,
        [Description("Empréstimo consignado + Cartão de Crédito")]
        EmprestimoConsignado_CartaoDeCredito = 12,
        [Description("Compra de Dívida")]
        Compra_de_Divida = 13,
        [Description("Proposta Cartão")]
        PermiteCartao = 14,
        /// <summary>
        /// SomenteCompra_de_Divida sits at 99, well apart from the run of values that ends at 14.
        /// </summary>
        [Description("Somente Compra de divida")]
        SomenteCompra_de_Divida = 99
    }
}
