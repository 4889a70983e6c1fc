/*
 * Defines explicit values 0 to 2, each with a Description display text. NaoDefinido is the zero
 * default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposReferenciaCalculoMargemDisponivel
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Data Base")]
        DataBase = 1,
        [Description("Vencimento")]
        Vencimento = 2
    }
}
