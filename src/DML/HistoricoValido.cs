namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Holds a financial history together with the minimum and maximum release amounts registered
    /// for it.
    /// </summary>
    public class HistoricoValido
    {

        HistoricoFinanceiro historicoFinanceiro;
        /// <summary>
        /// Objeto que representa o Histórico financeiro da CLIENTE.FINANCEIRO
        /// </summary>
        public HistoricoFinanceiro HistoricoFinanceiro
        {
            get
            {
                // Created on first read, so callers never get null here unless null is assigned
                // through the setter.
                if (historicoFinanceiro == null)
                {
                    historicoFinanceiro = new HistoricoFinanceiro();
                }
                return historicoFinanceiro;
            }
            // Assigning null is allowed; the next read replaces it with a new empty instance.
            set { historicoFinanceiro = value; }
        }

        private double valorMinimoLiberacao;
        /// <summary>
        /// Valor minimo cadastrado de uma liberação associado ao Hist. Financeiro 
        /// </summary>
        public double ValorMinimoLiberacao
        {
            get { return valorMinimoLiberacao; }
            set { valorMinimoLiberacao = value; }
        }

        private double valorMaximoLiberacao;
        /// <summary>
        /// Valor máximo cadastrado de uma liberação associado ao Hist. Financeiro 
        /// </summary>
        public double ValorMaximoLiberacao
        {
            get { return valorMaximoLiberacao; }
            set { valorMaximoLiberacao = value; }
        }
    }
}
