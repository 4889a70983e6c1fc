using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	[System.SerializableAttribute()]
	public class ItensPoliticaDespesa : List <ItemPoliticaDespesa>
	{
        /// <summary>
        /// Returns the PercentualMinimo1Parcela of the first item whose Item equals pItem or whose
        /// Controle equals pControle. Either match is enough, and the list order decides which one
        /// wins. Returns 0 when nothing matches or the list is empty.
        /// </summary>
        public double RetornarPercentualMinimoDespesa(int pItem, int pControle)
        {
            double vPercentual = 0;
            foreach (ItemPoliticaDespesa vItemPoliticaDespesa in this)
            {
                if (vItemPoliticaDespesa.Item == pItem || vItemPoliticaDespesa.Controle == pControle)
                {
                    vPercentual = vItemPoliticaDespesa.PercentualMinimo1Parcela;
                    break;
                }
            }

            return vPercentual;
        }

	}
}
