/*
 * Holds an expense policy record: code, description, status, registration date, a commission flag
 * and a collection of items. Status converts to and from the single letters "A" and "I". Anything
 * unrecognised in either direction falls back to active. Clone produces a copy whose item
 * collection is rebuilt from clones of each item, so changing the copy's items leaves the
 * original's alone.
 */
using System;


namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class PoliticaDespesa : ICloneable
    {
        #region Atributos

        private int codigo;
        private string descricao;
        private StatusPoliticaDespesa status;
        private DateTime dataCadastro;
        /// <summary>
        /// Left null until it is first read through Itens, whose getter creates an empty collection
        /// on demand.
        /// </summary>
        private ItensPoliticaDespesa itens;
        private bool possuiComissaoHistoricoFinanceiro;
        #endregion
        #region Propriedades

        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        public DateTime DataCadastro
        {
            get { return dataCadastro; }
            set { dataCadastro = value; }
        }

        public ItensPoliticaDespesa Itens
        {
            get
            {
                // Because of this lazy creation, callers never see null from Itens, even after
                // Itens is set to null, since the next read replaces it with an empty collection.
                if (itens == null)
                {
                    itens = new ItensPoliticaDespesa();
                }
                return itens;
            }
            set { itens = value; }
        }

        public bool PossuiComissaoHistoricoFinanceiro
        {
            get { return possuiComissaoHistoricoFinanceiro; }
            set { possuiComissaoHistoricoFinanceiro = value; }
        }

        public StatusPoliticaDespesa Status
        {
            get { return status; }
            set { status = value; }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Returns the position of the first item whose Item equals pItem, or -1 when none does.
        /// </summary>
        public int RetornarIndicePolitica(int pItem)
        {
            // Reads through the Itens property, so a policy with no collection gets an empty one
            // here, and the loop ends at once with -1.
            for (int i = 0; i < Itens.Count; i++)
            {
                if (Itens[i].Item == pItem)
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion
        #region Métodos Estáticos
        public static string ConverterStatusPoliticaDespesa(StatusPoliticaDespesa pStatus)
        {
            switch (pStatus)
            {
                case StatusPoliticaDespesa.Ativo:
                    return "A";
                case StatusPoliticaDespesa.Inativo:
                    return "I";
                default:
                    return "A";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "i", null or any other string falls to the
        /// default and becomes Ativo; converting that back gives "A", not the original text.
        /// </summary>
        public static StatusPoliticaDespesa ConverterStatusPoliticaDespesa(string pStatus)
        {
            switch (pStatus)
            {
                case "A":
                    return StatusPoliticaDespesa.Ativo;
                case "I":
                    return StatusPoliticaDespesa.Inativo;
                default:
                    return StatusPoliticaDespesa.Ativo;
            }
        }

        #endregion

        public object Clone()
        {
            PoliticaDespesa copia = new PoliticaDespesa();

            copia.codigo = codigo;
            copia.descricao = descricao;
            copia.status = status;
            copia.dataCadastro = dataCadastro;
            copia.possuiComissaoHistoricoFinanceiro = possuiComissaoHistoricoFinanceiro;

            // Builds a fresh collection rather than sharing the reference.
            copia.itens = new ItensPoliticaDespesa();
            // Iterating Itens rather than itens means that cloning a policy whose collection was
            // never created also gives the source an empty collection, and the copy gets one too.
            foreach (ItemPoliticaDespesa item in Itens)
            {
                copia.itens.Add((ItemPoliticaDespesa)item.Clone());
            }
            return copia;

        }

    }
}
