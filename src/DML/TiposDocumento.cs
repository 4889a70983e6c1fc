/*
 * Numbers the members explicitly from 0 to 17 with no gaps, and each carries a Description display
 * text. Stored numbers therefore stay fixed whatever the member order. NaoDefinido is zero and the
 * default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposDocumento
    {
        [Description("Não Definido")]
        NaoDefinido = 0,
        [Description("DOC")]
        Doc = 1,
        [Description("Cheque")]
        Cheque = 2,
        [Description("Espécie")]
        Especie = 3,
        [Description("Conta Corrente")]
        ContaCorrente = 4,
        [Description("Vale Postal")]
        ValePostal = 5,
        [Description("Boleto")]
        Boleto = 6,
        [Description("Conta Corrente Interno")]
        ContaCorrenteInterno = 7,
        [Description("Cartão")]
        Cartao = 8,
        [Description("STR")]
        STR = 9,
        [Description("LDL_Pag")]
        LDL_Pag = 10,
        [Description("Liberação Parcelada")]
        LiberacaoParcelada = 11,
        [Description("Ordem de Pagamento")]
        OrdemPagamento = 12,
        /// <summary>
        /// ContaPoupanca_STR and ContaPoupanca_LDL relate to STR (9) and LDL_Pag (10) by name only.
        /// Their own numbers, 13 and 14, are independent.
        /// </summary>
        [Description("Conta Poupança STR")]
        ContaPoupanca_STR = 13,
        [Description("Conta Poupança LDL")]
        ContaPoupanca_LDL = 14,
        [Description("Transferência Eletrônica")]
        TransfEletronica = 15,
        [Description("Conta Corrente Adiantamento")]
        ContaCorrenteAdiantamento = 16,
        [Description("Portabilidade")]
        Portabilidade = 17
    }
}
