/*
 * Defines explicit values 0 to 3, each with a Description display text, and the enum is marked
 * Serializable. NaoDefinido is the zero default.
 */
using System;
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public enum TiposSistemasTerceiros
    {
        [Description("Não Definido")]
        NaoDefinido = 0,
        [Description("Autbank")]
        Autbank = 1,
        [Description("Matera")]
        Matera = 2,
        [Description("Total Banco")]
        TotalBanco = 3
    }
}
