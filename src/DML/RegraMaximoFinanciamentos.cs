using System;
using System.Collections.Generic;
using System.Data;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraMaximoFinanciamentos
    /// </summary>
    [Serializable]
    public class RegraMaximoFinanciamentos : List<RegraMaximoFinanciamento>
    {        

        #region Campos
        private TiposMaximoFinanciamento tipo;
        #endregion
        #region Propriedades
        public TiposMaximoFinanciamento Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Converte o item para uma datatable para exibição no portal
        /// </summary>
        /// <returns></returns>
        public DataTable ToDataTable()
        {
            // Every column is text for display. Tipo is not included.
            DataTable dt = new DataTable();

            dt.Columns.Add("Idade", typeof(String));
            dt.Columns.Add("MaxFinanciado", typeof(String));
            dt.Columns.Add("MaxPrazo", typeof(String));
            dt.Columns.Add("Risco", typeof(String));

            foreach (RegraMaximoFinanciamento item in this)
            {
                // The "n2" format follows the current culture: 1234.5 shows as 1,234.50 under
                // en-US and as 1.234,50 under pt-BR. Idade and Prazo are written without
                // formatting.
                dt.Rows.Add(new object[] {
                                                item.Idade.ToString(),
                                                item.ValorMaximo.ToString("n2"),
                                                item.Prazo.ToString(),
                                                item.RiscoMaximo.ToString("n2")                                                
                                                });
            }
            return dt;
            
        }
        #region Linq

        /// <summary>
        /// Recupera a regra de financiamento por idade
        /// </summary>
        /// <param name="pIdade">Idade do cliente</param>
        /// <returns></returns>
        public RegraMaximoFinanciamento RetornarRegraFinanciamentoPorIdade(int pIdade)
        {
            // Never returns null. With no match the caller gets a new rule with every value zero,
            // which is not held in the list. When several entries share the age, the loop keeps
            // going and the last one wins.
            RegraMaximoFinanciamento _regra = new RegraMaximoFinanciamento();

            foreach (RegraMaximoFinanciamento item in this)
            {
                if (item.Idade == pIdade)
                {
                    _regra = item;
                }
            }
            return _regra;
        }

        /// <summary>
        /// Remove uma regra de financiamento da regra principal por idade
        /// Caso haja mais de uma será removido ambos
        /// </summary>
        /// <param name="pIdade">Idade do cliente</param>
        public void RemoverRegraFinanciamentoPorIdade(int pIdade)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Idade == pIdade)
                {
                    this.Remove(this[i]);
                    // Step back because removal shifts the next element into index i. Without
                    // this, of two adjacent entries with the same age the second would stay in the
                    // list.
                    i--;
                }
            }
        }
        #endregion
        #endregion
    }
}
