/*
 * Defines explicit values 0 to 3, each with a Description display text. NaoDefinido is zero, so it
 * is also the default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposConsistenciaIdade
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Data base da Proposta")]
        DatabaseProposta = 1,
        [Description("Data do Último Vencimento da Proposta")]
        DataUltimoVencimentoProposta = 2,
        [Description("Ambos")]
        Ambos = 3
    }
}
