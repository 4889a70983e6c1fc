/*
 * Each Description begins with a code and a dash. For members numbered 0 to 9 that code equals the
 * member's number, while 10 and 11 carry the letters A and C instead.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposMoraProduto
    {
        [Description("0 - Não Selecionado")]
        NaoDefinido = 0,
        [Description("1 - Taxa de Juros Contratual")]
        TaxaJurosContratual = 1,
        [Description("2 - Sobre Saldo Devedor 2")]
        SobreSaldoDevedor2 = 2,
        [Description("3 - Sobre Saldo Devedor 3")]
        SobreSaldoDevedor3 = 3,
        /// <summary>
        /// The numbering skips 4 and 5 before this member and 8 before Isento.
        /// </summary>
        [Description("6 - Taxa Vigente sobre Saldo Devedor")]
        TaxaVigenteSobreSaldoDevedor = 6,
        [Description("7 - Indexador sobre multa e permanência")]
        IndexadorSobreMultaPermanencia = 7,
        [Description("9 - Isento")]
        Isento = 9,
        [Description("A - Taxa de Apropriação + Taxa Informada")]
        TaxaApropriacao_Mais_TaxaInformada = 10,
        [Description("C - Taxa do Contrato + Taxa Informada")]
        TaxaContrato_Mais_TaxaInformada = 11
    }
}
