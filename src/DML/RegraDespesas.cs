
/*
 * Groups the expense parameters of a rule: an expense code plus the insurance and TAC parameter
 * objects.
 */
namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraDespesas
    /// </summary>    
    public class RegraDespesas
    {
        #region Campos
        private int codigoDespesa;        
        private ParametroRegraSeguro seguro;
        private ParametrosRegraTac tac;
        #endregion
        #region Propriedades
        /// <summary>
        /// Código da despesa
        /// </summary>
        public int CodigoDespesa
        {
            get { return codigoDespesa; }
            set { codigoDespesa = value; }
        }

        /// <summary>
        /// Parâmetro o seguro
        /// </summary>
        public ParametroRegraSeguro Seguro
        {
            get 
            {
                // Seguro and Tac are each created empty on first read and then kept, so callers
                // can set their values straight away. Assigning null only defers the creation of a
                // new empty object to the next read.
                if (seguro == null)
                    seguro = new ParametroRegraSeguro();

                return seguro; 
            }
            set { seguro = value; }
        }
        /// <summary>
        /// Parâmetro do tac
        /// </summary>
        public ParametrosRegraTac Tac
        {
            get
            {
                if (tac == null)
                    tac = new ParametrosRegraTac();

                return tac;
            }
            set { tac = value; }
        }
        #endregion
    }
}
