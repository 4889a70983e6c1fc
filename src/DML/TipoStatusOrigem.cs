/*
 * Each member carries a string code in a DefaultValue attribute that is separate from its number,
 * 0 to 3.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoStatusOrigem
    {
        [DefaultValue("")]
        NaoDefinido = 0,
        [DefaultValue("A")]
        Ativa = 1,
        [DefaultValue("D")]
        Desativada = 2,
        [DefaultValue("B")]
        Bloqueada = 3
    }
}
