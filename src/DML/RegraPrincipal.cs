using System;
using System.Collections.Generic;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraPrincipal
    /// </summary>    
    public class RegraPrincipal
    {
        #region Campos
        /// <summary>
        /// Código do módulo da regra
        /// </summary>
        private string codigoModulo;
        /// <summary>
        /// Convênio da regra
        /// </summary>
        private string codigoConvenio;
        /// <summary>
        /// Tipo da regra
        /// </summary>
        private TipoRegra tipoRegra;
        /// <summary>
        /// Descrição da regra
        /// </summary>
        private string descricao;
        /// <summary>
        /// Tipos de operação da regra
        /// </summary>
        private RegraTiposOperacao tipoOperacao;
        /// <summary>
        /// Tipos de filtro de origem da regra
        /// </summary>
        private TipoRegraFiltroOrigens tipoFiltroOrigem;
        /// <summary>
        /// Origens utilizadas pelo filtro de origem
        /// </summary>
        private OrigensAuxiliares origensFiltro;
        /// <summary>
        /// Datas de início, fim e alteração da regra
        /// </summary>
        private RegraDadosDatas dadosDatas;
        /// <summary>
        /// UF 
        /// </summary>
        private string uf;
        /// <summary>
        /// Profissão padrão
        /// </summary>
        private string profissaoPadrao;
        /// <summary>
        /// Tipo da pessoa
        /// </summary>
        private TipoPessoa tipoPessoa;
        /// <summary>
        /// Critica o cadastro da contrato da posição Av1 para valores sem débitos 
        /// </summary>
        private bool criticaCadastroAv1;
        /// <summary>
        /// Tipo de recebimento do convênio
        /// </summary>
        private TipoRecebimento tipoRecebimento;
        /// <summary>
        /// Forma de recebimento do convênio
        /// </summary>
        private TiposFormaRecebimento tipoFormaRecebimento;
        /// <summary>
        /// Tipo de consistência de idade
        /// </summary>
        private TiposConsistenciaIdade tipoConsistenciaIdade;
        /// <summary>
        /// Regra de máximo financiamento
        /// </summary>
        private RegraMaximoFinanciamentos maximoFinanciamento;
        /// <summary>
        /// Rubrica do convenio
        /// </summary>
        private string rubricaConvenio;
        /// <summary>
        /// Produto da SolsaLia
        /// </summary>
        private string produtoSolsaLia;
        /// <summary>
        /// Tempo mínimo  de emrpesa do funcionario
        /// </summary>
        private int tempoMinimodeEmpresaFuncionario;
        /// <summary>
        /// Grupo do funcionário
        /// </summary>
        private string codigoGrupoFuncionario;
        /// <summary>
        /// Dias em atraso a ser comparado baseado no tipo dias
        /// </summary>
        private int diasAtraso;
        /// <summary>
        /// Dias de atraso normais, uteis, superior a zero, inferior a zero de flex opção
        /// </summary>
        private TiposAcaoDiasAtraso tipoDiasAtraso;
        /// <summary>
        /// Tipo do cálculo do valor liberado da regra
        /// </summary>
        private TiposRegraCalculo tipoCalculo;
        /// <summary>
        /// Tipo de database da regra
        /// </summary>
        private TiposDatabase tipoDatabase;
        /// <summary>
        /// Lista de dias do databse flex
        /// </summary>
        private List<int> faixaDiasDatabase;
        /// <summary>
        /// Dias database flex fixo
        /// </summary>
        private int diasDataBase;
        /// <summary>
        /// Dia database flexivel fixo
        /// </summary>
        private byte diaDatabaseFixa;
        /// <summary>
        /// Quantidade máxima de contrato por CPF
        /// </summary>
        private int quantidadeMaxContratosCPF;
        /// <summary>
        /// Quantidade máxima de dias para restabelecer o limite
        /// </summary>
        private int diasReestabLimite;
        /// <summary>
        /// Status da regra
        /// </summary>
        private TipoStatusRegra status;
        /// <summary>
        /// Status da regra para o canal web
        /// </summary>
        private TiposStatusCanalWeb statusCanalWeb;
        /// <summary>
        /// Valida o risco máximo
        /// </summary>
        private TipoValidaRiscoMaximo tipoValidaRiscoMaximo;
        /// <summary>
        /// Tipo de regra convênio
        /// </summary>
        private string descricaoConvenio;

        /// <summary>
        /// PermitirPropostaCartao defaults to false.
        /// </summary>
        private Boolean permitirPropostaCartao;
        private Produto produtoCartao;
        #endregion
        #region Propriedades
        /// <summary>
        /// Código do módulo da regra
        /// </summary>
        public string CodigoModulo
        {
            get { return codigoModulo; }
            set { codigoModulo = value; }
        }

        /// <summary>
        /// Convênio da regra
        /// </summary>
        public string CodigoConvenio
        {
            get { return codigoConvenio; }
            set { codigoConvenio = value; }
        }

        /// <summary>
        /// Tipo da regra
        /// </summary>
        public TipoRegra TipoRegra
        {
            get { return tipoRegra; }
            set { tipoRegra = value; }
        }

        /// <summary>
        /// Descrição da regra
        /// </summary>
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        /// <summary>
        /// Tipos de operação da regra
        /// </summary>
        public RegraTiposOperacao TipoOperacao
        {
            get
            {
                // Created empty on first read, like the other object properties of this class, so
                // reading never yields null. Assigning null only lasts until the next read.
                if (tipoOperacao == null)
                    tipoOperacao = new RegraTiposOperacao();

                return tipoOperacao;
            }
            set { tipoOperacao = value; }
        }

        /// <summary>
        /// Tipos de filtro de origem da regra
        /// </summary>
        public TipoRegraFiltroOrigens TipoFiltroOrigem
        {
            get { return tipoFiltroOrigem; }
            set { tipoFiltroOrigem = value; }
        }

        /// <summary>
        /// Origens utilizadas pelo filtro de origem
        /// </summary>
        public OrigensAuxiliares OrigensFiltro
        {
            get 
            {
                if (origensFiltro == null)
                    origensFiltro = new OrigensAuxiliares();

                return origensFiltro; 
            }
            set { origensFiltro = value; }
        }
       
        /// <summary>
        /// UF 
        /// </summary>
        public string Uf
        {
            // Returns null until a value is assigned.
            get { return uf; }
            set 
            {
                // A null value is ignored and the previous UF kept, so the property cannot be
                // cleared by assigning null.
                if (value != null)
                {
                    // Enum.IsDefined with a string checks member names exactly, case included. A
                    // value is kept only when it spells a TipoUF member name; a lowercase or
                    // numeric string does not match.
                    if (Enum.IsDefined(typeof(TipoUF), value))
                    {
                        uf = value;
                    }
                    else
                    {
                        // Anything that is not a TipoUF member name is stored as an empty string
                        // instead of throwing, so a bad code clears the UF.
                        uf = String.Empty;
                    }
                }
                
            }
        }

        /// <summary>
        /// Profissão padrão
        /// </summary>
        public string ProfissaoPadrao
        {
            get { return profissaoPadrao; }
            set { profissaoPadrao = value; }
        }

        /// <summary>
        /// Tipo de pessoa
        /// </summary>
        public TipoPessoa TipoPessoa
        {
            get { return tipoPessoa; }
            set { tipoPessoa = value; }
        }

        /// <summary>
        /// Critica o cadastro da contrato da posição Av1 para valores sem débitos 
        /// </summary>
        public bool CriticaCadastroAv1
        {
            get { return criticaCadastroAv1; }
            set { criticaCadastroAv1 = value; }
        }

        /// <summary>
        /// Tipo de recebimento do convênio
        /// </summary>
        public TipoRecebimento TipoRecebimento
        {
            get { return tipoRecebimento; }
            set { tipoRecebimento = value; }
        }

        /// <summary>
        /// Forma de recebimento do convênio
        /// </summary>
        public TiposFormaRecebimento TipoFormaRecebimento
        {
            get { return tipoFormaRecebimento; }
            set { tipoFormaRecebimento = value; }
        }

        /// <summary>
        /// Tipo de consistência de idade
        /// </summary>
        public TiposConsistenciaIdade TipoConsistenciaIdade
        {
            get { return tipoConsistenciaIdade; }
            set { tipoConsistenciaIdade = value; }
        }

        /// <summary>
        /// Regra de máximo financiamento
        /// </summary>
        public RegraMaximoFinanciamentos MaximoFinanciamento
        {
            get 
            {
                // A list created here starts with no entries and with Tipo at its enum default, so
                // RetornarRegraFinanciamentoPorIdade on it returns an all-zero rule.
                if (maximoFinanciamento == null)
                    maximoFinanciamento = new RegraMaximoFinanciamentos();

                return maximoFinanciamento; 
            }
            set { maximoFinanciamento = value; }
        }

        /// <summary>
        /// Rubrica
        /// </summary>
        public string RubricaConvenio
        {
            get { return rubricaConvenio; }
            set { rubricaConvenio = value; }
        }

        /// <summary>
        /// Código do produto da SolsaLia
        /// </summary>
        public String ProdutoSolsaLia
        {
            get { return produtoSolsaLia; }
            set { produtoSolsaLia = value; }
        }

        /// <summary>
        /// Tempo mínimo da empresa do funcionario
        /// </summary>
        public int TempoMinimodeEmpresaFuncionario
        {
            get { return tempoMinimodeEmpresaFuncionario; }
            set { tempoMinimodeEmpresaFuncionario = value; }
        }

        /// <summary>
        /// Grupo do funcionário
        /// </summary>
        public string CodigoGrupoFuncionario
        {
            get { return codigoGrupoFuncionario; }
            set { codigoGrupoFuncionario = value; }
        }

        /// <summary>
        /// Dias em atraso a ser comparado baseado no tipo dias
        /// </summary>
        public int DiasAtraso
        {
            get { return diasAtraso; }
            set { diasAtraso = value; }
        }

        /// <summary>
        /// Dias de atraso normais, uteis, superior a zero, inferior a zero de flex opção
        /// </summary>
        public TiposAcaoDiasAtraso TipoDiasAtraso
        {
            get { return tipoDiasAtraso; }
            set { tipoDiasAtraso = value; }
        }

        /// <summary>
        /// Tipo do cálculo do valor liberado da regra
        /// </summary>
        public TiposRegraCalculo TipoCalculo
        {
            get { return tipoCalculo; }
            set { tipoCalculo = value; }
        }

        /// <summary>
        /// Tipo de database da regra
        /// </summary>
        public TiposDatabase TipoDatabase
        {
            get { return tipoDatabase; }
            set { tipoDatabase = value; }
        }

        /// <summary>
        /// Lista de dias do databse flex
        /// </summary>
        public List<int> FaixaDiasDatabase
        {
            get 
            {
                // The stored list itself is returned, so adding days to it changes the rule. Order
                // and duplicates are not checked.
                if (faixaDiasDatabase == null)
                    faixaDiasDatabase = new List<int>();

                return faixaDiasDatabase; 
            }
            set { faixaDiasDatabase = value; }
        }

        /// <summary>
        /// Dias database flex fixo
        /// </summary>
        public byte DiaDatabaseFixa
        {
            // DiaDatabaseFixa is a byte, 0 to 255, and is not checked against a day-of-month
            // range.
            get { return diaDatabaseFixa; }
            set { diaDatabaseFixa = value; }
        }

        /// <summary>
        /// Dias database flex fixo
        /// </summary>
        public int DiasDataBase
        {
            get { return diasDataBase; }
            set { diasDataBase = value; }
        }

        /// <summary>
        /// Quantidade máxima de contratos para o CPF
        /// </summary>
        public int QuantidadeMaxContratosCPF
        {
            get { return quantidadeMaxContratosCPF; }
            set { quantidadeMaxContratosCPF = value; }
        }

        /// <summary>
        /// Dia qnuatidade máxima de dias para restabelecer o limite
        /// </summary>
        public int DiasReestabLimite
        {
            get { return diasReestabLimite; }
            set { diasReestabLimite = value; }
        }

        /// <summary>
        /// Status da regra
        /// </summary>
        public TipoStatusRegra Status
        {
            get { return status; }
            set { status = value; }
        }



        /// <summary>
        /// Status da regra para o canal web
        /// </summary>
        public TiposStatusCanalWeb StatusCanalWeb
        {
            get { return statusCanalWeb; }
            set { statusCanalWeb = value; }
        }


        /// <summary>
        /// Valida o risco máximo
        /// </summary>
        public TipoValidaRiscoMaximo TipoValidaRiscoMaximo
        {
            get { return tipoValidaRiscoMaximo; }
            set { tipoValidaRiscoMaximo = value; }
        }

        /// <summary>
        /// Tipo de regra convênio
        /// </summary>
        public String DescricaoConvenio
        {
            get { return descricaoConvenio; }
            set { descricaoConvenio = value; }
        }

        /// <summary>
        /// Datas da regra
        /// </summary>
        public RegraDadosDatas DadosDatas
        {
            get
            {
                // Created empty on first read, and its dates are then DateTime.MinValue.
                if (dadosDatas == null)
                    dadosDatas = new RegraDadosDatas();

                return dadosDatas;
            }
            set { dadosDatas = value; }
        }


        public Produto ProdutoCartao
        {
            get 
            {
                // Created on first read regardless of PermitirPropostaCartao, so a non-null
                // ProdutoCartao does not mean card proposals are allowed.
                if (produtoCartao == null)
                    produtoCartao = new Produto();

                return produtoCartao;   
            }
            set { produtoCartao = value; }
        }

        public Boolean PermitirPropostaCartao
        {
            get { return permitirPropostaCartao; }
            set { permitirPropostaCartao = value; }
        }

        #endregion
    }
}
