/*
 * Serializable list of Comissao items that totals their values by how each is charged and finds an
 * item's position by its Item number. Both SomarValores overloads use one pass over the list.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable]
    public class Comissoes : List<Comissao>
    {
        /// <summary>Somar os valores</summary> <param name="pValorFinancia">out</param> <param name="pValorDebita">out</param> <param name="pValorOutros">out</param> 
        public void SomarValores(out double pValorFinancia, out double pValorDebita, out double pValorOutros)
        {
            pValorOutros = 0;
            pValorFinancia = 0;
            pValorDebita = 0;
            // Each non-exempt item lands in exactly one total, and Financia takes precedence over
            // Debita. Exempt items count nowhere. Example: 100 financed, 50 debited, 30 neither
            // and 20 exempt give 100, 50, 30. An empty list gives zeros.
            for (int n = 0; n < this.Count; n++)
            {
                if (!this[n].Isentar)
                {
                    if (this[n].Financia)
                    {
                        pValorFinancia += this[n].Valor;
                    }
                    else
                    {
                        if (this[n].Debita)
                        {
                            pValorDebita += this[n].Valor;
                        }
                        else
                        {
                            pValorOutros += this[n].Valor;
                        }
                    }
                }
            }
        }

        ///<summary>Somar os valores </summary>
        public void SomarValores(out double pValorFinancia, out double pValorOutros)
        {
            double valorDebita;
            SomarValores(out pValorFinancia, out valorDebita, out pValorOutros);
            // Folds the debited total into the others total, so the example above gives 100 and
            // 80.
            pValorOutros += valorDebita;
        }

        /// <summary>Retornar o indice do item</summary>
        public int RetornarIndiceDoItem(int pItem)
        {
            // Returns the index of the first item whose Item matches, or -1 if none does.
            for (int n = 0; n < this.Count; n++)
            {
                if (this[n].Item == pItem)
                {
                    return n;
                }
            }
            return -1;
        }
    }
}
