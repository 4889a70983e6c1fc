/*
 * Defines explicit values 0 to 2 with Description display texts. NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposQtdParcVctoMaiorMesAtualDescRenegRefin
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Em Aberto")]
        EmAberto = 1,
        [Description("Todas")]
        Todas = 2
    }
}
