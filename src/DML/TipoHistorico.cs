/*
 * NaoDefinido is zero, while Entrada and Saida hold the character codes of 'E' and 'S'.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public enum TipoHistorico
    {
        NaoDefinido,
        Entrada = 'E',
        Saida = 'S'
    }
}
