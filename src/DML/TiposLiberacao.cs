/*
 * Defines explicit values 0 to 3, each with a Description display text. NaoDefinido is zero and
 * the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposLiberacao
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Adicional")]
        Adicional = 1,
        [Description("Obrigatório")]
        Obrigatorio = 2,
        [Description("Padrão")]
        Padrao = 3
    }
}
