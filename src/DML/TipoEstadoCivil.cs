/*
 * Defines explicit values 0 to 5 and then 9. Only NaoDefinido and Viuvo carry a Description, and
 * NaoDefinido is zero.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoEstadoCivil
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        Solteiro = 1,
        Casado = 2,
        Desquitado = 3,
        Divorciado = 4,
        [Description("Viúvo")]
        Viuvo = 5,
        Outros = 9
    }
}
