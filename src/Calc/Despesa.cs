/*
 * Groups the calculations that make up one expense. addCalcDesp links each calculation to this
 * expense and adopts its rule when that rule is a RegraPoliticaDespesa. Calcular runs the
 * calculations in insertion order, and ValorCalculado sums their current results on every read.
 * The debit, financing and exemption flags are only stored here.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Despesa da operação. O valor é a soma dos seus cálculos (addCalcDesp); a regra da
    /// despesa é a do último cálculo incluído.
    /// </summary>
    public class Despesa : IDespesa
    {
        #region Campos

        private IDadosCalc dadosCalc;
        private Debita debitar;
        private Financia financiar;
        private bool isentar;
        /// <summary>
        /// This default stays in place when no added calculation carries a RegraPoliticaDespesa,
        /// and Clear does not reset it.
        /// </summary>
        private RegraPoliticaDespesa regraPolitica = new RegraPoliticaDespesa();
        private List<ICalcDespesaPolitica> calcDesp = new List<ICalcDespesaPolitica>();

        #endregion

        #region Construtores

        public Despesa(IDadosCalc pDadosCalc, Debita pDebita, Financia pFinancia)
        {
            dadosCalc = pDadosCalc;
            debitar = pDebita;
            financiar = pFinancia;
        }

        #endregion

        #region Propriedades

        public Debita Debitar { get { return debitar; } set { debitar = value; } }
        public Financia Financiar { get { return financiar; } set { financiar = value; } }
        public bool Isentar { get { return isentar; } set { isentar = value; } }
        public IDadosCalc DadosCalc { get { return dadosCalc; } }
        public RegraPoliticaDespesa RegraPolitica { get { return regraPolitica; } }

        /// <summary>Soma dos valores calculados.</summary>
        public double ValorCalculado
        {
            get
            {
                // Adds up results that were already produced: an empty list gives 0, and reading
                // before Calcular returns what each calculation holds at that moment.
                double valor = 0;
                for (int i = 0; i < calcDesp.Count; i++)
                    valor += calcDesp[i].ValorCalculado;
                return valor;
            }
        }

        public int CountCalcDesp { get { return calcDesp.Count; } }

        public ICalcDespesaPolitica this[int pIndice] { get { return calcDesp[pIndice]; } }

        #endregion

        #region Métodos

        public void addCalcDesp(ICalcDespesaPolitica pCalcDesp)
        {
            // Each calculation is bound to this expense. Adding the same one twice lists it twice,
            // so its result counts twice in the sum.
            pCalcDesp.Despesa = this;
            calcDesp.Add(pCalcDesp);
            RegraPoliticaDespesa regra = pCalcDesp.RegraPoliticaDespesa as RegraPoliticaDespesa;
            if (regra != null)
                regraPolitica = regra;
        }

        public void Clear()
        {
            calcDesp.Clear();
        }

        public void Calcular()
        {
            for (int i = 0; i < calcDesp.Count; i++)
                calcDesp[i].Calcular();
        }

        #endregion
    }
}
