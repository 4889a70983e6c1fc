namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Regra de cálculo: "LG" legado, "NW" novo (cfe Regra.ConverterTiposRegraCalculo).
    /// Code é o mesmo valor de RegraNovo.
    /// </summary>
    public enum TiposRegraCalculo
    {
        NaoDefinido,
        RegraLegado,
        RegraNovo,
        Code = RegraNovo
    }
}
