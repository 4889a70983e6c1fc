/*
 * Defines three explicitly numbered values, 0 to 2, each with a Description display text.
 * NaoDefinido is the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoFiltroBackOperAcordoRefinReneg
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("BackOficce")]
        BackOficce = 1,
        [Description("Operacao do BackOficce")]
        OperacaoBackOficce = 2
    }
}
