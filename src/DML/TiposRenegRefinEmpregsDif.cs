/*
 * Defines explicit values 0 to 3, each with a Description display text. NaoDefinido is zero and
 * thus the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposRenegRefinEmpregsDif
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Código")]
        Codigo = 1,
        [Description("Layout")]
        Layout = 2,
        [Description("Mátricula")]
        Matricula = 3
    }
}
