using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
	/// <summary>
	/// Representa um produto, que contém parâmetros para a criação de uma proposta. Podendo ser associado a uma TAC (Taxa de Abertura de Crédito), tarifa, seguro, etc.
	/// </summary>
    public class Produto
    {
        /// <summary>
        /// Código do produto.
        /// </summary>
        private string codigo;
        /// <summary>
        /// Descrição do produto.
        /// </summary>
        private string descricao;
        /// <summary>
        /// Resumo do produto.
        /// </summary>
        private string resumo;
        /// <summary>
        /// Escritório de cálculo.
        /// </summary>
        private Backoffice backoffice;
        /// <summary>
        /// Backoffice, será utilizado quando a proposta for aprovada e for gerar a comissão do contrato.
        /// </summary>
        private string codigoBackOfficeComissao = "02";
        /// <summary>
        /// Indica se o CMC7 deve ser conferido.
        /// </summary>
        private bool confereCMC7;
        /// <summary>
        /// Carteira que deverá ser gerada.
        /// </summary>
        private Carteira carteira;
        /// <summary>
        /// Modalidade que o financiamento deve ser gerado.
        /// </summary>
        private Modalidade modalidade;
        /// <summary>
        /// Número de dias de antecedência para estorno de propostas.
        /// </summary>
        private int diasReprovacaoCanc;
        /// <summary>
        /// Condições básicas do produto, Taxa de juros em AM e Relatório.
        /// </summary>
        private ProdutoCondicoes condicoes;
        /// <summary>
        /// Informações relacionadas ao recebimento do produto
        /// </summary>
        private ProdutoRecebimento recebimento;

        /// <summary>
        /// Reading this property never returns null. A missing object is created on first read and
        /// kept, so changes made through the returned instance stay on this product. Assigning null
        /// only clears the field until the next read, which returns a new default
        /// ProdutoRecebimento.
        /// </summary>
        public ProdutoRecebimento Recebimento 
        {
            get 
            {
                if( recebimento == null )
                {
                    recebimento = new ProdutoRecebimento();
				}

                return recebimento;
            }
            set => recebimento = value;
        }

        /// <summary>
        /// Código do produto.
        /// </summary>
        public string Codigo
        {
            get => codigo;
            set => codigo = value;
        }
        /// <summary>
        /// Descrição do produto.
        /// </summary>
        public string Descricao
        {
            get => descricao;
            set => descricao = value;
        }
        /// <summary>
        /// Resumo do produto.
        /// </summary>
        public string Resumo
        {
            get => resumo;
            set => resumo = value;
        }
        /// <summary>
        /// Escritório de cálculo.
        /// </summary>
        public Backoffice Backoffice
        {
            // Same lazy rule as Recebimento. A read creates and stores a default Backoffice when
            // none is set, so the getter never returns null, even after null is assigned.
            get
            {
                if( backoffice == null )
                {
                    backoffice = new Backoffice();
                }

                return backoffice;
            }
            set => backoffice = value;
        }

        public bool ConfereCMC7
        {
            get => confereCMC7;
            set => confereCMC7 = value;
        }

        /// <summary>
        /// Carteira que deverá ser gerada.
        /// </summary>
        public Carteira Carteira
        {
            // The getter never returns null. The first read without an assigned Carteira stores a
            // new default instance, so edits through the returned object stay on this product.
            get
            {
                if( carteira == null )
                {
                    carteira = new Carteira();
                }

                return carteira;
            }
            set => carteira = value;
        }
        /// <summary>
        /// Modalidade que o financiamento deve ser gerado.
        /// </summary>
        public Modalidade Modalidade
        {
            // Same lazy rule. A read after null is assigned returns a fresh default Modalidade,
            // not null.
            get
            {
                if(modalidade == null)
                {
                    modalidade = new Modalidade();
                }

                return modalidade;
            }
            set => modalidade = value;
        }
        
        /// <summary>
        /// Número de dias de antecedência para estorno de propostas.
        /// </summary>
        public int DiasReprovacaoCanc
        {
            get => diasReprovacaoCanc;
            set => diasReprovacaoCanc = value;
        }


        /// <summary>
        /// Explicitly false, which is also the default for bool. A new product is not marked for
        /// web use until set.
        /// </summary>
        private bool produtoWeb = false;
        /// <summary>
        /// Indica se o produto é utilizado no sistema web.
        /// </summary>
        public bool ProdutoWeb
        {
            get => produtoWeb;
            set => produtoWeb = value;
        }

        private bool consultaSPC;
        private bool consultaSerasa;

        public bool ConsultaSPC
        {
            get => consultaSPC;
            set => consultaSPC = value;
        }

        public bool ConsultaSerasa
        {
            get => consultaSerasa;
            set => consultaSerasa = value;
        }
        /// <summary>
        /// Condições básicas do produto, Taxa de juros em AM e Relatório.
        /// </summary>
        public ProdutoCondicoes Condicoes
        {
            // Lazy like the other getters, and the new ProdutoCondicoes already has a non-null
            // Tabela and FaixaValores from its constructor.
            get
            {
                if(condicoes == null)
                {
                    condicoes = new ProdutoCondicoes();
                }

                return condicoes;
            }
            set => condicoes = value;
        }
        /// <summary>
        /// Backoffice, será utilizado quando a proposta for aprovada e for gerar a comissão do contrato.
        /// </summary>
        public string CodigoBackOfficeComissao
        {
            // Starts as "02" unless assigned. The setter does no check, so null or an empty code
            // can be stored.
            get => codigoBackOfficeComissao;
            set => codigoBackOfficeComissao = value;
        }

        /// <summary>
        /// Politica de Despesa para produtos de Refin ou Reneg.
        /// </summary>
        private int codigoPoliticaRefinReneg;

        public int CodigoPoliticaRefinReneg
        {
            get => codigoPoliticaRefinReneg;
            set => codigoPoliticaRefinReneg = value;
        }

        /// <summary>
        /// Defaults to false, so a new product is not a Proposta Mãe unless set.
        /// </summary>
        private bool produtoPropostaMae = false;
        /// <summary>
        /// Indica se o produto é Proposta Mãe.
        /// </summary>
        public bool ProdutoPropostaMae
        {
            get => produtoPropostaMae;
            set => produtoPropostaMae = value;
        }

        /// <summary>
        /// The match is exact and case-sensitive. Only "V" and "P" are recognised; "v", " P", null
        /// or any other text gives NaoDefinido.
        /// </summary>
        public TiposValorPercentual ConverterTipoValorPercentual( string tipo )
        {
	        switch( tipo )
	        {
		        case "V":
			        return TiposValorPercentual.Valor;
		        case "P":
			        return TiposValorPercentual.Porcentagem;
		        default:
			        return TiposValorPercentual.NaoDefinido;
	        }
		}

        /// <summary>
        /// This is the reverse of the string overload. NaoDefinido, and any value other than
        /// Porcentagem or Valor, gives an empty string. A round trip such as "p" becomes
        /// NaoDefinido and then "", so unknown codes are not kept.
        /// </summary>
        public string ConverterTipoValorPercentual( TiposValorPercentual tipo )
        {
	        switch( tipo )
	        {
		        case TiposValorPercentual.Porcentagem:
			        return "P";
		        case TiposValorPercentual.Valor:
			        return "V";
		        default:
			        return string.Empty;
	        }
		}
    }

    public class ProdutoCondicoes
    {
        private TabelaFinanciamento tabela;
		/// <summary>
		/// Tabelas que serão utilizadas pelo produto.
		/// </summary>
		public TabelaFinanciamento Tabela
        {
			get => tabela;
			set => tabela = value;
		}


		private TELVOVIO.Modulos.DML.TiposTAC tipoTAC;
        /// <summary>
        /// Tipo da TAC (Taxa de Abertura de Crédito).
        /// </summary>
        public TELVOVIO.Modulos.DML.TiposTAC TipoTAC
        {
            get => tipoTAC;
            set => tipoTAC = value;
        }

        private double valorTAC;
        /// <summary>
        /// Valor da TAC.
        /// </summary>
        public double ValorTAC
        {
            get => valorTAC;
            set => valorTAC = value;
        }

        private bool financiaTAC;
        /// <summary>
        /// Define se o produto permite financiar a TAC.
        /// </summary>
        public bool FinanciaTAC
        {
            get => financiaTAC;
            set => financiaTAC = value;
        }

        private bool financiaIOF;
        /// <summary>
        /// Define se o produto permite financiar iof.
        /// </summary>
        public bool FinanciaIOF
        {
            get => financiaIOF;
            set => financiaIOF = value;
        }
        private bool debitaIOF;
        /// <summary>
        /// Define se o produto deverá debitar IOF junto ao cliente.
        /// </summary>
        public bool DebitaIOF
        {
            get => debitaIOF;
            set => debitaIOF = value;
        }

        private bool alteraDefaultIOF;
        /// <summary>
        /// Define se o produto deve permitir alterar os valores do IOF.
        /// </summary>
        public bool AlteraDefaultIOF
        {
            get => alteraDefaultIOF;
            set => alteraDefaultIOF = value;
        }

        private double valorMaxOperacaoAlcada;
        /// <summary>
        /// Valor máximo que este produto poderá financiar sem ser necessário análise da gerência.
        /// </summary>
        public double ValorMaxOperacaoAlcada
        {
            get => valorMaxOperacaoAlcada;
            set => valorMaxOperacaoAlcada = value;
        }

        private double captacaoTaxa;
        /// <summary>
        /// Taxa de captação para operações de leasing.
        /// </summary>
        public double CaptacaoTaxa
        {
            get => captacaoTaxa;
            set => captacaoTaxa = value;
        }

        private TELVOVIO.Modulos.DML.TipoPessoa tipoPessoa;
		/// <summary>
		/// Tipo da Pessoa.
		/// </summary>
		public TELVOVIO.Modulos.DML.TipoPessoa TipoPessoa
        {
			get => tipoPessoa;
			set => tipoPessoa = value;
		}

        private TELVOVIO.Modulos.DML.TipoSimplesComposto moraTipoTaxa;
		/// <summary>
		/// Tipo de Taxa de Mora (Simples ou Composta).
		/// </summary>
		public TELVOVIO.Modulos.DML.TipoSimplesComposto MoraTipoTaxa
        {
			get => moraTipoTaxa;
			set => moraTipoTaxa = value;
		}

        private TiposMoraProduto moraTipo;
		/// <summary>
		/// Tipo de Taxa de Mora que o cálculo deverá utilizar (Taxa Fixa, Multiplica pelo Financiado).
		/// </summary>
		public TiposMoraProduto MoraTipo
        {
			get => moraTipo;
			set => moraTipo = value;
		}

        private double moraTaxaJurosAM;
		/// <summary>
		/// Taxa de Mora quando definida como Fixa.
		/// </summary>
		public double MoraTaxaJurosAM
        {
			get => moraTaxaJurosAM;
			set => moraTaxaJurosAM = value;
		}

        /// <summary>
        /// Nullable, so "no percentage given" (null) stays distinct from an explicit 0.
        /// </summary>
        private double? moraPercIndexador;
		/// <summary>
		/// Percentual de Indexador quando definido a Taxa de Mora como Financiado.
		/// </summary>
		public double? MoraPercIndexador
        {
			get => moraPercIndexador;
			set => moraPercIndexador = value;
		}

		private int codigoPoliticaDespesa;
		/// <summary>
		/// Código da política de despesa, utilizada no Financiamento.
		/// </summary>
		public int CodigoPoliticaDespesa
        {
			get => codigoPoliticaDespesa;
			set => codigoPoliticaDespesa = value;
		}

        private FaixasValores faixaValores;

        public FaixasValores FaixaValores
        {
            get => faixaValores;
            set => faixaValores = value;
        }

        /// <summary>
        /// Tabela and FaixaValores start non-null here, but their setters accept null and their
        /// getters do not recreate them, unlike the lazy getters on Produto.
        /// </summary>
        public ProdutoCondicoes()
        {
            tabela = new TabelaFinanciamento();
            // This is the enum's zero value, the same value the field would hold without this
            // line.
            tipoTAC = default;
            faixaValores = new FaixasValores();
        }
    }

    /// <summary>
    /// Informações relacionadas ao recebimento do produto
    /// </summary>
    public class ProdutoRecebimento
    {
        /// <summary>
        /// Forma de Recebimento
        /// </summary>
        private TiposFormaRecebimento formaRecebimento;

        public TiposFormaRecebimento FormaRecebimento
        { 
            get => formaRecebimento;
            set => formaRecebimento = value;
        }

        /// <summary>
        /// Kept as text. Nothing in this class parses or checks it, so non-numeric or empty values
        /// are stored as given.
        /// </summary>
        private string diasVencimentoFatura;

        public string DiasVencimentoFatura
        {
            get => diasVencimentoFatura;
            set => diasVencimentoFatura = value;
        }

        /// <summary>
        /// Kept as text without validation, like DiasVencimentoFatura.
        /// </summary>
        private string mesesCarenciaFatura;

        public string MesesCarenciaFatura
        {
            get => mesesCarenciaFatura;
            set => mesesCarenciaFatura = value;
        }

        private HistoricoFinanceiro historicoFinBaixa;

        public HistoricoFinanceiro HistoricoFinBaixa
        {
            get => historicoFinBaixa;
            set => historicoFinBaixa = value;
        }

        private bool verifCredNaoIdentificado;

        public bool VerifCredNaoIdentificado
        {
            get => verifCredNaoIdentificado;
            set => verifCredNaoIdentificado = value;
        }

        /// <summary>
        /// HistoricoFinBaixa starts non-null, but its setter accepts null and the getter does not
        /// recreate it.
        /// </summary>
        public ProdutoRecebimento()
        {
            historicoFinBaixa = new HistoricoFinanceiro();
        }
    }
}
