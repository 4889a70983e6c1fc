namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Forma de cobrança da TAC do produto e do relacionamento loja/tabela (cfe Generico.ConverterTipoTAC).
    /// </summary>
    public enum TiposTAC
    {
        NaoDefinido,
        ValorFixo,
        PorcentagemAdValorem,
        PorcentagemInformada,
        ValorTabelaFinanciamento,
        TabelaSinteticaPorFaixaValor
    }
}
