/*
 * Keeps the backoffice release rules as a list and finds, filters, removes and tabulates them by
 * their Sequencia value rather than by list position. Every lookup scans from start to end;
 * RetornarIndiceSequencia and RemoverItemLiberacao stop at the first match, while
 * RetornarConfigLiberacao keeps the last. ToDataTable turns the list into display rows, one per
 * rule, in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TELVOVIO.CalcOper.DML
{
    [System.SerializableAttribute()]
    public class ItensRegrasLiberacoes : List<ItemRegrasLiberacoes>
    {
        /// <summary>
        /// Obtém o índice do item de regra de liberação de acordo com a sequencia dos itens no backoffice. 
        /// <para>Importante: Esse método não pode ser confundido com <see cref="List{T}.IndexOf(T)"/></para>
        /// </summary>
        /// <param name="pSequencia">Sequencia do item da liberação.</param>
        /// <returns>Indice do item.</returns>
        public short RetornarIndiceSequencia(byte pSequencia)
        {
            // With sequences 3, 5, 7 stored in that order, asking for 5 returns 1 and asking for 4
            // returns -1.
            for (short vIndice = 0; vIndice < this.Count; vIndice++)
            {
                if (this[vIndice].Sequencia == pSequencia)
                {
                    return vIndice;
                }
            }

            return -1;

        }

        /// <summary>
        /// Obtém os itesn de regras de liberação de acordo com o tipo da liberação. 
        /// </summary>
        /// <param name="pTipo">Tipo do item da liberação.</param>
        /// <returns>ItensRegrasLiberacoes.</returns>
        public ItensRegrasLiberacoes ObterLiberacoes(TiposRegraLiberacao pTipo)
        {
            // The result holds the same item objects as this list, so changes made to an item show
            // in both.
            ItensRegrasLiberacoes vRetorno = new ItensRegrasLiberacoes();
            for (short i = 0; i < this.Count; i++)
            {
                if (this[i].Tipo == pTipo)
                {
                    vRetorno.Add(this[i]);
                }
            }
            return vRetorno;
        }

        public ItemRegrasLiberacoes RetornarConfigLiberacao(int pSequencia)
        {
            // The loop does not stop at a match, so the last item with this Sequencia wins; with
            // no match, a fresh item that is not in the list is returned, never null.
            ItemRegrasLiberacoes vRetorno = new ItemRegrasLiberacoes();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Sequencia == pSequencia)
                {
                    vRetorno = this[i];
                }
            }
            return vRetorno;
        }

        /// <summary>
        /// Removes only the first item with the given Sequencia; a value with no match, including
        /// any outside 0 to 255, leaves the list unchanged.
        /// </summary>
        public void RemoverItemLiberacao(int pSequencia)
        {
            ItemRegrasLiberacoes vItemLib = null;
            foreach (ItemRegrasLiberacoes vLib in this)
            {
                if (vLib.Sequencia == pSequencia)
                {
                    vItemLib = vLib;
                    break;
                }
            }
            if (vItemLib == null)
            {
                return;
            }

            this.Remove(vItemLib);
        }

        public DataTable ToDataTable()
        {
            DataTable vDataTable = new DataTable();
            vDataTable.Columns.Add("Nr", typeof(string));
            vDataTable.Columns.Add("Benef", typeof(string));
            vDataTable.Columns.Add("AltDefBenef", typeof(bool));
            vDataTable.Columns.Add("Lib_DescLib", typeof(string));
            vDataTable.Columns.Add("AltDefLib", typeof(bool));
            vDataTable.Columns.Add("TipoLib", typeof(string));

            for (int i = 0; i < this.Count; i++)
            {

                // Beneficiario and HistoricoFinanceiro create empty objects on first read, so
                // these lines meet no null sub-object unless one was set to null; a Codigo of 12
                // and Nome "Tarifa" give "12 - Tarifa".
                string vTipoBenef = Beneficiario.ConverterTipoBeneficiarioDescricao(this[i].Beneficiario.Tipo);
                string vLib = Regra.ConverterTipoLiberacaoDescricao(this[i].TipoLiberacao);
                string vDescLib = this[i].HistoricoFinanceiro.Codigo + " - " + this[i].HistoricoFinanceiro.Nome;

                vDataTable.Rows.Add(new object[] {
                    this[i].Sequencia,
                    vTipoBenef,
                    this[i].AlteraBeneficiarioPadrao,
                    vDescLib,
                    this[i].AlteraHistoricoFinanceiroPadrao,
                    vLib
                });
            }

            return vDataTable;
        }
    }
}
