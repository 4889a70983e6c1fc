namespace TELVOVIO.CalcOper.DML
{
    using TELVOVIO.Modulos.DML;
    using System;

    /// <summary>
    /// Classe Plano de Financiamento
    /// </summary>
    public class PlanoFinanciamento
    {
        #region "Atributos"
        /// <summary>
        /// This class describes one financing plan for a given number of instalments, with its
        /// rates, grace period, validity dates and price table.
        /// </summary>
        private string codigo;
        private string descricao;
        private double fatorPrice;
        private int quantidadeParcela;
        private double taxaMes;
        private string codigoIndexador;
        private double taxaRetorno;
        private int diasCarencia;
        private TipoCpfCnpj tipoPessoa;
        private TipoIOC tipoIoc;
        private double taxaLiqMes;
        private TipoCalculoRetorno tipoCalculoRetorno;
        private double taxaSeguro;
        private DateTime dataValidade;
        private TaxaMesAno taxaJuros;
        private TaxaMesAno taxaJurosCl;
        private int carenciaFixa;
        private DateTime dataInicial;
        private DateTime dataFinal;
        private Prices prices;
        private string numeroControle;
        /// <summary>
        /// Together with QuantidadeParcela, this sets the upper end of the instalment range used by
        /// LocalizarIndexParcFaixa.
        /// </summary>
        private int quantidadeParcelaFinal;

        #endregion
        #region "Propriedades"
        /// <summary>
        /// Código do Plano
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        /// <summary>
        /// Descrição do Plano
        /// </summary>
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
        /// <summary>
        /// Fator PRICE
        /// </summary>
        public double FatorPrice
        {
            get { return fatorPrice; }
            set { fatorPrice = value; }
        }
        /// <summary>
        /// Quantidade de Parcelas
        /// </summary>
        public int QuantidadeParcela
        {
            // LocalizarIndexParc matches on this field exactly. In range lookup it is the lower
            // end.
            get { return quantidadeParcela; }
            set { quantidadeParcela = value; }
        }
        /// <summary>
        /// Taxa Mensal 
        /// </summary>
        public double TaxaMes
        {
            get { return taxaMes; }
            set { taxaMes = value; }
        }
        /// <summary>
        /// Código do Índice
        /// </summary>
        public string CodigoIndexador
        {
            get { return codigoIndexador; }
            set { codigoIndexador = value; }
        }
        /// <summary>
        /// Taxa Retorno
        /// </summary>
        public double TaxaRetorno
        {
            get { return taxaRetorno; }
            set { taxaRetorno = value; }
        }
        /// <summary>
        /// Quantidade de dias de Carência
        /// </summary>
        public int DiasCarencia
        {
            get { return diasCarencia; }
            set { diasCarencia = value; }
        }
        /// <summary>
        /// Tipo de Pessoa (CPF ou CNPJ)
        /// </summary>
        public TipoCpfCnpj TipoPessoa
        {
            get { return tipoPessoa; }
            set { tipoPessoa = value; }
        }
        /// <summary>
        /// Tipo IOC
        /// </summary>
        public TipoIOC TipoIoc
        {
            get { return tipoIoc; }
            set { tipoIoc = value; }
        }
        /// <summary>
        /// Taxa Liquida Mensal
        /// </summary>
        public double TaxaLiqMes
        {
            get { return taxaLiqMes; }
            set { taxaLiqMes = value; }
        }
        /// <summary>
        /// Tipo de Cálculo de Retorno
        /// </summary>
        public TipoCalculoRetorno TipoCalculoRetorno
        {
            get { return tipoCalculoRetorno; }
            set { tipoCalculoRetorno = value; }
        }
        /// <summary>
        /// Taxa de Seguro
        /// </summary>
        public double TaxaSeguro
        {
            get { return taxaSeguro; }
            set { taxaSeguro = value; }
        }
        /// <summary>
        /// Data de Validade do Plano
        /// </summary>
        public DateTime DataValidade
        {
            get { return dataValidade; }
            set { dataValidade = value; }
        }
        /// <summary>
        /// Taxa Juros
        /// </summary>
        public TaxaMesAno TaxaJuros
        {
            get { return taxaJuros; }
            set { taxaJuros = value; }
        }
        /// <summary>
        /// Taxa de Juros Clientes
        /// </summary>
        public TaxaMesAno TaxaJurosCl
        {
            get { return taxaJurosCl; }
            set { taxaJurosCl = value; }
        }
        /// <summary>
        /// Retorno de Carência Fixa
        /// </summary>
        public int CarenciaFixa
        {
            get { return carenciaFixa; }
            set { carenciaFixa = value; }
        }

        /// <summary>
        /// Data Inicial para validade
        /// </summary>
        public DateTime DataInicial
        {
            get { return dataInicial; }
            set { dataInicial = value; }
        }

        /// <summary>
        /// Data Final para validade
        /// </summary>
        public DateTime DataFinal
        {
            get { return dataFinal; }
            set { dataFinal = value; }
        }

        /// <summary>
        ///  Guarda as parcelas da Tabela Malha Price equivalente ao plano de financiamento
        /// </summary>
        public Prices Prices
        {
            get { return prices; }
            set { prices = value; }
        }

        /// <summary>
        /// Recebe o controle caso o mesmo exista para Planos dos convenios que usam o pagamento 
        /// pela Taxa de Remuneração.
        /// </summary>
        public string NumeroControle
        {
            get { return numeroControle; }
            set { numeroControle = value; }
        }

        /// <summary>
        /// Quantidade de Parcelas atendido para tabela por faixa
        /// de parcelas
        /// </summary>
        public int QuantidadeParcelaFinal
        {
            get { return quantidadeParcelaFinal; }
            set { quantidadeParcelaFinal = value; }
        }
        #endregion

        /// <summary>
        /// Construtor
        /// </summary>
        public PlanoFinanciamento()
        {
            // These are created here so that a new plan never has a null Prices, TaxaJuros or
            // TaxaJurosCl. The setters still allow null.
            prices = new Prices();
            taxaJuros = new TaxaMesAno();
            taxaJurosCl = new TaxaMesAno();
        }
    }
}
