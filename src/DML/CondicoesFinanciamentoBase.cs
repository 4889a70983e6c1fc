/*
 * Carries the parameters for calculating a financing operation as get/set properties: rates,
 * amounts, installment count and dates, IOC, installment flow, commission variation,
 * residual-value data, renegotiation data, and flags that switch rate checks. Setters store values
 * as given, with no range checks, so zero or negative counts and amounts pass through. DataBase is
 * the only property that alters its value, keeping just the date part. IOC is created in the
 * constructor and backs ValorIOC. FluxoParcelas, VariacaoComissao, Vrg,
 * OperacoesOriginaisRenegociacao and PoliticaRefinRenegAcordo are created on first read, so their
 * getters never return null.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Runtime serialization stores fields, not properties. A lazily created member that was never
    /// read is therefore written as null and created again on first read after deserialization.
    /// ValorIOC travels only inside IOC.
    /// </summary>
    [Serializable]
    public class CondicoesFinanciamentoBase
    {
        /// <summary>
        /// IOC is the only member built here. ValorIOC dereferences it without a null check, so a
        /// new instance can read and set ValorIOC at once. Every other field starts at its type
        /// default (0, false, DateTime.MinValue, null, or the zero enum value) until it is set or
        /// lazily created.
        /// </summary>
        public CondicoesFinanciamentoBase()
        {
            this.IOC = new IOC();
        }
        #region "Propridades "

        private Modulos.DML.TipoDeOperacaoProposta tipoDeOperacaoProposta;
        public Modulos.DML.TipoDeOperacaoProposta TipoDeOperacaoProposta
        {
            get { return tipoDeOperacaoProposta; }
            set { tipoDeOperacaoProposta = value; }
        }

        private DateTime dataBase;
        /// <summary>
        /// Both accessors drop the time of day, so a value set with a time such as 14:30 is stored
        /// and returned as midnight of the same day. Equality checks on DataBase therefore compare
        /// whole days.
        /// </summary>
        public DateTime DataBase
        {
            get { return dataBase.Date; }
            set { dataBase = value.Date; }
        }

        private int quantidadeParcelas;
        public int QuantidadeParcelas
        {
            get { return quantidadeParcelas; }
            set { quantidadeParcelas = value; }
        }

        private double taxaCliente;
        public double TaxaCliente
        {
            get { return taxaCliente; }
            set { taxaCliente = value; }
        }

        private double taxaCet;
        public double TaxaCet
        {
            get { return taxaCet; }
            set { taxaCet = value; }
        }

        private double taxaRetorno;
        public double TaxaRetorno
        {
            get { return taxaRetorno; }
            set { taxaRetorno = value; }
        }

        private double valorFinanciado;
        public double ValorFinanciado
        {
            get { return valorFinanciado; }
            set { valorFinanciado = value; }
        }
        /// <summary>
        /// Campo alimentado para Valor Solicitado, quando valor nao esta sendo calculado
        /// Objetivo: Identificar o custo minimo de isenção do operação (Pra Pessoa Fisica isento é inutilizado, ja que ninguem financia o IOF da parcela)
        /// </summary>
        private double valorFinanciadoNG;
        public double ValorFinanciadoNG
        {
            get { return valorFinanciadoNG; }
            set { valorFinanciadoNG = value; }
        }

      
        private double valorParcela;
        public double ValorParcela
        {
            get { return valorParcela; }
            set { valorParcela = value; }
        }

        /// <summary>
        /// Unlike DataBase, this date and VencimentoUltimoData keep whatever time of day they are
        /// given. Comparisons against DataBase see that time unless callers pass date-only values.
        /// </summary>
        private DateTime vencimento1oData;
        public DateTime Vencimento1oData
        {
            get { return vencimento1oData; }
            set { vencimento1oData = value; }
        }

        private Tipo1oVencimento vencimento1oTipo;
        public Tipo1oVencimento Vencimento1oTipo
        {
            get { return vencimento1oTipo; }
            set { vencimento1oTipo = value; }
        }

        private int carencia;
        public int Carencia
        {
            get { return carencia; }
            set { carencia = value; }
        }

        /// <summary>
        /// IOC is not lazily created: setting it to null makes the next ValorIOC get or set throw
        /// NullReferenceException.
        /// </summary>
        private IOC ioc;
        public IOC IOC
        {
            get { return ioc; }
            set { ioc = value; }
        }

        /// <summary>
        /// Has no field of its own; it reads and writes IOC.Valor. Replacing IOC therefore changes
        /// this value, and setting it modifies whatever IOC object is attached, including one
        /// shared with another instance.
        /// </summary>
        public Double ValorIOC
        {
            get { return this.IOC.Valor; }
            set { this.IOC.Valor = value; }
        }

        private DateTime vencimentoUltimoData;
        public DateTime VencimentoUltimoData
        {
            get { return vencimentoUltimoData; }
            set { vencimentoUltimoData = value; }
        }

        private TipoRegraOperacao tipoRegraOperacao;
        public TipoRegraOperacao TipoRegraOperacao
        {
            get { return tipoRegraOperacao; }
            set { tipoRegraOperacao = value; }
        }

        private double valorMinimoFinanciavel;
        public double ValorMinimoFinanciavel
        {
            get { return valorMinimoFinanciavel; }
            set { valorMinimoFinanciavel = value; }
        }

        private double valorIocIsento;
        public double ValorIocIsento
        {
            get { return valorIocIsento; }
            set { valorIocIsento = value; }
        }

        private double valorIocIsentoAdicional;
        public double ValorIocIsentoAdicional
        {
            get { return valorIocIsentoAdicional; }
            set { valorIocIsentoAdicional = value; }
        }

        private bool isentaDespesas;
        public bool IsentaDespesas
        {
            get { return isentaDespesas; }
            set { isentaDespesas = value; }
        }

        private ValorMeta valorMeta;
        public ValorMeta ValorMeta
        {
            get { return valorMeta; }
            set { valorMeta = value; }
        }

        private bool recalculo;
        public bool Recalculo
        {
            get { return recalculo; }
            set { recalculo = value; }
        }

        private double valorEntrada;
        public double ValorEntrada
        {
            get { return valorEntrada; }
            set { valorEntrada = value; }
        }

        /// <summary>
        /// Reading this getter allocates an empty Parcelas when none is set, so even a read-only
        /// check changes the object's state. Assigning null returns it to that lazy state.
        /// </summary>
        private Parcelas fluxoParcelas;
        public Parcelas FluxoParcelas
        {
            get
            {
                if (fluxoParcelas == null)
                {
                    fluxoParcelas = new Parcelas();
                }
                return fluxoParcelas;
            }
            set { fluxoParcelas = value; }
        }

        /// <summary>
        /// Same lazy pattern as FluxoParcelas: the getter never returns null.
        /// </summary>
        private VariacaoComissao variacaoComissao;
        public VariacaoComissao VariacaoComissao
        {
            get
            {
                if (variacaoComissao == null)
                {
                    variacaoComissao = new VariacaoComissao();
                }
                return variacaoComissao;
            }
            set { variacaoComissao = value; }
        }

        private bool criticaTaxaApCalculoPrice;
        public bool CriticaTaxaApCalculoPrice
        {
            get { return criticaTaxaApCalculoPrice; }
            set { criticaTaxaApCalculoPrice = value; }
        }

        private bool criticaTaxaApMetaTaxa;
        public bool CriticaTaxaApMetaTaxa
        {
            get { return criticaTaxaApMetaTaxa; }
            set { criticaTaxaApMetaTaxa = value; }
        }

        private double valorEstimadoVenda;
        public double ValorEstimadoVenda
        {
            get { return valorEstimadoVenda; }
            set { valorEstimadoVenda = value; }
        }

        private TipoFluxoLeasing tipoFluxoParcela;
        public TipoFluxoLeasing TipoFluxoParcela
        {
            get
            {
                return tipoFluxoParcela;
            }
            set { tipoFluxoParcela = value; }
        }

        private bool vencimentoDiaUtil;
        public bool VencimentoDiaUtil
        {
            get { return vencimentoDiaUtil; }
            set { vencimentoDiaUtil = value; }
        }


        private bool utilizaValidadeFaixa;
        public bool UtilizaValidadeFaixa
        {
            get { return utilizaValidadeFaixa; }
            set { utilizaValidadeFaixa = value; }
        }

        /// <summary>
        /// Lazy like FluxoParcelas; a new VRG is created on the first read when none was assigned.
        /// </summary>
        private VRG vrg;
        public VRG Vrg
        {
            get
            {
                if (vrg == null)
                {
                    vrg = new VRG();
                }
                return vrg;
            }
            set { vrg = value; }
        }

        private double taxaTir;
        public double TaxaTir
        {
            get { return taxaTir; }
            set { taxaTir = value; }
        }

        private double spread;
        public double Spread
        {
            get { return spread; }
            set { spread = value; }
        }

        private double taxaCaptacao;

        public double TaxaCaptacao
        {
            get { return taxaCaptacao; }
            set { taxaCaptacao = value; }
        }

        private double taxaEqualizacao;

        public double TaxaEqualizacao
        {
            get { return taxaEqualizacao; }
            set { taxaEqualizacao = value; }
        }

        private TELVOVIO.Calc.RegParamVcto.ClPeriodo periodicidade;

        public TELVOVIO.Calc.RegParamVcto.ClPeriodo Periodicidade
        {
            get { return periodicidade; }
            set { periodicidade = value; }
        }


        private double fatorUnicoReducao;

        public double FatorUnicoReducao
        {
            get { return fatorUnicoReducao; }
            set { fatorUnicoReducao = value; }
        }


        /// <summary>
        /// Lazy: an empty OperacoesOriginaisRenegociacao is returned when none was assigned.
        /// </summary>
        private OperacoesOriginaisRenegociacao operacoesOriginaisRenegociacao;

        public OperacoesOriginaisRenegociacao OperacoesOriginaisRenegociacao
        {
            get
            {
                if (operacoesOriginaisRenegociacao == null)
                {
                    operacoesOriginaisRenegociacao = new OperacoesOriginaisRenegociacao();
                }
                return operacoesOriginaisRenegociacao;
            }
            set { operacoesOriginaisRenegociacao = value; }
        }

        /// <summary>
        /// Indica que a propriedade LimiteUtilizadoParcela já foi carregada
        /// CarregouLimiteUtilizadoParcela = False ... Data de início de Carência ainda não foi carregada. Faz-se necessário ir em backoffice para pegar essa informação (opLimiteUtilizadoParcela130)
        /// CarregouLimiteUtilizadoParcela = True ... Indica que o limite foi obtido e... pode ser que esse valor seja igual a zero.
        /// </summary>
        private bool carregouLimiteUtilizadoParcela = false;
        /// <summary>
        /// Defaults to false on every new instance. It is not changed when LimiteUtilizadoParcela
        /// is set; the two are assigned independently.
        /// </summary>
        public bool CarregouLimiteUtilizadoParcela
        {
            get { return carregouLimiteUtilizadoParcela; }
            set { carregouLimiteUtilizadoParcela = value; }
        }

        /// <summary>
        /// Caso a Dt de Movto seja menor que a Data de Carência, o valor dessa propriedade vai ser zero.
        /// Caso DtMov >= DtCarencia, esse vai ser o total que foi utilizado de quotas do Limite.
        /// </summary>
        private double limiteUtilizadoParcela;
        /// <summary>
        /// Read this together with CarregouLimiteUtilizadoParcela: zero is both the default of a
        /// new instance and a possible loaded value, and only the flag tells them apart.
        /// </summary>
        public double LimiteUtilizadoParcela
        {
            get { return limiteUtilizadoParcela; }
            set { limiteUtilizadoParcela = value; }
        }

        
        private double valorVctoRefinanciamentoProprio;

        public double ValorVctoRefinanciamentoProprio
        {
            get 
            {
                return valorVctoRefinanciamentoProprio;
            }
            set 
            { 
                valorVctoRefinanciamentoProprio = value; 
            }
        }
      
        private TipoCalculoCondicaoFinanciamento tipoDeCalculo;

        public TipoCalculoCondicaoFinanciamento TipoDeCalculo
        {
            get { return tipoDeCalculo; }
            set { tipoDeCalculo = value; }
        }


        private double taxaRebate;
        public double TaxaRebate
        {
            get { return taxaRebate; }
            set { taxaRebate = value; }
        }

        /// <summary>
        /// Lazy: a new PoliticaRefinReneg replaces null on read.
        /// </summary>
        private PoliticaRefinReneg politicaRefinRenegAcordo;
        public PoliticaRefinReneg PoliticaRefinRenegAcordo
        {
            get
            {
                if (politicaRefinRenegAcordo == null)
                    politicaRefinRenegAcordo = new PoliticaRefinReneg();

                return politicaRefinRenegAcordo;
            }
            set { politicaRefinRenegAcordo = value; }
        }

        /// <summary>
        /// The explicit false matches the bool default, so new instances start with Captura off.
        /// </summary>
        private bool captura = false;
        public bool Captura
        {
            get { return captura; }
            set { captura = value; }
        }
        /// <summary>
        /// Not lazy, unlike the other object members: it stays null until assigned. The derived
        /// copy constructor passes the same instance along, so a cache set on one object is seen by
        /// the copy.
        /// </summary>
        private RegrasComissao regrasComissaoCache;
        public RegrasComissao RegrasComissaoCache
        {
            get { return regrasComissaoCache; }
            set { regrasComissaoCache = value; }
        }

        private double vlrTotAcordoSemDesconto;
        public double VlrTotAcordoSemDesconto
        {
            get { return vlrTotAcordoSemDesconto; }
            set { vlrTotAcordoSemDesconto = value; }
        }

        private bool ignorarCriticaTaxaNegativa;

        public bool IgnorarCriticaTaxaNegativa
        {
            get { return ignorarCriticaTaxaNegativa; }
            set { ignorarCriticaTaxaNegativa = value; }
        }


        #endregion
    }

}
