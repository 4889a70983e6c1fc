using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	[System.SerializableAttribute()]
	public class ItensPoliticaDespesa : List <ItemPoliticaDespesa>
	{
        /// <summary>
        /// Returns the PercentualMinimo1Parcela of the first item whose Item equals pItem and whose
        /// Controle equals pControle. Returns 0 when nothing matches or the list is empty.
        /// </summary>
        public double RetornarPercentualMinimoDespesa(int pItem, int pControle)
        {
            double vPercentual = 0;
            foreach (ItemPoliticaDespesa vItemPoliticaDespesa in this)
            {
                if (vItemPoliticaDespesa.Item == pItem && vItemPoliticaDespesa.Controle == pControle)
                {
                    vPercentual = vItemPoliticaDespesa.PercentualMinimo1Parcela;
                    break;
                }
            }

            return vPercentual;
        }

	}
}
