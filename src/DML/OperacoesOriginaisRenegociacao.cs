using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Lista de Operações a serem Refinanciadas.
    /// </summary>
    [Serializable]
    public class OperacoesOriginaisRenegociacao : List<OperacaoOriginalRenegociacao>
    {
        /// <summary>
        /// Converte a Lista de coleção (DataSets) em um objeto Propria da classe OperacoesOriginaisRenegociacao.
        /// </summary>
        /// <param name="pOperacoes">Coleção de Operações a serem Refinanciadas.</param>
        /// <returns>OperacoesOriginaisRenegociacao.</returns>
        public static OperacoesOriginaisRenegociacao Converter(List<Dictionary<string, string>> pOperacoes)
        {
            // Fills only NumeroOperacao and QuantidadeParcelas; every other field keeps its
            // default value.
            OperacoesOriginaisRenegociacao vOperacoes = new OperacoesOriginaisRenegociacao();
            foreach (Dictionary<string, string> vOperacao in pOperacoes)
            {
                OperacaoOriginalRenegociacao vOperacaoOrig = new OperacaoOriginalRenegociacao();
                string vNumeroOperacao = string.Empty;
                // TryGetValue sets the out value to null when the key is missing, so the initial
                // value does not survive and NumeroOperacao becomes null.
                vOperacao.TryGetValue("NumeroOperacao", out vNumeroOperacao);
                vOperacaoOrig.NumeroOperacao = vNumeroOperacao;
                string vQuantidadeParcelas = "0";
                // A missing key also yields null here, not "0"; Convert.ToInt32(null) returns 0,
                // so the count is still 0. Non-numeric text throws FormatException.
                vOperacao.TryGetValue("QuantidadeParcelas", out vQuantidadeParcelas);
                vOperacaoOrig.QuantidadeParcelas = Convert.ToInt32(vQuantidadeParcelas);
                vOperacoes.Add(vOperacaoOrig);
            }
            return vOperacoes;
        }

        /// <summary>
        /// Retorna o maior número de parcelas entre as operações originais.
        /// </summary>
        /// <returns>Número de parcelas.</returns>
        public int MaxQuantidadeParcelas()
        {
            // Starts at 0, so an empty list, or one where every count is zero or negative, returns
            // 0.
            int vMaxParcelas = 0;
            foreach (OperacaoOriginalRenegociacao vOrigRen in this)
            {
                if (vOrigRen.QuantidadeParcelas > vMaxParcelas)
                {
                    vMaxParcelas = vOrigRen.QuantidadeParcelas;
                }
            }
            return vMaxParcelas;
        }

        /// <summary>
        /// Nota: Processa o localiza o índice na collection.
        /// </summary>
        public int Localizar(string pNumeroOperacao)
        {
            // First match by ordinal string equality; returns -1 when nothing matches.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].NumeroOperacao == pNumeroOperacao)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Plain double sum over all operations; an empty list gives 0.
        /// </summary>
        public double SomarIocComplementar365()
        {
            double vTotIoc = 0;
            for (int i = 0; i < Count; i++)
            {
                vTotIoc = vTotIoc + this[i].ValorIocComplementar365;
            }
            return vTotIoc;
        }

        public double SomarValorPrincipalParcelas()
        {
            double vTotPrincipal = 0;
            for (int i = 0; i < Count; i++)
            {
                // Calling Parcelas creates an empty collection on operations that lack one.
                vTotPrincipal = vTotPrincipal + this[i].Parcelas.SomarValorPrincipal();
            }
            return vTotPrincipal;
        }
    }
}
