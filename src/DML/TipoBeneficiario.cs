/*
 * Defines members with explicit numbers 0 to 13, so stored values stay fixed if the members are
 * reordered. Each member carries a Description attribute with display text, which can be read
 * through reflection. NaoDefinido is zero, the enum's default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoBeneficiario
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Não Liberar")]
        NaoLiberar = 1,
        [Description("Cliente")]
        Cliente = 2,
        [Description("Terceiro")]
        Terceiro = 3,
        [Description("Origem 3")]
        Origem3 = 4,
        [Description("Origem 4")]
        Origem4 = 5,
        /// <summary>
        /// Origem6 has the value 6, while Origem4 is 5 and Origem5 is 9. The values follow their
        /// explicit assignments, not the digit in the name.
        /// </summary>
        [Description("Origem 6")]
        Origem6 = 6,
        [Description("Diversos")]
        Diversos = 7,
        [Description("Outra Origem 4")]
        OutraOrigem4 = 8,
        [Description("Origem 5")]
        Origem5 = 9,
        [Description("Terceiro sem CPF")]
        TerceiroSemCPMF = 10,
        [Description("Portabilidade")]
        Portabilidade = 11,
        [Description("Fornecedor")]
        Fornecedor = 12,
        [Description("Seguradora")]
        Seguradora = 13
    }
}
