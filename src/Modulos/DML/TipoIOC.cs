using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Forma de cálculo do IOC (IOF), na mesma ordem de TELVOVIO.Calc.ClIoc.
    /// </summary>
    [Obsolete("Os tipos foram substituidos por propriedades. cfe classe regraioc")]
    public enum TipoIOC
    {
        sempre = 0,
        maior365 = 1,
        menor60 = 2,
        menor90 = 3,
        menor120 = 4,
        menor180 = 5,
        valorfixo = 6,
        NaoCalcular = 7,
        Nenhum = NaoCalcular
    }
}
