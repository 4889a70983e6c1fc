/*
 * Defines explicit values 0 to 3, each with a Description display text. NaoDefinido is zero and
 * the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoValidaRiscoMaximo
    {
        [Description("Não Selecionado")]
        NaoDefinido=0,
        [Description("Cadastro")]
        Cadastro=1,
        [Description("Esteira")]
        Esteira=2,
        [Description("Ambos")]
        Ambos=3
    }
}
