/*
 * Defines explicit values 0 to 5, and only NaoDefinido has a Description attribute.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposPeriodicidadeVencimento
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        Mensal = 1,
        Trimestral = 2,
        Semestral = 3,
        Anual = 4,
        Variavel = 5
    }
}
