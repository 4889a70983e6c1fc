/*
 * Defines explicit values 0 to 2 with Description texts, and NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposDadosOP
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Regra")]
        Regra = 1,
        [Description("Banco")]
        Banco = 2
    }
}
