namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Conversões genéricas dos códigos gravados no banco.
    /// </summary>
    public static class Generico
    {
        /// <summary>
        /// Tipo da TAC gravado no relacionamento loja/tabela (coluna RLTIPTAC): "V" valor fixo,
        /// "P" percentual ad valorem, "D" percentual informado, "T" valor da tabela de
        /// financiamento, "F" tabela sintética por faixa de valor. Outro código dá NaoDefinido.
        /// </summary>
        public static TiposTAC ConverterTipoTAC(string pTipo)
        {
            switch (pTipo)
            {
                case "V": return TiposTAC.ValorFixo;
                case "P": return TiposTAC.PorcentagemAdValorem;
                case "D": return TiposTAC.PorcentagemInformada;
                case "T": return TiposTAC.ValorTabelaFinanciamento;
                case "F": return TiposTAC.TabelaSinteticaPorFaixaValor;
                default: return TiposTAC.NaoDefinido;
            }
        }
    }
}
