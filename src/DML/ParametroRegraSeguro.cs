namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// This class holds the insurance rule for a calculation: the insurance type, an optional fixed
    /// value, and the table that is used when no value is given.
    /// </summary>
    public class ParametroRegraSeguro
    {
        private TiposSeguros tipoSeguro;
        /// <summary>
        /// Nenhum, Financiado, Cobrado
        /// </summary>
        public TiposSeguros TipoSeguro
        {
            get { return tipoSeguro; }
            set { tipoSeguro = value; }
        }

        private double valorSeguro;
        /// <summary>
        /// Valor do seguro, se o seguro for 0 ou nulo a tabela sera priorizada
        /// </summary>
        public double ValorSeguro
        {
            // By the rule stated on the property, a zero value means the insurance table takes
            // priority, so zero does not mean free insurance.
            get { return valorSeguro; }
            set { valorSeguro = value; }
        }

        private bool seguroNoAto;
        /// <summary>
        /// Seguro no ato parametrizado na tabela
        /// </summary>
        public bool SeguroNoAto
        {
            get { return seguroNoAto; }
            set { seguroNoAto = value; }
        }

        private bool alteraSeguroPadrao;
        /// <summary>
        /// Indica se alteração do seguro padrão para todas as parcelas
        /// </summary>
        public bool AlteraSeguroPadrao
        {
            get { return alteraSeguroPadrao; }
            set { alteraSeguroPadrao = value; }
        }

        private TiposEmbutirSeguro tipoEmbutirSeguro;
        /// <summary>
        /// Indica se o Seguro será embutido somente Principal ou IOC ou todos(Principal/IOC)
        /// </summary>
        public TiposEmbutirSeguro TipoEmbutirSeguro
        {
            get { return tipoEmbutirSeguro; }
            set { tipoEmbutirSeguro = value; }
        }

        private string codigoTabelaSeguro;
        /// <summary>
        /// Código da tabela de Seguro
        /// </summary>
        public string CodigoTabelaSeguro
        {
            get { return codigoTabelaSeguro; }
            set { codigoTabelaSeguro = value; }
        }

        private string seguroPorParcela;
        /// <summary>
        /// Pega o valor do seguro por parcela da tabela de seguros.
        /// </summary>
        public string SeguroPorParcela
        {
            // This is stored as text rather than a number, so callers must parse it before doing
            // any arithmetic.
            get { return seguroPorParcela; }
            set { seguroPorParcela = value; }
        }


    }
}
