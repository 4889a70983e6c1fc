/*
 * Holds a list of TAC rule entries along with two settings, FinanciarTac and DebitarTac, that
 * apply to the list as a whole.
 */
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    public class ParametrosRegraTac : List<ParametroRegraTac>
    {
        /// <summary>
        /// Both flags start false and neither setter changes the other, so both can be true at
        /// once.
        /// </summary>
        private bool financiarTac;
        /// <summary>
        /// Financiar Tac
        /// </summary>
        public bool FinanciarTac
        {
            get { return financiarTac; }
            set { financiarTac = value; }
        }

        private bool debitarTac;
        /// <summary>
        /// Debitar Tac
        /// </summary>
        public bool DebitarTac
        {
            get { return debitarTac; }
            set { debitarTac = value; }
        }
    }
}
