namespace TELVOVIO.Calc
{
    /// <summary>
    /// Forma de cálculo das parcelas.
    /// </summary>
    public enum ClParcela
    {
        C = 0,
        CalcPrice = 1,
        CalcPriceMultiTx = 2,
        IRRS = 3,
        FluxoVariavel = 4,
        CalcFLuxoVariavel = 5,
        FluxoVariavelTIRS = 6,
        ClPrinParc = 7,
        ClTxFinanparc = 8,
        ClTPrincPr = 9,
        ClTPrincSr = 10
    }

    /// <summary>
    /// Tratamento do valor (carência, IOC) no cálculo da parcela.
    /// </summary>
    public enum ClTpValor
    {
        Normal = 0,
        NormalCarencia = 1,
        PrSemIof = 2,
        CalcPrezFinanc = 3
    }

    /// <summary>
    /// Forma de obtenção da taxa.
    /// </summary>
    public enum ClTaxa
    {
        Fixo = 0,
        TranformarFormula = 1,
        CalcTxClie = 2
    }

    /// <summary>
    /// Cálculo do valor liberado: 0 pela fórmula, 1 pela tabela.
    /// </summary>
    public enum ClLiberado
    {
        Formula = 0,
        Generica = 1,
        GenericaCalcPriceSemIof = 2,
        ClDesconsidLib = 3
    }

    /// <summary>
    /// Cálculo do valor principal (da operação).
    /// </summary>
    public enum ClPrincipal
    {
        Diferente = 0,
        TJCSC = 1,
        TJCSemIOF = 2,
        CalcPrincVia8899 = 3
    }

    /// <summary>
    /// Principal das parcelas: 0 pela fórmula, 1 pela tabela, 2 pelo valor fixo e 3 na taxa.
    /// </summary>
    public enum ClPrincParc
    {
        Formula = 0,
        TIR = 3
    }

    /// <summary>
    /// Meta do cálculo: 0 pelo valor da operação, 1 pelo valor da parcela, 2 pela taxa.
    /// </summary>
    public enum ClVlrMeta
    {
        ValorOperac = 0,
        META_TIR_CALC8899 = 3
    }
}
