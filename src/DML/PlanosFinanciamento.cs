using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	/// <summary>
	/// Coleção de Objetos de Planos de Financiamento
	/// </summary>
	public class PlanosFinanciamento : List<PlanoFinanciamento>
    {
        #region Atributos
        private string codigoTabFin;
        /// <summary>
        /// This field holds the result of the last lookup and is overwritten on every call to
        /// either Localizar method. Until the first call it holds 0, not -1.
        /// </summary>
        private int indiceLocalizado;
        #endregion

        #region Propriedades
        /// <summary>
        /// Guarda o codigo da tabela de financiamento da qual o plano pertence
        /// </summary>
        public string CodigoTabelaFinanciamento
        {
            get
            {
                return codigoTabFin;
            }

            set
            {
                codigoTabFin = value;
            }
        }

        /// <summary>
        /// Guarda o indice do ultimo plano localizado
        /// </summary>
        public int IndiceLocalizado
        {
            get { return this.indiceLocalizado; }
            set { this.indiceLocalizado = value; }
        }
        #endregion
        #region Métodos
		/// <summary>
		/// Construtor com Código de Tabela de Financiamento
		/// </summary>
		/// <param name="pCodigoTabelaFinanciamento">Código da tabela de Financiamento</param>
		public PlanosFinanciamento(string pCodigoTabelaFinanciamento)
		{
            this.CodigoTabelaFinanciamento = pCodigoTabelaFinanciamento;
		}

        /// <summary>
        /// Construtor
        /// </summary>
        public PlanosFinanciamento()
            : base()
        {
        }

		/// <summary>
		/// Localiza o índice do Financiamento para a Quantidade de parcelas
		/// </summary>
		/// <param name="pQuantidadeParcela">Quantidade de parcelas</param>
		/// <returns>Index do objeto para quantidade de parcelas</returns>
		public int LocalizarIndexParc(int pQuantidadeParcela)
		{
            int index = -1;
			// The loop does not stop at a match, so when several plans share the same count, the
			// index of the last one is returned.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].QuantidadeParcela == pQuantidadeParcela)
				{
					index = i;
				}
			}
            // The result is stored even when it is -1, so IndiceLocalizado always reflects the
            // latest lookup.
            this.IndiceLocalizado = index;
            return index;
		}
        #endregion
        /// <summary>
        /// Localiza o indexador para faixa de parcelas informado
        /// </summary>
        /// <param name="pQuantidadeParcela">Quantidade de parcelas para localizar o indexador</param>
        /// <returns>Index do objeto para a faixa de quantidade de parcelas</returns>
        public int LocalizarIndexParcFaixa(int pQuantidadeParcela)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Both bounds are inclusive. For example, a plan from 12 to 24 matches 12, 18 and
                // 24. The first matching plan wins when ranges overlap. A plan whose final value
                // is lower than its start never matches.
                if (this[i].QuantidadeParcela <= pQuantidadeParcela && this[i].QuantidadeParcelaFinal >= pQuantidadeParcela)
                {
                    this.IndiceLocalizado = i;
                    return i;
                }
            }

            // -1 means no range covers the count. It is stored so that the previous result is not
            // kept.
            this.IndiceLocalizado = -1;
            return -1;
        }
	}
}
