namespace TELVOVIO.CalcOper.DML
{
    using TELVOVIO.Modulos.DML;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Define a origem de venda e afiliada financeira
    /// para serem usados na listagem de origens
    /// </summary>
    [Serializable]
    public class OrigensAuxiliares : List<OrigemAuxiliar>
    {
        /// <summary>
        /// Localiza para um Tipo de Origem em que índice esta
        /// </summary>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        public int Localizar(TiposOrigem pTipo)
        {
            // Scans in list order and returns the first entry of that type, so a duplicated type
            // hides every later entry. Returns -1 when there is no match, including on an empty
            // list.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Tipo == pTipo)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Retorna o objeto que se refere ao Tipo de Origem
        /// </summary>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        public OrigemAuxiliar RetornaOrigem(TiposOrigem pTipo)
        {
            int ind = this.Localizar(pTipo);

            // An index of -1 means not found, and the caller gets null, so it must check for null
            // before using the result.
            if (ind >= 0)
            {
                return this[ind];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Retorna o codigo da origem
        /// </summary>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        public string RetornaCodigoOrigem(TiposOrigem pTipo)
        {
            int ind = this.Localizar(pTipo);

            // When the type is missing, the caller gets an empty string instead of null, so it
            // cannot tell a missing origin from one stored with an empty code.
            if (ind >= 0)
            {
                return this[ind].Codigo;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Atualiza o codigo de Origem
        /// </summary>
        /// <param name="pTipo"></param>
        /// <param name="pCodOrgNew"></param>
        public void AtualizarCodigoOrigem(TiposOrigem pTipo, string pCodOrgNew)
        {
            bool resultado = false;

            // Unlike Localizar, this loop does not stop at the first match, so every entry with
            // that type receives the new code.
            for (int i = 0; i < this.Count; i++)
            {
                if (pTipo == this[i].Tipo)
                {
                    this[i].Codigo = pCodOrgNew;
                    resultado = true;
                }
            }

            // When no entry has the type, a new one is appended at the end, so after this call the
            // type is always present.
            if (!resultado)
            {
                this.Add(new OrigemAuxiliar() { Codigo = pCodOrgNew, Tipo = pTipo });
            }
        }

        /// <summary>
        ///  Paginar com Pesquisa
        /// </summary>
        /// <param name="pConteudo"></param>
        /// <param name="maximumRows"></param>
        /// <param name="startRowIndex"></param>
        /// <returns></returns>
        public List<OrigemAuxiliar> OrigensPaginada(string pConteudo, string pCampoPesquisa, int maximumRows, int startRowIndex)
        {
            // Only the exact text "Codigo" selects the code search; any other value, including
            // null, falls through to the description search.
            if (pCampoPesquisa == "Codigo")
            {
                // An empty or blank search text matches every entry. Otherwise the code must equal
                // the trimmed text exactly and is case-sensitive. pConteudo must not be null,
                // because Trim is called on it.
                var result =  from o in this
                       where string.IsNullOrEmpty(pConteudo.Trim()) || o.Codigo == pConteudo.Trim()
                       orderby o.Codigo
                       select o;

                // The page size is the smaller of maximumRows and the rows left after
                // startRowIndex. For example, 25 matches, start 20 and maximum 10 give 5 rows.
                // startRowIndex above the match count makes the count negative, and GetRange
                // throws.
                return result.ToList().GetRange(startRowIndex, result.Count() - startRowIndex < maximumRows ? result.Count() - startRowIndex : maximumRows);
            }
            else
            {
                // This is a case-insensitive substring match on Descricao. An empty text matches
                // every entry. An entry with a null Descricao reads as empty.
                var result =  from o in this
                       where (o.Descricao ?? string.Empty).ToUpper().Contains(pConteudo.ToUpper()) 
                       orderby o.Descricao
                       select o;

                return result.ToList().GetRange(startRowIndex, result.Count() - startRowIndex < maximumRows ? result.Count() - startRowIndex : maximumRows);
            }
        }


        /// <summary>
        /// Quantidade Pesquisa Origem
        /// </summary>
        /// <param name="pConteudo"></param>
        /// <returns></returns>
        public int OrigensPaginadaQtd(string pConteudo, string pCampoPesquisa)
        {
            // The filters must stay identical to OrigensPaginada so that the count agrees with the
            // pages. The orderby has no effect on the count.
            if (pCampoPesquisa == "Codigo")
            {
                return (from o in this
                        where string.IsNullOrEmpty(pConteudo.Trim()) || o.Codigo == pConteudo.Trim()
                        orderby o.Codigo
                        select o).Count();
            }
            else
            {
                return (from o in this 
                        where (o.Descricao ?? string.Empty).ToUpper().Contains(pConteudo.ToUpper()) 
                        orderby o.Descricao 
                        select o).Count();
            }
        }
    }
}
