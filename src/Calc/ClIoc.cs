namespace TELVOVIO.Calc
{
    /// <summary>
    /// Forma de cálculo do IOC (IOF): sempre, conforme o prazo da operação, valor fixo ou não calcular.
    /// </summary>
    public enum ClIoc
    {
        ClSempre = 0,
        ClMaior365 = 1,
        ClMenor60 = 2,
        ClMenor90 = 3,
        ClMenor120 = 4,
        ClMenor180 = 5,
        ClValorFixo = 6,
        ClNaoCalcular = 7,
        Nenhum = ClNaoCalcular
    }
}
