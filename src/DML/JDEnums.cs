/*
 * Holds rule settings for a financial calculation module as serializable objects, plus a few list
 * helpers and converters. Most classes are plain fields behind get/set properties that store
 * percentages, counts, day limits, flags and enum choices, and they validate nothing. Properties
 * that hold nested rule objects or lists create them on first read, so callers can reach deep
 * settings without null checks. The two list-derived collections add lookups: one maps rules to
 * their Id values and back, the other finds a position by operation type. RegraVencimento also has
 * static converters between periodicity enums and between a packed month string and a list of
 * month codes.
 */
#region UsingDaClasse
using System;
using System.Xml.Serialization;
using static TELVOVIO.Modulos.DML.JDEnum;
#endregion

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// A flat set of calculation parameters with no nested objects. Every numeric field starts at
    /// 0, every bool at false and every enum at the value 0. No setter checks ranges or order, so a
    /// minimum above its maximum, or a negative percentage, is stored as given.
    /// </summary>
    [Serializable]
    public class RegraRefinRenegCriterioCalculo
    {
        /// <summary>
        /// Kept separate from the Antes3516 field below. Both use the same enum type, and this
        /// class only stores the two values without choosing between them.
        /// </summary>
        private TiposTaxaCalculoSaldoDevedor tpTaxaClcSaldoDevedorPos3516;

        public TiposTaxaCalculoSaldoDevedor TpTaxaClcSaldoDevedorPos3516
        {
            get { return tpTaxaClcSaldoDevedorPos3516; }
            set { tpTaxaClcSaldoDevedorPos3516 = value; }
        }

        private TiposTaxaCalculoSaldoDevedor tpTaxaClcSaldoDevedorAntes3516;

        public TiposTaxaCalculoSaldoDevedor TpTaxaClcSaldoDevedorAntes3516
        {
            get { return tpTaxaClcSaldoDevedorAntes3516; }
            set { tpTaxaClcSaldoDevedorAntes3516 = value; }
        }

        private bool clcSaldoParc3516;

        public bool ClcSaldoParc3516
        {
            get { return clcSaldoParc3516; }
            set { clcSaldoParc3516 = value; }
        }

        /// <summary>
        /// A count of days with no lower or upper bound enforced here; 0 is both the default and a
        /// value a caller can set.
        /// </summary>
        private int qtdMaxDiasRetroEspecifDtCalc;

        public int QtdMaxDiasRetroEspecifDtCalc
        {
            get { return qtdMaxDiasRetroEspecifDtCalc; }
            set { qtdMaxDiasRetroEspecifDtCalc = value; }
        }

        private TipoDescontoParcelaVencer tipoDescParcsVencer;

        public TipoDescontoParcelaVencer TipoDescParcsVencer
        {
            get { return tipoDescParcsVencer; }
            set { tipoDescParcsVencer = value; }
        }

        private TipoCalculoIOFNovaOperacao tipoCalcIOFNovaOper;

        public TipoCalculoIOFNovaOperacao TipoCalcIOFNovaOper
        {
            get { return tipoCalcIOFNovaOper; }
            set { tipoCalcIOFNovaOper = value; }
        }

        /// <summary>
        /// Starts a minimum, maximum and default percentage triplet. The same shape repeats below
        /// for the JurosMora and Multa groups, each followed by Altera and Oculta/Ocultar flags.
        /// Nothing here keeps the default between the minimum and maximum, and the unit of the
        /// percentages is not fixed by this class.
        /// </summary>
        private double percMinDescParcsVencer;

        public double PercMinDescParcsVencer
        {
            get { return percMinDescParcsVencer; }
            set { percMinDescParcsVencer = value; }
        }

        private double percMaxDescParcsVencer;

        public double PercMaxDescParcsVencer
        {
            get { return percMaxDescParcsVencer; }
            set { percMaxDescParcsVencer = value; }
        }

        private double percDefParcsVencer;

        public double PercDefParcsVencer
        {
            get { return percDefParcsVencer; }
            set { percDefParcsVencer = value; }
        }

        /// <summary>
        /// A flag stored next to the triplet above. This class does not act on it.
        /// </summary>
        private bool alteraDefDescParcsVencer;

        public bool AlteraDefDescParcsVencer
        {
            get { return alteraDefDescParcsVencer; }
            set { alteraDefDescParcsVencer = value; }
        }

        private bool ocultarTaxaParcsVencer;

        public bool OcultarTaxaParcsVencer
        {
            get { return ocultarTaxaParcsVencer; }
            set { ocultarTaxaParcsVencer = value; }
        }

        private double percMinDescJurosMoraParcsVencida;

        public double PercMinDescJurosMoraParcsVencida
        {
            get { return percMinDescJurosMoraParcsVencida; }
            set { percMinDescJurosMoraParcsVencida = value; }
        }

        private double percMaxDescJurosMoraParcsVencida;

        public double PercMaxDescJurosMoraParcsVencida
        {
            get { return percMaxDescJurosMoraParcsVencida; }
            set { percMaxDescJurosMoraParcsVencida = value; }
        }

        private double percDefDescJurosMoraParcsVencida;

        public double PercDefDescJurosMoraParcsVencida
        {
            get { return percDefDescJurosMoraParcsVencida; }
            set { percDefDescJurosMoraParcsVencida = value; }
        }

        private bool alteraDescPadraoJurosMoraParcsVencida;

        public bool AlteraDescPadraoJurosMoraParcsVencida
        {
            get { return alteraDescPadraoJurosMoraParcsVencida; }
            set { alteraDescPadraoJurosMoraParcsVencida = value; }
        }

        private bool ocultaTxDescJurosMoraParcsVencida;

        public bool OcultaTxDescJurosMoraParcsVencida
        {
            get { return ocultaTxDescJurosMoraParcsVencida; }
            set { ocultaTxDescJurosMoraParcsVencida = value; }
        }


        /// <summary>
        /// An IOC group of three flags with no percentage triplet, unlike the JurosMora and Multa
        /// groups around it.
        /// </summary>
        private bool descontaIocAtrasoParcsVencida;

        public bool DescontaIocAtrasoParcsVencida
        {
            get { return descontaIocAtrasoParcsVencida; }
            set { descontaIocAtrasoParcsVencida = value; }
        }

        private bool alteraDescIocPadraoAtrasoParcsVencida;

        public bool AlteraDescIocPadraoAtrasoParcsVencida
        {
            get { return alteraDescIocPadraoAtrasoParcsVencida; }
            set { alteraDescIocPadraoAtrasoParcsVencida = value; }
        }

        private bool ocultarOpDescIocAtrasoParcsVencida;

        public bool OcultarOpDescIocAtrasoParcsVencida
        {
            get { return ocultarOpDescIocAtrasoParcsVencida; }
            set { ocultarOpDescIocAtrasoParcsVencida = value; }
        }

        private double percMinDescMultaParcsVencida;

        public double PercMinDescMultaParcsVencida
        {
            get { return percMinDescMultaParcsVencida; }
            set { percMinDescMultaParcsVencida = value; }
        }

        private double percMaxDescMultaParcsVencida;

        public double PercMaxDescMultaParcsVencida
        {
            get { return percMaxDescMultaParcsVencida; }
            set { percMaxDescMultaParcsVencida = value; }
        }

        private double percDefDescMultaParcsVencida;

        public double PercDefDescMultaParcsVencida
        {
            get { return percDefDescMultaParcsVencida; }
            set { percDefDescMultaParcsVencida = value; }
        }

        private bool alteraDescDefMultaParcsVencida;

        public bool AlteraDescDefMultaParcsVencida
        {
            get { return alteraDescDefMultaParcsVencida; }
            set { alteraDescDefMultaParcsVencida = value; }
        }

        private bool ocultaTxDescDefMultaParcsVencida;

        public bool OcultaTxDescDefMultaParcsVencida
        {
            get { return ocultaTxDescDefMultaParcsVencida; }
            set { ocultaTxDescDefMultaParcsVencida = value; }
        }

        /// <summary>
        /// Stored independently of QtdLimiteParcNovaOperacao below. Neither value is compared with
        /// the other here.
        /// </summary>
        private int qtdParcNovaOperacao;

        public int QtdParcNovaOperacao
        {
            get { return qtdParcNovaOperacao; }
            set { qtdParcNovaOperacao = value; }
        }

        private int qtdLimiteParcNovaOperacao;

        public int QtdLimiteParcNovaOperacao
        {
            get { return qtdLimiteParcNovaOperacao; }
            set { qtdLimiteParcNovaOperacao = value; }
        }

        /// <summary>
        /// A double like the other percentages. Any rounding when it is turned into a count of
        /// installments happens outside this class.
        /// </summary>
        private double percQtdeParcProporconalPrzOriginal;

        public double PercQtdeParcProporconalPrzOriginal
        {
            get { return percQtdeParcProporconalPrzOriginal; }
            set { percQtdeParcProporconalPrzOriginal = value; }
        }

        private double percEntrada1ParcTotDivida;

        public double PercEntrada1ParcTotDivida
        {
            get { return percEntrada1ParcTotDivida; }
            set { percEntrada1ParcTotDivida = value; }
        }

        private double percDescPrincipalMaisJuros;

        public double PercDescPrincipalMaisJuros
        {
            get { return percDescPrincipalMaisJuros; }
            set { percDescPrincipalMaisJuros = value; }
        }

        private double percDescDespesa;

        public double PercDescDespesa
        {
            get { return percDescDespesa; }
            set { percDescDespesa = value; }
        }

        private double percDescTLA;

        public double PercDescTLA
        {
            get { return percDescTLA; }
            set { percDescTLA = value; }
        }

        private int codigoPoliticaDespesa;

        public int CodigoPoliticaDespesa
        {
            get { return codigoPoliticaDespesa; }
            set { codigoPoliticaDespesa = value; }
        }

        /// <summary>
        /// The bounds PrzMin and PrzMax, VlrMin and VlrMax, and CarenciaMinima and CarenciaMaxima
        /// are each two independent fields, with no min-not-above-max check.
        /// </summary>
        private int przMinNovaOperacao;

        public int PrzMinNovaOperacao
        {
            get { return przMinNovaOperacao; }
            set { przMinNovaOperacao = value; }
        }

        private int przMaxNovaOperacao;

        public int PrzMaxNovaOperacao
        {
            get { return przMaxNovaOperacao; }
            set { przMaxNovaOperacao = value; }
        }

        /// <summary>
        /// Money values are held as double, so they are stored with binary floating-point
        /// precision.
        /// </summary>
        private double vlrMinTotAcordo;

        public double VlrMinTotAcordo
        {
            get { return vlrMinTotAcordo; }
            set { vlrMinTotAcordo = value; }
        }

        private double vlrMaxTotAcordo;

        public double VlrMaxTotAcordo
        {
            get { return vlrMaxTotAcordo; }
            set { vlrMaxTotAcordo = value; }
        }

        private int carenciaMinima;

        public int CarenciaMinima
        {
            get { return carenciaMinima; }
            set { carenciaMinima = value; }
        }

        private int carenciaMaxima;

        public int CarenciaMaxima
        {
            get { return carenciaMaxima; }
            set { carenciaMaxima = value; }
        }

        /// <summary>
        /// Stored alongside CarenciaMinima and CarenciaMaxima. Defaults to the enum value 0 like
        /// every other enum field in this class.
        /// </summary>
        private TipoPeriodoDias tipoCarencia;

        public TipoPeriodoDias TipoCarencia
        {
            get { return tipoCarencia; }
            set { tipoCarencia = value; }
        }
    }

    /// <summary>
    /// Groups two nested sub-rules, one checked per operation and one per installment. Both are
    /// created on demand, so reading them never yields null.
    /// </summary>
    [Serializable]
    public class RegraRefinRenegCriterioElegibilidade
    {
        private RegraRefinRenegOperacao apuracaoOperacao;

        public RegraRefinRenegOperacao ApuracaoOperacao
        {
            get
            {
                // Lazy creation: the first read builds a default instance and keeps it. Setting
                // the property to null only clears the field, and the next read builds a fresh
                // default again.
                if (apuracaoOperacao == null)
                    apuracaoOperacao = new RegraRefinRenegOperacao();
                return apuracaoOperacao;
            }
            set { apuracaoOperacao = value; }
        }

        private RegraRefinRenegParcela apuracaoParcela;

        public RegraRefinRenegParcela ApuracaoParcela
        {
            get
            {
                if (apuracaoParcela == null)
                    apuracaoParcela = new RegraRefinRenegParcela();
                return apuracaoParcela;
            }
            set { apuracaoParcela = value; }
        }
    }

    /// <summary>
    /// Two code strings that start as null. Unlike the nested objects elsewhere, they get no lazy
    /// default, so callers must handle null.
    /// </summary>
    [Serializable]
    public class RegraRefinRenegDadosBaixa
    {
        private string codHistFinBaixa;

        public string CodHistFinBaixa
        {
            get { return codHistFinBaixa; }
            set { codHistFinBaixa = value; }
        }

        private string codLocalReceb;

        public string CodLocalReceb
        {
            get { return codLocalReceb; }
            set { codLocalReceb = value; }
        }
    }

    /// <summary>
    /// Operation-level eligibility bounds, reached through
    /// RegraRefinRenegCriterioElegibilidade.ApuracaoOperacao. Min and max pairs are stored without
    /// any consistency check.
    /// </summary>
    [Serializable]
    public class RegraRefinRenegOperacao
    {
        private int qtdeMinDiasAtrasoOper;

        public int QtdeMinDiasAtrasoOper
        {
            get { return qtdeMinDiasAtrasoOper; }
            set { qtdeMinDiasAtrasoOper = value; }
        }

        private int qtdeMaxDiasAtrasoOper;

        public int QtdeMaxDiasAtrasoOper
        {
            get { return qtdeMaxDiasAtrasoOper; }
            set { qtdeMaxDiasAtrasoOper = value; }
        }

        private double percMinParcPg;

        public double PercMinParcPg
        {
            get { return percMinParcPg; }
            set { percMinParcPg = value; }
        }

        /// <summary>
        /// Defaults to false, so a new instance has this permission off until it is set.
        /// </summary>
        private bool permiteMaisDe1RefinRenegMesmaOper;

        public bool PermiteMaisDe1RefinRenegMesmaOper
        {
            get { return permiteMaisDe1RefinRenegMesmaOper; }
            set { permiteMaisDe1RefinRenegMesmaOper = value; }
        }

        private double valorMinimoOperacao;

        public double ValorMinimoOperacao
        {
            get { return valorMinimoOperacao; }
            set { valorMinimoOperacao = value; }
        }

        private double valorMaximoOperacao;

        public double ValorMaximoOperacao
        {
            get { return valorMaximoOperacao; }
            set { valorMaximoOperacao = value; }
        }
    }

    /// <summary>
    /// Installment-level eligibility counts and flags, reached through
    /// RegraRefinRenegCriterioElegibilidade.ApuracaoParcela. All counts start at 0.
    /// </summary>
    [Serializable]
    public class RegraRefinRenegParcela
    {
        private int qtdeMinParc;

        public int QtdeMinParc
        {
            get { return qtdeMinParc; }
            set { qtdeMinParc = value; }
        }

        private int qtdeMaxParc;

        public int QtdeMaxParc
        {
            get { return qtdeMaxParc; }
            set { qtdeMaxParc = value; }
        }

        private int qtdeMinParcPagasAberto;

        public int QtdeMinParcPagasAberto
        {
            get { return qtdeMinParcPagasAberto; }
            set { qtdeMinParcPagasAberto = value; }
        }

        private int qtdeMinParcPagas;

        public int QtdeMinParcPagas
        {
            get { return qtdeMinParcPagas; }
            set { qtdeMinParcPagas = value; }
        }

        private bool desconsiderarParcMesAtual;

        public bool DesconsiderarParcMesAtual
        {
            get { return desconsiderarParcMesAtual; }
            set { desconsiderarParcMesAtual = value; }
        }

        private bool desconsiderarParcVencida;

        public bool DesconsiderarParcVencida
        {
            get { return desconsiderarParcVencida; }
            set { desconsiderarParcVencida = value; }
        }
    }

    /// <summary>
    /// Wraps a single nested rule object that is created the first time it is read.
    /// </summary>
    public class RegraRenegRefin
    {
        private RegraFuncionamentoRotina funcionamentoRotina;

        public RegraFuncionamentoRotina FuncionamentoRotina
        {
            get
            {
                if (funcionamentoRotina == null)
                    funcionamentoRotina = new RegraFuncionamentoRotina();
                return funcionamentoRotina;
            }
            set { funcionamentoRotina = value; }
        }
    }

    /// <summary>
    /// A list of RegraComissao that also carries an error message, an error code and a query flag.
    /// These extra fields are separate from the items, so List operations such as Clear or Add
    /// leave them untouched.
    /// </summary>
    [Serializable]
    public class RegrasComissao : System.Collections.Generic.List<RegraComissao>
    {
        private string mensagemErro;

        public string MensagemErro
        {
            get { return mensagemErro; }
            set { mensagemErro = value; }
        }

        private string codigoErro;

        public string CodigoErro
        {
            get { return codigoErro; }
            set { codigoErro = value; }
        }

        /// <summary>
        /// The only field in this file given a non-default initial value; a new instance starts
        /// with true.
        /// </summary>
        private bool consultarRegrasComissao = true;

        public bool ConsultarRegrasComissao
        {
            get { return consultarRegrasComissao; }
            set { consultarRegrasComissao = value; }
        }
    }

    /// <summary>
    /// A list of RegraRefinReneg tagged with a policy id. The two methods convert between the rules
    /// and their Id values.
    /// </summary>
    [Serializable]
    public class RegrasRefinReneg : System.Collections.Generic.List<RegraRefinReneg>
    {
        /// <summary>
        /// Not copied into the collection returned by ConfrontarCodigoRegras, whose IdPolitica
        /// stays 0.
        /// </summary>
        private int idPolitica;

        public int IdPolitica
        {
            get { return idPolitica; }
            set { idPolitica = value; }
        }

        /// <summary>
        /// Returns each rule's Id in list order, keeping duplicates; an empty list gives an empty
        /// result. Example: rules with Id 7, 3, 7 give [7, 3, 7]. A null element would throw when
        /// its Id is read.
        /// </summary>
        public System.Collections.Generic.List<int> ListarCodigoDasRegras()
        {
            System.Collections.Generic.List<int> lista = new System.Collections.Generic.List<int>();

            foreach (RegraRefinReneg item in this)
            {
                lista.Add(item.Id);
            }

            return lista;
        }

        /// <summary>
        /// Builds a new collection holding the rules whose Id appears in pLista, in pLista's order.
        /// Codes with no match are skipped and repeated codes add the same rule again. Example:
        /// this holds Ids 3, 5, 9 and pLista is [9, 4, 3, 9], so the result is the rules 9, 3, 9. A
        /// null pLista throws at the foreach.
        /// </summary>
        public RegrasRefinReneg ConfrontarCodigoRegras(System.Collections.Generic.List<int> pLista)
        {
            RegrasRefinReneg regras = new RegrasRefinReneg();

            foreach (int codigo in pLista)
            {
                // Find returns the first match only, so if two rules share an Id, the later one is
                // never chosen. Each code rescans the whole list.
                RegraRefinReneg regra = this.Find(delegate(RegraRefinReneg it) { return it.Id == codigo; });

                // Find gives null when no rule has the code, and such codes are dropped silently.
                if (regra != null)
                    regras.Add(regra);
            }

            return regras;
        }
    }

    /// <summary>
    /// Rate and term settings. Iof, Vencimento and Taxas are created on first read, and the
    /// remaining members are plain values with default 0, false or null.
    /// </summary>
    [Serializable]
    public class RegraTaxaPrazos
    {
        private RegraIOF iof;

        public RegraIOF Iof
        {
            get
            {
                if (iof == null)
                    iof = new RegraIOF();
                return iof;
            }
            set { iof = value; }
        }

        private double margem;

        public double Margem
        {
            get { return margem; }
            set { margem = value; }
        }

        private TiposApuracaoDeLimite apuracaoDeLimite;

        public TiposApuracaoDeLimite ApuracaoDeLimite
        {
            get { return apuracaoDeLimite; }
            set { apuracaoDeLimite = value; }
        }

        private RegraVencimento vencimento;

        public RegraVencimento Vencimento
        {
            get
            {
                if (vencimento == null)
                    vencimento = new RegraVencimento();
                return vencimento;
            }
            set { vencimento = value; }
        }

        private TaxasRegra taxas;

        public TaxasRegra Taxas
        {
            get
            {
                if (taxas == null)
                    taxas = new TaxasRegra();
                return taxas;
            }
            set { taxas = value; }
        }

        private TiposMetodoParaCalculo metodoCalculo;

        public TiposMetodoParaCalculo MetodoCalculo
        {
            get { return metodoCalculo; }
            set { metodoCalculo = value; }
        }

        private int diasPrimeiroVencimentoCarenciaFixa;

        public int DiasPrimeiroVencimentoCarenciaFixa
        {
            get { return diasPrimeiroVencimentoCarenciaFixa; }
            set { diasPrimeiroVencimentoCarenciaFixa = value; }
        }

        /// <summary>
        /// A string that starts as null and has no lazy default, unlike the object-valued
        /// properties in this class.
        /// </summary>
        private string primeiroVencimentoTabela;

        public string PrimeiroVencimentoTabela
        {
            get { return primeiroVencimentoTabela; }
            set { primeiroVencimentoTabela = value; }
        }

        private TiposCalculoOperacao calculoOperacao;

        public TiposCalculoOperacao CalculoOperacao
        {
            get { return calculoOperacao; }
            set { calculoOperacao = value; }
        }

        private bool alteraCalculoOperacaoPadrao;

        public bool AlteraCalculoOperacaoPadrao
        {
            get { return alteraCalculoOperacaoPadrao; }
            set { alteraCalculoOperacaoPadrao = value; }
        }

        private bool ocultarTaxas;

        public bool OcultarTaxas
        {
            get { return ocultarTaxas; }
            set { ocultarTaxas = value; }
        }

        private bool taxaJurosContemComissao;

        public bool TaxaJurosContemComissao
        {
            get { return taxaJurosContemComissao; }
            set { taxaJurosContemComissao = value; }
        }

        private double taxaMinimaControle;

        public double TaxaMinimaControle
        {
            get { return taxaMinimaControle; }
            set { taxaMinimaControle = value; }
        }

        /// <summary>
        /// ConferenciaMinima and ConferenciaMaxima are enum choices, each followed by a double.
        /// This class stores all four independently and does not relate them.
        /// </summary>
        private TiposConferenciaMinima conferenciaMinima;

        public TiposConferenciaMinima ConferenciaMinima
        {
            get { return conferenciaMinima; }
            set { conferenciaMinima = value; }
        }

        private double taxaConferencia;

        public double TaxaConferencia
        {
            get { return taxaConferencia; }
            set { taxaConferencia = value; }
        }

        private TiposConferenciaMaxima conferenciaMaxima;

        public TiposConferenciaMaxima ConferenciaMaxima
        {
            get { return conferenciaMaxima; }
            set { conferenciaMaxima = value; }
        }

        private double percentualConferencia;

        public double PercentualConferencia
        {
            get { return percentualConferencia; }
            set { percentualConferencia = value; }
        }

        private bool utilizaVendaGarantida;

        public bool UtilizaVendaGarantida
        {
            get { return utilizaVendaGarantida; }
            set { utilizaVendaGarantida = value; }
        }

        private bool validaTaxaAPFaixaTaxa;

        public bool ValidaTaxaAPFaixaTaxa
        {
            get { return validaTaxaAPFaixaTaxa; }
            set { validaTaxaAPFaixaTaxa = value; }
        }

        /// <summary>
        /// An auto-implemented property that behaves like the hand-written ones and defaults to
        /// false.
        /// </summary>
        public bool UtilizarPropriaTaxaCL { get; set; }
    }

    /// <summary>
    /// One entry of RegraTiposOperacao. LocalizaPosicao matches entries on TipoOperacao.
    /// </summary>
    public class RegraTipoOperacao
    {
        private TipoRegraOperacao tipoOperacao;

        public TipoRegraOperacao TipoOperacao
        {
            get { return tipoOperacao; }
            set { tipoOperacao = value; }
        }

        private Produto produto;

        public Produto Produto
        {
            get
            {
                // Lazy creation as elsewhere. Reading Produto on a fresh instance returns a new
                // default Produto, not null.
                if (produto == null)
                    produto = new Produto();
                return produto;
            }

            set { produto = value; }
        }

        private TipoRegraOperacaoTipo tipoOperacaoTipo;

        public TipoRegraOperacaoTipo TipoOperacaoTipo
        {
            get { return tipoOperacaoTipo; }
            set { tipoOperacaoTipo = value; }
        }
    }

    /// <summary>
    /// A list of RegraTipoOperacao with a lookup by operation type.
    /// </summary>
    public class RegraTiposOperacao : System.Collections.Generic.List<RegraTipoOperacao>
    {
        /// <summary>
        /// Scans from index 0 and returns the index of the first entry whose TipoOperacao equals
        /// pTpRegra. Example: entries typed A, B, A searched for A give 0.
        /// </summary>
        public int LocalizaPosicao(TipoRegraOperacao pTpRegra)
        {
            int posicao;

            for (posicao = 0; posicao < this.Count; posicao++)
            {
                if (this[posicao].TipoOperacao == pTpRegra)
                    return posicao;
            }

            // -1 means no match, so callers must check for it before indexing the list.
            return -1;
        }
    }

    /// <summary>
    /// Due-date settings. FechamentoFolha, FaixaCarenciaFolhaPagamento and MesPula are created on
    /// first read, and the static methods below convert periodicities and month lists.
    /// </summary>
    [Serializable]
    public class RegraVencimento
    {
        private TiposCalculoParaVencimento calculoParaVencimento;

        public TiposCalculoParaVencimento CalculoParaVencimento
        {
            get { return calculoParaVencimento; }
            set { calculoParaVencimento = value; }
        }

        private int carenciaInicial;

        public int CarenciaInicial
        {
            get { return carenciaInicial; }
            set { carenciaInicial = value; }
        }

        private int carenciaFinal;

        public int CarenciaFinal
        {
            get { return carenciaFinal; }
            set { carenciaFinal = value; }
        }

        private int carenciaDefault;

        public int CarenciaDefault
        {
            get { return carenciaDefault; }
            set { carenciaDefault = value; }
        }

        /// <summary>
        /// An int with no range check here. Any rounding it governs happens outside this class.
        /// </summary>
        private int numeroDecimais;

        public int NumeroDecimais
        {
            get { return numeroDecimais; }
            set { numeroDecimais = value; }
        }

        private string codigoTabela;

        public string CodigoTabela
        {
            get { return codigoTabela; }
            set { codigoTabela = value; }
        }

        private string tipoCalculo;

        public string TipoCalculo
        {
            get { return tipoCalculo; }
            set { tipoCalculo = value; }
        }

        private ParametroFechamentoFolha fechamentoFolha;

        public ParametroFechamentoFolha FechamentoFolha
        {
            get
            {
                if (fechamentoFolha == null)
                    fechamentoFolha = new ParametroFechamentoFolha();
                return fechamentoFolha;
            }
            set { fechamentoFolha = value; }
        }

        private string duDcFechamento;

        public string DuDcFechamento
        {
            get { return duDcFechamento; }
            set { duDcFechamento = value; }
        }

        private string duDcFechamentoFolha;

        public string DuDcFechamentoFolha
        {
            get { return duDcFechamentoFolha; }
            set { duDcFechamentoFolha = value; }
        }

        private TiposPeriodicidadeVencimento periodicidadeVencimento;

        public TiposPeriodicidadeVencimento PeriodicidadeVencimento
        {
            get { return periodicidadeVencimento; }
            set { periodicidadeVencimento = value; }
        }

        private FaixasCarencia faixaCarenciaFolhaPagamento;

        public FaixasCarencia FaixaCarenciaFolhaPagamento
        {
            get
            {
                if (faixaCarenciaFolhaPagamento == null)
                    faixaCarenciaFolhaPagamento = new FaixasCarencia();
                return faixaCarenciaFolhaPagamento;
            }
            set { faixaCarenciaFolhaPagamento = value; }
        }

        /// <summary>
        /// A list of two-character month codes. The ConverterMesPula overloads below convert
        /// between this list and a single packed string.
        /// </summary>
        private System.Collections.Generic.List<string> mesPula;

        public System.Collections.Generic.List<string> MesPula
        {
            get
            {
                if (mesPula == null)
                    mesPula = new System.Collections.Generic.List<string>();
                return mesPula;
            }
            set { mesPula = value; }
        }

        /// <summary>
        /// A byte, so it can hold 0 to 255. Nothing here limits it to valid days of a month.
        /// </summary>
        private byte diaDebito;

        public byte DiaDebito
        {
            get { return diaDebito; }
            set { diaDebito = value; }
        }

        /// <summary>
        /// Maps each of the four listed members to the ClPeriodo member of the same period. Any
        /// other value, including an undefined cast integer, falls to the default branch.
        /// </summary>
        public static Calc.RegParamVcto.ClPeriodo ConvertePeriodoVcto(TiposPeriodicidadeVencimento pTpPeriodo)
        {
            switch (pTpPeriodo)
            {
                case TiposPeriodicidadeVencimento.Mensal:
                    return TELVOVIO.Calc.RegParamVcto.ClPeriodo.Mensal;
                case TiposPeriodicidadeVencimento.Trimestral:
                    return TELVOVIO.Calc.RegParamVcto.ClPeriodo.Trimestral;
                case TiposPeriodicidadeVencimento.Semestral:
                    return TELVOVIO.Calc.RegParamVcto.ClPeriodo.Semetral;
                case TiposPeriodicidadeVencimento.Anual:
                    return TELVOVIO.Calc.RegParamVcto.ClPeriodo.Anual;
                // Unknown periodicities become monthly without an error, so adding a member to
                // TiposPeriodicidadeVencimento needs a case here or it is treated as Mensal.
                default:
                    return TELVOVIO.Calc.RegParamVcto.ClPeriodo.Mensal;
            }
        }

        /// <summary>
        /// Cuts the string into two-character chunks and keeps those that are not all spaces,
        /// untrimmed. Example: "01  12" gives ["01", "12"]. An empty string gives an empty list, a
        /// null string throws, and an odd length such as "011" throws ArgumentOutOfRangeException
        /// when Substring reaches the last single character.
        /// </summary>
        public static System.Collections.Generic.List<string> ConverterMesPula(string pMesPula)
        {
            System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
            for (int i = 0; i < pMesPula.Length; i += 2)
            {
                string mes = pMesPula.Substring(i, 2);

                // Only blank chunks are dropped. "00" and padded chunks such as " 3" are kept as
                // they are.
                if (mes.Trim() != string.Empty)
                    lista.Add(mes);
            }

            return lista;
        }

        /// <summary>
        /// Joins the list back into the packed form, padding each code on the left with '0' to two
        /// characters. Example: ["3", "00", "12"] gives "0312". Items longer than two characters
        /// are kept whole, which shifts the two-character boundaries that the string overload
        /// relies on.
        /// </summary>
        public static string ConverterMesPula(System.Collections.Generic.List<string> pMesPula)
        {
            string meses = string.Empty;

            foreach (string item in pMesPula)
            {
                // Null, empty and "00" items are skipped. A round trip therefore drops "00":
                // "0012" becomes ["00", "12"] and then "12".
                if (!string.IsNullOrEmpty(item) && item != "00")
                    meses += item.PadLeft(2, '0');
            }

            return meses;
        }
    }
}
