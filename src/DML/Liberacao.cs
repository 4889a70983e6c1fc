using System;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Objeto de Liberações utilizado no Calc/Oper - Gera Propostas.
    /// </summary>
    [System.SerializableAttribute()]
    public class Liberacao
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Liberacao()
        {
            // All four references are created up front, so a new Liberacao never has them null; a
            // setter can still assign null later.
            beneficiario = new Beneficiario();
            dadoBancario = new DadoBancario();
            historicoFinanceiro = new HistoricoFinanceiro();
            remetente = new Remetente();
        }

        private int numero;
        /// <summary>
        /// Número da Liberação
        /// </summary>
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        private DateTime dataLiberacao;
        /// <summary>
        /// Data da Liberação
        /// </summary>
        public DateTime DataLiberacao
        {
            get { return dataLiberacao; }
            set { dataLiberacao = value; }
        }

        private double valor;
        /// <summary>
        /// Valor da Liberação
        /// </summary>
        public double Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        private Beneficiario beneficiario;
        /// <summary>
        /// Beneficiario da Liberação.
        /// </summary>
        public Beneficiario Beneficiario
        {
            get { return beneficiario; }
            set { beneficiario = value; }
        }

        private DadoBancario dadoBancario;
        /// <summary>
        /// Dado Bancário da Liberação.
        /// </summary>
        public DadoBancario DadoBancario
        {
            get { return dadoBancario; }
            set { dadoBancario = value; }
        }

        private HistoricoFinanceiro historicoFinanceiro;
        /// <summary>
        /// Histórico Financeiro da Liberação (Descrição).
        /// </summary>
        public HistoricoFinanceiro HistoricoFinanceiro
        {
            get { return historicoFinanceiro; }
            set { historicoFinanceiro = value; }
        }

        private Remetente remetente;
        /// <summary>
        /// Remetente do Pagamento.
        /// </summary>
        public Remetente Remetente
        {
            get { return remetente; }
            set { remetente = value; }
        }

        private string finalidade;
        /// <summary>
        /// Finalidade da Liberação.
        /// </summary>
        public string Finalidade
        {
            get { return finalidade; }
            set { finalidade = value; }
        }

        private string imprimir;
        /// <summary>
        /// Instruções de Impressões.
        /// </summary>
        public string Imprimir
        {
            get { return imprimir; }
            set { imprimir = value; }
        }

        private DateTime dataCadastro;
        /// <summary>
        /// Data de Cadastro da Liberação.
        /// </summary>
        public DateTime DataCadastro
        {
            get { return dataCadastro; }
            set { dataCadastro = value; }
        }

        /// <summary>
        /// A byte, so the payment bank number is limited to 0 to 255.
        /// </summary>
        private byte numeroBancoPagamento;
        /// <summary>
        /// Número do Banco Pagamento.
        /// </summary>
        public byte NumeroBancoPagamento
        {
            get { return numeroBancoPagamento; }
            set { numeroBancoPagamento = value; }
        }

        private string numeroDocumento;
        /// <summary>
        /// Número do Documento.
        /// </summary>
        public string NumeroDocumento
        {
            get { return numeroDocumento; }
            set { numeroDocumento = value; }
        }

        private string numeroOperacao;
        /// <summary>
        /// Número da Operação Residual.
        /// </summary>
        public string NumeroOperacao
        {
            get { return numeroOperacao; }
            set { numeroOperacao = value; }
        }

        /// <summary>
        /// New releases start as editable and flagged for early SPB sending until a caller changes
        /// these flags.
        /// </summary>
        private bool editavel = true;
        /// <summary>
        /// ind_editavel.
        /// </summary>
        public bool Editavel
        {
            get { return editavel; }
            set { editavel = value; }
        }

        private bool envioPrevioSPB = true;
        /// <summary>
        /// ind_enviar_previo_spb.
        /// </summary>
        public bool EnvioPrevioSPB
        {
            get { return envioPrevioSPB; }
            set { envioPrevioSPB = value; }
        }

        private TiposStatusLiberacao status;
        /// <summary>
        /// Status da Liberação
        /// </summary>
        public TiposStatusLiberacao Status
        {
            get { return status; }
            set { status = value; }
        }

        private DateTime dataStatus;
        /// <summary>
        /// Data do Status da Liberação
        /// </summary>
        public DateTime DataStatus
        {
            get { return dataStatus; }
            set { dataStatus = value; }
        }

        private bool permiteAlteracaoDadosBancarios;
        /// <summary>
        /// Permite a Transformação de dados Bacarios em DEPÓSITO OU PLASTICO
        /// </summary>
        public bool PermiteAlteracaoDadosBancarios
        {
            get { return permiteAlteracaoDadosBancarios; }
            set { permiteAlteracaoDadosBancarios = value; }
        }

        private string codigoInstituicaoCompra;
        
        /// <summary>
        /// Código da Instituicao - Ação 216440 - Uso interno.
        /// </summary>
        public string CodigoInstituicaoCompra
        {
            get { return codigoInstituicaoCompra; }
            set { codigoInstituicaoCompra = value; }
        }

        /// <summary>
        /// Not created in the constructor, so it stays null until it is assigned.
        /// </summary>
        private RetornoAutBank retornoAutBank;
        /// <summary>
        /// Retorno da Autenticação Bancária.
        /// </summary>
        public RetornoAutBank RetornoAutBank
        {
            get { return retornoAutBank; }
            set { retornoAutBank = value; }
        }
    }
}
