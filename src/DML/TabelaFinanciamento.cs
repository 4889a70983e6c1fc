/*
 * Holds the settings of one financing table as plain settable properties: initial, final and
 * increment values for Carencia and Parcela, initial and final rates, validity dates, commission
 * and TAC values, calculation and IOC modes, balloon installment fields, plans, and internal and
 * external codes. Setters store values as given, with no range or consistency checks, and unset
 * fields keep their language defaults. TaxaJurosOrg, TaxaCliente, DesccontoEmFolha and Retornos
 * create an empty object on first read, so those four never return null. The nested
 * TipoPeriodicidade enum is converted to and from one-letter codes by two static overloads, and
 * TabelasFinanciamento is a plain list of tables.
 */
using System;
using System.Collections.Generic;
using PEF = TELVOVIO.Modulos.DML;
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public class TabelaFinanciamento
    {
        /// <summary>
        /// Carencia and Parcela each come as an initial, a final and an increment value, with
        /// CarenciaFixa beside them; nothing here checks that the initial value is at most the
        /// final one or that the increment is positive.
        /// </summary>
        private int cCarenciaFinal;
        private int cCarenciaFixa;
        private int cCarenciaIncremento;
        private int cCarenciaInicial;
        /// <summary>
        /// Codigo, CodigoIndexador, Descricao and the other string fields stay null until assigned.
        /// </summary>
        private string cCodigo;
        private int cCodigoCusto;
        private string cCodigoIndexador;
        private int cCodigoPoliticaDespesa;
        private double cComissaoTaxa;
        private double cComissaoValorMaximo;
        /// <summary>
        /// Both dates are DateTime.MinValue until set, and no order between DataInicio and DataFim
        /// is enforced.
        /// </summary>
        private System.DateTime cDataFim;
        private System.DateTime cDataInicio;
        /// <summary>
        /// DecimasFatorPrice and NumeroDecimais are separate counts stored as given; this class
        /// applies neither of them to any value.
        /// </summary>
        private int cDecimasFatorPrice;
        private string cDescricao;
        private int cParcelaFinal;
        private int cParcelaIncremento;
        private int cParcelaInicial;
        private double cTaxaFinal;
        private double cTaxaInicial;
        private double cTaxaRetorno;
        /// <summary>
        /// Each enum field starts at numeric value zero, which is whatever member of that enum has
        /// value zero.
        /// </summary>
        private PEF.TipoCalculoTabFin cTipoCalculo;
        private PEF.TipoCalculoRetorno cTipoCalculoRetorno;
        private PEF.TipoIOC cTipoIoc;
        /// <summary>
        /// Vehicle years are kept as strings, so checking a year against this range needs a
        /// conversion that this class does not perform.
        /// </summary>
        private string cVeiculoAnoFinal;
        private string cVeiculoAnoInicial;
        /// <summary>
        /// Unlike the four lazily created members, PlanosFinanciamento reads as null until a value
        /// is assigned.
        /// </summary>
        private PlanosFinanciamento cPlanosFin;
        private PEF.DescontoFolha cDesccontoEmFolha;
        /// <summary>
        /// cTaxaJurosOrg and taxaCliente share the TaxaMesAno type but are separate instances once
        /// created; reading one never fills the other.
        /// </summary>
        private PEF.TaxaMesAno cTaxaJurosOrg;
        private int cCodigoGrupo;
        private double valorTAC;
        private PEF.TaxaMesAno taxaCliente;
        private int numeroDecimais;
        /// <summary>
        /// Backs Retornos and stays null until that property is first read or assigned.
        /// </summary>
        private List<double> retornos;
        private int numeroControle;
        /// <summary>
        /// The balloon installment settings are independent fields, a starting month count, a
        /// months string and a minimum and maximum percentage, with the schedule type declared
        /// further down; no format is imposed on MesesParcBal here.
        /// </summary>
        private int numeroMesesIniParcBal;
        private string mesesParcBal;
        private double percMinVlrFinParcBal;
        private double percMaxVlrFinParcBal;
        private double percentualEntradaMinima;

        /// <summary>
        /// The properties for these two fields name TiposDespesasNaTaxaJuros by its full namespace,
        /// and the fields name it through the PEF alias; both refer to the same type.
        /// </summary>
        private PEF.TiposDespesasNaTaxaJuros taxaComRetorno;
        private PEF.TiposDespesasNaTaxaJuros taxaComComissao;
        /// <summary>
        /// The conference rates are stored apart from TaxaInicial and TaxaFinal; setting one pair
        /// leaves the other unchanged.
        /// </summary>
        private double taxaConferenciaInicial;
        private double taxaConferenciaFinal;

        /// <summary>
        /// Identifica se a tabela é para Pessoa Jurídica ou Pessoa Física
        /// </summary>
        private PEF.TipoCpfCnpj tipoPessoa;

        /// <summary>
        /// Código gerado por sistema externo para identificar a tabela de financiamento
        /// </summary>
        private string codigoExterno;



        public int CarenciaFinal
        {
            get
            {
                return cCarenciaFinal;
            }
            set
            {
                cCarenciaFinal = value;
            }
        }

        public int CarenciaFixa
        {
            get
            {
                return cCarenciaFixa;
            }
            set
            {
                cCarenciaFixa = value;
            }
        }

        public int CarenciaIncremento
        {
            get
            {
                return cCarenciaIncremento;
            }
            set
            {
                cCarenciaIncremento = value;
            }
        }

        public int CarenciaInicial
        {
            get
            {
                return cCarenciaInicial;
            }
            set
            {
                cCarenciaInicial = value;
            }
        }

        public string Codigo
        {
            get
            {
                return cCodigo;
            }
            set
            {
                cCodigo = value;
            }
        }

        public int CodigoCusto
        {
            get
            {
                return cCodigoCusto;
            }
            set
            {
                cCodigoCusto = value;
            }
        }

        public string CodigoIndexador
        {
            get
            {
                return cCodigoIndexador;
            }
            set
            {
                cCodigoIndexador = value;
            }
        }

        public int CodigoPoliticaDespesa
        {
            get
            {
                return cCodigoPoliticaDespesa;
            }
            set
            {
                cCodigoPoliticaDespesa = value;
            }
        }

        public double ComissaoTaxa
        {
            get
            {
                return cComissaoTaxa;
            }
            set
            {
                cComissaoTaxa = value;
            }
        }

        public double ComissaoValorMaximo
        {
            get
            {
                return cComissaoValorMaximo;
            }
            set
            {
                cComissaoValorMaximo = value;
            }
        }

        public System.DateTime DataFim
        {
            get
            {
                return cDataFim;
            }
            set
            {
                cDataFim = value;
            }
        }

        public System.DateTime DataInicio
        {
            get
            {
                return cDataInicio;
            }
            set
            {
                cDataInicio = value;
            }
        }

        public int DecimasFatorPrice
        {
            get
            {
                return cDecimasFatorPrice;
            }
            set
            {
                cDecimasFatorPrice = value;
            }
        }

        public string Descricao
        {
            get
            {
                return cDescricao;
            }
            set
            {
                cDescricao = value;
            }
        }

        public int ParcelaFinal
        {
            get
            {
                return cParcelaFinal;
            }
            set
            {
                cParcelaFinal = value;
            }
        }

        public int ParcelaIncremento
        {
            get
            {
                return cParcelaIncremento;
            }
            set
            {
                cParcelaIncremento = value;
            }
        }

        public int ParcelaInicial
        {
            get
            {
                return cParcelaInicial;
            }
            set
            {
                cParcelaInicial = value;
            }
        }

        public double TaxaFinal
        {
            get
            {
                return cTaxaFinal;
            }
            set
            {
                cTaxaFinal = value;
            }
        }

        public double TaxaInicial
        {
            get
            {
                return cTaxaInicial;
            }
            set
            {
                cTaxaInicial = value;
            }
        }

        public double TaxaRetorno
        {
            get
            {
                return cTaxaRetorno;
            }
            set
            {
                cTaxaRetorno = value;
            }
        }

        public PEF.TipoCalculoTabFin TipoCalculo
        {
            get
            {
                return cTipoCalculo;
            }
            set
            {
                cTipoCalculo = value;
            }
        }

        public PEF.TipoCalculoRetorno TipoCalculoRetorno
        {
            get
            {
                return cTipoCalculoRetorno;
            }
            set
            {
                cTipoCalculoRetorno = value;
            }
        }

        public PEF.TipoIOC TipoIoc
        {
            get
            {
                return cTipoIoc;
            }
            set
            {
                cTipoIoc = value;
            }
        }

        public string VeiculoAnoFinal
        {
            get
            {
                return cVeiculoAnoFinal;
            }
            set
            {
                cVeiculoAnoFinal = value;
            }
        }

        public string VeiculoAnoInicial
        {
            get
            {
                return cVeiculoAnoInicial;
            }
            set
            {
                cVeiculoAnoInicial = value;
            }
        }

        public PlanosFinanciamento PlanosFinanciamento
        {
            get
            {
                return cPlanosFin;
            }
            set
            {
                cPlanosFin = value;
            }
        }

        public PEF.DescontoFolha DesccontoEmFolha
        {
            get
            {
                // A missing value is replaced by a new instance and stored, so the getter never
                // returns null.
                if(cDesccontoEmFolha == null)
                {
                    return (cDesccontoEmFolha = new PEF.DescontoFolha());
                }
                return cDesccontoEmFolha;
            }
            set
            {
                cDesccontoEmFolha = value;
            }
        }

        public PEF.TaxaMesAno TaxaJurosOrg
        {
            get
            {
                // An empty TaxaMesAno is stored on first read, so later reads return that same
                // instance and changes made through it persist in this table.
                if(cTaxaJurosOrg == null)
                {
                    cTaxaJurosOrg = new PEF.TaxaMesAno();
                }
                return cTaxaJurosOrg;
            }
            set
            {
                cTaxaJurosOrg = value;
            }
        }

        public int CodigoGrupo
        {
            get
            {
                return cCodigoGrupo;
            }
            set
            {
                cCodigoGrupo = value;
            }
        }

        public double ValorTAC
        {
            get
            {
                return valorTAC;
            }
            set
            {
                valorTAC = value;
            }
        }

        public PEF.TaxaMesAno TaxaCliente
        {
            get
            {
                // Same first-read creation as TaxaJurosOrg; assigning null makes the next read
                // create a fresh empty rate.
                if (taxaCliente == null)
                {
                    taxaCliente = new PEF.TaxaMesAno();
                }
                return taxaCliente;
            }
            set
            {
                taxaCliente = value;
            }
        }

        public int NumeroDecimais
        {
            get
            {
                return numeroDecimais;
            }
            set
            {
                numeroDecimais = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, so adding to it changes this table's returns;
        /// assigning null gives a new empty list on the next read.
        /// </summary>
        public List<double> Retornos
        {
            get
            {
                if (retornos == null)
                {
                    retornos = new List<double>();
                }
                return retornos;
            }
            set
            {
                retornos = value;
            }
        }

        public int NumeroControle
        {
            get
            {
                return numeroControle;
            }
            set
            {
                numeroControle = value;
            }
        }

        public int NumeroMesesIniParcBal
        {
            get
            {
                return numeroMesesIniParcBal;
            }
            set
            {
                numeroMesesIniParcBal = value;
            }
        }

        public string MesesParcBal
        {
            get
            {
                return mesesParcBal;
            }
            set
            {
                mesesParcBal = value;
            }
        }
        public double PercMinVlrFinParcBal
        {
            get
            {
                return percMinVlrFinParcBal;
            }
            set
            {
                percMinVlrFinParcBal = value;
            }
        }

        public double PercMaxVlrFinParcBal
        {
            get
            {
                return percMaxVlrFinParcBal;
            }
            set
            {
                percMaxVlrFinParcBal = value;
            }
        }
        /// <summary>
        /// Percentual de entrada minima para calculo do valor principal
        /// </summary>
        public double PercentualEntradaMinima
        {
            get
            {
                return percentualEntradaMinima;
            }
            set
            {
                percentualEntradaMinima = value;
            }
        }
        /// <summary>
        /// Informa como que as despesas devem ser executadas na taxa de juros na função de retorno de taxa juros.
        /// </summary>
        public TELVOVIO.Modulos.DML.TiposDespesasNaTaxaJuros TaxaComRetorno
        {
            get
            {
                return taxaComRetorno;
            }
            set
            {
                taxaComRetorno = value;
            }
        }
        /// <summary>
        /// Informa como que as despesas devem ser executadas na taxa de juros na função de comissão de taxa juros.
        /// </summary>
        public TELVOVIO.Modulos.DML.TiposDespesasNaTaxaJuros TaxaComComissao
        {
            get
            {
                return taxaComComissao;
            }
            set
            {
                taxaComComissao = value;
            }
        }

        public double TaxaConferenciaInicial
        {
            get
            {
                return taxaConferenciaInicial;
            }
            set
            {
                taxaConferenciaInicial = value;
            }
        }

        public double TaxaConferenciaFinal
        {
            get
            {
                return taxaConferenciaFinal;
            }
            set
            {
                taxaConferenciaFinal = value;
            }
        }
        /// <summary>
        /// Código gerado por sistema externo para identificar a tabela de financiamento
        /// </summary>
        public string CodigoExterno
        {
            get
            {
                return codigoExterno;
            }
            set
            {
                codigoExterno = value;
            }
        }
        /// <summary>
        /// Identifica se a tabela é para Pessoa Jurídica ou Pessoa Física
        /// </summary>
        public TELVOVIO.Modulos.DML.TipoCpfCnpj TipoPessoa
        {
            get
            {
                return tipoPessoa;
            }
            set
            {
                tipoPessoa = value;
            }
        }
        /// <summary>
        /// Indica se a tabela de financiamento é combo ou não (False = Não / True = Sim)
        /// </summary>        
        private bool combo;  
        public bool Combo
        {
            get
            {
                return combo;
            }
            set
            {
                combo = value;
            }
        }  

        /// <summary>
        /// Campanha para a tabela de financiamento
        /// </summary>        
        private int idCampanha;
        public int IdCampanha
        {
            get
            {
                return idCampanha;
            }
            set
            {
                idCampanha = value;
            }
        }


        /// <summary>
        /// Indica se a tabela trabalha com plano (coluna TTPLANOSN)
        /// </summary>
        private bool tipoPlano;
        public bool TipoPlano
        {
            get
            {
                return tipoPlano;
            }
            set
            {
                tipoPlano = value;
            }
        }

        /// <summary>
        /// Tipo de veículo da tabela (coluna TTCARROOK)
        /// </summary>
        private PEF.TipoVeiculo veiculoTipo;
        public PEF.TipoVeiculo VeiculoTipo
        {
            get
            {
                return veiculoTipo;
            }
            set
            {
                veiculoTipo = value;
            }
        }

        /// <summary>
        /// Tipo de agenda das parcelas balão (coluna TTTPAGENBAL)
        /// </summary>
        private PEF.TipoAgendaBalao tipoAgendaParcBal;
        public PEF.TipoAgendaBalao TipoAgendaParcBal
        {
            get
            {
                return tipoAgendaParcBal;
            }
            set
            {
                tipoAgendaParcBal = value;
            }
        }

        /// <summary>
        /// Tipo do ano da faixa de anos do veículo (coluna TTTPANO)
        /// </summary>
        private PEF.TiposAno tpAno;
        public PEF.TiposAno TpAno
        {
            get
            {
                return tpAno;
            }
            set
            {
                tpAno = value;
            }
        }

        /// <summary>
        /// Produto para a tabela de financiamento
        /// </summary>        
        private string produto;
        public string Produto
        {
            get
            {
                return produto;
            }
            set
            {
                produto = value;
            }
        }        

        /// <summary>
        /// The one-letter storage codes come only from the ConverterTipoPeriodicidade switches, not
        /// from these numeric values or the Description texts.
        /// </summary>
        public enum TipoPeriodicidade : int
        {
            /// <summary>
            /// Nao definido
            /// </summary>
            [Description("Não definido")]
            NaoDefinido = 0,
            [Description("Anual")]
            Anual = 65,
            [Description("Bimestral")]
            Bimestral = 66,
            [Description("Mensal")]
            Mensal = 77,
            [Description("Semestral")]
            Semestral = 83,
            [Description("Trimestral")]
            Trimestral = 84
        }


        /// <summary>
        /// Defaults to NaoDefinido, the member with value zero, until assigned.
        /// </summary>
        private TipoPeriodicidade periodicidade;

        public TipoPeriodicidade Periodicidade
        {
            get
            {
                return periodicidade;
            }

            set
            {
                periodicidade = value;
            }
        }

        /// <summary>
        /// Converte a descricao do modo para string
        /// </summary>
        /// <param name="pTipo">tipo enum</param>
        /// <returns></returns>
        public static string ConverterTipoPeriodicidade(TipoPeriodicidade pTipo)
        {
            // NaoDefinido, and any value outside the five named members, reaches the default
            // branch and gives an empty string.
            switch (pTipo)
            {
                case TipoPeriodicidade.Anual:
                    return "A";
                case TipoPeriodicidade.Bimestral:
                    return "B";
                case TipoPeriodicidade.Mensal:
                    return "M";
                case TipoPeriodicidade.Semestral:
                    return "S";
                case TipoPeriodicidade.Trimestral:
                    return "T";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Converte a string para enum
        /// </summary>
        /// <param name="pTipo">tipo string</param>
        /// <returns></returns>
        public static TipoPeriodicidade ConverterTipoPeriodicidade(string pTipo)
        {
            // Matching is exact and case-sensitive: "M" gives Mensal, which converts back to "M",
            // while "m" or " M" gives NaoDefinido, and a null string also reaches the default
            // branch.
            switch (pTipo)
            {
                case "A":
                    return TipoPeriodicidade.Anual;
                case "B":
                    return TipoPeriodicidade.Bimestral;
                case "M":
                    return TipoPeriodicidade.Mensal;
                case "S":
                    return TipoPeriodicidade.Semestral;
                case "T":
                    return TipoPeriodicidade.Trimestral;
                default:
                    return TipoPeriodicidade.NaoDefinido;
            }
        }
    }

    /// <summary>
    /// Adds nothing to List&lt;TabelaFinanciamento&gt;; order and duplicates follow the usual list
    /// behavior.
    /// </summary>
    public class TabelasFinanciamento : List<TabelaFinanciamento>
    {

    }
}
