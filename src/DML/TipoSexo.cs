/*
 * Defines explicit values 0 to 2, and only NaoDefinido carries a Description.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoSexo
    {
        [Description("Não Selecionado")]
        NaoDefinido=0,
        Masculino = 1,
        Feminino=2
    }
}
