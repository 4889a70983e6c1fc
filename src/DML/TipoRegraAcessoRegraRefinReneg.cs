/*
 * Defines explicit values 0 to 3, each paired with a Description display text that can be read
 * through reflection. NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoRegraAcessoRegraRefinReneg
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Usuário")]
        Usuario = 1,
        [Description("Grupo")]
        Grupo = 2,
        [Description("Cobradora")]
        Cobradora = 3
    }
}
