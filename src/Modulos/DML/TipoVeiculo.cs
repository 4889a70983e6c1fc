namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipo de veículo da tabela de financiamento. O código gravado é o de TiposCalculo.RetTipoVeiculo.
    /// </summary>
    public enum TipoVeiculo
    {
        Desconhecido,
        Carro,
        Motocicleta
    }
}
