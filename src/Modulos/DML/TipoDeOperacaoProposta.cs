namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de operação da proposta.
    /// </summary>
    public enum TipoDeOperacaoProposta
    {
        Novo,
        PortabilidadeComCompraDeDivida,
        Refin,
        RefinComLiberacaoTroco,
        SaqueComplementar,
        Reneg
    }
}
