using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// O IOC (IOF) da operação como despesa: um único cálculo CalcIOC (this[0]), cujos
    /// parâmetros são expostos aqui. Por padrão é financiado e debitado.
    /// </summary>
    public class DespesaIOC : Despesa
    {
        #region Campos

        private CalcIOC calcIoc = new CalcIOC(ClIoc.ClSempre);

        #endregion

        #region Construtores

        public DespesaIOC(IDadosCalc pDadosCalc) : base(pDadosCalc, Debita.Debita, Financia.Financia)
        {
            addCalcDesp(calcIoc);
        }

        #endregion

        #region Propriedades

        public new CalcIOC this[int pIndice] { get { return (CalcIOC)base[pIndice]; } }

        public ClIoc TpIoc { get { return calcIoc.TpIoc; } set { calcIoc.TpIoc = value; } }
        public CalcIOC.ClFJ TpFJ { get { return calcIoc.TpFJ; } set { calcIoc.TpFJ = value; } }
        public ParamIoc ParamIoc { get { return calcIoc.ParamIoc; } set { calcIoc.ParamIoc = value; } }
        /// <summary>Data-base original: quando informada, data de referência da alíquota.</summary>
        public DateTime DtBaseOrig { get { return calcIoc.DtRefAliqIoc; } set { calcIoc.DtRefAliqIoc = value; } }
        public double PrIsentoIoc { get { return calcIoc.PrIsentoIoc; } set { calcIoc.PrIsentoIoc = value; } }
        public double PrIsentoIocAdic { get { return calcIoc.PrIsentoIocAdic; } set { calcIoc.PrIsentoIocAdic = value; } }
        public double[] VtIoc { get { return calcIoc.VtIoc; } }

        #endregion

        #region Métodos

        public void AtribuirValorIOC(double pValor)
        {
            calcIoc.AtribuirValorIOC(pValor);
        }

        /// <summary>Dimensiona o vetor de IOC por parcela, mantendo os valores existentes.</summary>
        internal void DimensionarVtIoc(int pQtdParc)
        {
            double[] vt = calcIoc.VtIoc;
            Array.Resize(ref vt, pQtdParc);
            calcIoc.VtIoc = vt;
        }

        #endregion
    }
}
