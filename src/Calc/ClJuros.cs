namespace TELVOVIO.Calc
{
    /// <summary>
    /// Base de dias do ano para o cálculo dos juros e do CET.
    /// </summary>
    public enum ClBaseClcJr
    {
        Base360 = 0,
        Base365 = 1
    }

    /// <summary>
    /// Forma de contagem dos juros no tempo.
    /// </summary>
    public enum ClFmJuros
    {
        Exponencial = 0,
        C_ClFmJurosIgual = 1
    }

    /// <summary>
    /// Periodicidade da taxa de juros.
    /// </summary>
    public enum ClPerJr
    {
        JurosMensais = 0
    }
}
