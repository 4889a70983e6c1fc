/*
 * Defines explicit values 0 to 2, and Fixo alone has no Description attribute.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposFechamentoFolha
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        Fixo = 1,
        [Description("Váriavel")]
        Variavel = 2
    }
}
