using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Funcionamento da rotina associada a regra
    /// </summary>
    public class RegraFuncionamentoRotina
    {
        #region Campos
        /// <summary>
        /// All flags default to false, CodigoHistoricoFinanceiro to null and TipoRefCalcMargemDisp
        /// to its zero value, so a rule loaded without these settings has every option off.
        /// </summary>
        private bool habilitaBtnOpComOutrosBancos;
        private bool habilitaBtnAlteraDadosCliente;
        private bool obrigaAtualizacaoDadosCadastraisCliente;
        private bool habilitaEdicaoTxPagAntecipado;
        private bool inibeSaldoOpParc;
        /// <summary>
        /// The decree 6391 and the 365 IOC flags for reneg and refin are independent fields.
        /// Nothing in this class keeps them from both being true.
        /// </summary>
        private bool calcIocRenegRefinDecreto6391;
        private bool calcIocRenegRefin365;
        private String codigoHistoricoFinanceiro;
        /// <summary>
        /// Only a flag: the CodigoHistoricoFinanceiro setter does not consult it.
        /// </summary>
        private bool alteraHistoricoFinanceiroPadrao;
        /// <summary>
        /// The same holds for the two complementary IOC flags for change released in reneg and
        /// refin.
        /// </summary>
        private bool calcIocComplementaLibRenegRefin;
        private bool calcIocComplementar365RenegRefin;
        private TiposReferenciaCalculoMargemDisponivel tipoRefCalcMargemDisp;
        #endregion
        #region Propriedades
        /// <summary>
        /// Habilita o botão de operações com outros bancos
        /// </summary>
        public bool HabilitaBtnOpComOutrosBancos
        {
            get { return habilitaBtnOpComOutrosBancos; }
            set { habilitaBtnOpComOutrosBancos = value; }
        }

        /// <summary>
        /// Habilita o botão de alteração de dados do cliente
        /// </summary>
        public bool HabilitaBtnAlteraDadosCliente
        {
            get { return habilitaBtnAlteraDadosCliente; }
            set { habilitaBtnAlteraDadosCliente = value; }
        }

        /// <summary>
        /// Obriga a atualização dos dados cadastrais do cliente
        /// </summary>
        public bool ObrigaAtualizacaoDadosCadastraisCliente
        {
            get { return obrigaAtualizacaoDadosCadastraisCliente; }
            set { obrigaAtualizacaoDadosCadastraisCliente = value; }
        }

        /// <summary>
        /// Habilita edição do campo taxa de desconto pagamento antecipado
        /// </summary>
        public bool HabilitaEdicaoTxPagAntecipado
        {
            get { return habilitaEdicaoTxPagAntecipado; }
            set { habilitaEdicaoTxPagAntecipado = value; }
        }

        /// <summary>
        /// Inibe o saldo de operação de parcelas de refin e renegociação
        /// </summary>
        public bool InibeSaldoOpParc
        {
            get { return inibeSaldoOpParc; }
            set { inibeSaldoOpParc = value; }
        }

        /// <summary>
        /// Calcula IOC sobre Renegociação e Refinanciamento decreto 6391
        /// </summary>
        public Boolean CalcIocRenegRefinDecreto6391
        {
            get { return calcIocRenegRefinDecreto6391; }
            set { calcIocRenegRefinDecreto6391 = value; }
        }

        /// <summary>
        /// Calcula IOC sobre Renegociação e Refinanciamento com Parametro novo 365
        /// </summary>
        public Boolean CalcIocRenegRefin365
        {
            get { return calcIocRenegRefin365; }
            set { calcIocRenegRefin365 = value; }
        }

        /// <summary>
        /// Codigo do histórico financeiro da regra
        /// </summary>
        public String CodigoHistoricoFinanceiro
        {
            get { return codigoHistoricoFinanceiro; }
            set { codigoHistoricoFinanceiro = value; }
        }

        /// <summary>
        /// Se o histórico financeiro da regra pode ser alterado
        /// </summary>
        public Boolean AlteraHistoricoFinanceiroPadrao
        {
            get { return alteraHistoricoFinanceiroPadrao; }
            set { alteraHistoricoFinanceiroPadrao = value; }
        }

        /// <summary>
        /// Referência de cálculo da margem disponível
        /// </summary>
        public TiposReferenciaCalculoMargemDisponivel TipoRefCalcMargemDisp
        {
            get { return tipoRefCalcMargemDisp; }
            set { tipoRefCalcMargemDisp = value; }
        }

        /// <summary>
        /// Calcula IOC complementar para liberacao de troco em Renegociação e Refin
        /// </summary>
        public Boolean CalcIocComplementaLibRenegRefin
        {
            get { return calcIocComplementaLibRenegRefin; }
            set { calcIocComplementaLibRenegRefin = value; }
        }

        /// <summary>
        /// Calcula IOC complementar de 365 para liberacao de troco em Renegociação e Refin
        /// </summary>
        public Boolean CalcIocComplementar365RenegRefin
        {
            get { return calcIocComplementar365RenegRefin; }
            set { calcIocComplementar365RenegRefin = value; }
        }
        #endregion
    }
}
