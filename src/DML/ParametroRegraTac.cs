namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// This class holds one range of the contract fee by requested amount, with its type, value and
    /// limits.
    /// </summary>
    public class ParametroRegraTac
    {
        private double valorSolicitadoInicial;
        /// <summary>
        /// Valor solicitado inicial faixa da tarifa
        /// </summary>
        public double ValorSolicitadoInicial
        {
            // The class does not enforce that the initial value is no greater than the final
            // value, and it does not say whether each bound is inclusive.
            get { return valorSolicitadoInicial; }
            set { valorSolicitadoInicial = value; }
        }

        private double valorSolicitadoFinal;
        /// <summary>
        /// Valor solicitado final faixa da tarifa
        /// </summary>
        public double ValorSolicitadoFinal
        {
            get { return valorSolicitadoFinal; }
            set { valorSolicitadoFinal = value; }
        }

        private TiposTac tipo;
        /// <summary>
        /// Tac, Personalizado ou Deságio
        /// </summary>
        public TiposTac Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private double valorTac;
        /// <summary>
        /// Valor Tac
        /// </summary>
        public double ValorTac
        {
            get { return valorTac; }
            set { valorTac = value; }
        }

        private double valorTacMin;
        /// <summary>
        /// Valor Tac Mínimo
        /// </summary>
        public double ValorTacMin
        {
            // The minimum and maximum are kept with the fee value, and none of them is checked
            // against the others here.
            get { return valorTacMin; }
            set { valorTacMin = value; }
        }

        private double valorTacMax;
        /// <summary>
        /// Valor Tac Máximo
        /// </summary>
        public double ValorTacMax
        {
            get { return valorTacMax; }
            set { valorTacMax = value; }
        }
    }
}
