namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo do documento: gravado como "F" (CPF) ou "J" (CNPJ), cfe Cliente.ConverterTipoCpf_Cnpj.
    /// </summary>
    public enum TipoCpfCnpj
    {
        Indefinido,
        CPF,
        CNPJ
    }
}
