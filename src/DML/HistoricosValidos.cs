/*
 * A list of HistoricoValido items with a LimiteLiberacaoHistoricoFinanceiroRegra flag for the
 * whole list. Items are found by the Codigo of each item's HistoricoFinanceiro.
 */
using System;
using TELVOVIO.CalcOper.DML;
namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class HistoricosValidos : System.Collections.Generic.List<HistoricoValido>
    {
        private bool limiteLiberacaoHistoricoFinanceiroRegra;
        public bool LimiteLiberacaoHistoricoFinanceiroRegra
        {
            get
            {
                return this.limiteLiberacaoHistoricoFinanceiroRegra;
            }
            set
            {
                this.limiteLiberacaoHistoricoFinanceiroRegra = value;
            }
        }

        /// <summary>
        /// Returns the first item whose HistoricoFinanceiro.Codigo equals pCodigoHistFin, or -1.
        /// Every item scanned must have HistoricoFinanceiro set, or reading Codigo throws before
        /// later items are checked.
        /// </summary>
        public int RetornarIndice(string pCodigoHistFin)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].HistoricoFinanceiro.Codigo == pCodigoHistFin)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
