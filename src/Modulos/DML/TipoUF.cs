namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Unidades da federação. Os nomes dos membros são as siglas, comparadas como texto.
    /// </summary>
    public enum TipoUF
    {
        AC, AL, AP, AM, BA, CE, DF, ES, GO, MA, MT, MS, MG, PA,
        PB, PR, PE, PI, RJ, RN, RS, RO, RR, SC, SP, SE, TO
    }
}
