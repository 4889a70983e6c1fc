/*
 * Defines explicit values 0 to 2, each with a Description display text. NaoDefinido is the zero
 * default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoRecebimento
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Produto")]
        Produto = 1,
        [Description("Regra")]
        Regra = 2
    }
}
