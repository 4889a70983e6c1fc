/*
 * NaoDefinido is -1, so a zero, unset value reads as FaixaDias rather than NaoDefinido.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposDatabase
    {
        [Description("Não Selecionado")]
        NaoDefinido = -1,
        [Description("Faixa de Dias")]
        FaixaDias = 0,
        [Description("Data base Fixa")]
        DatabaseFixa = 1
    }
}
