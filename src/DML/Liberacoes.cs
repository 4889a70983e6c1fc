/*
 * Holds the releases of one proposal as a list, with module and convenio codes and a
 * per-modalidade maximum alongside, and finds, counts and sums them by Numero, beneficiary type
 * and operation number. Lookups run from start to end; most return the first match or -1, while
 * RetornarLiberacao keeps the last match. NumeroMaximo is only stored; no method here reads it.
 */
using System;
using System.Collections.Generic;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Lista de Objetos de Liberação
    /// </summary>
    [System.SerializableAttribute()]
    public class Liberacoes : List<Liberacao>
    {
        private int numeroMaximo;
        /// <summary>
        /// Número máximo de liberação de acordo com a Modalidade (Backoffice/Filtro Modalidade/Conv.)
        /// </summary>
        public int NumeroMaximo
        {
            get { return numeroMaximo; }
            set { numeroMaximo = value; }
        }

        private string numeroProposta;
        /// <summary>
        /// Número da Proposta(FUTURO)
        /// </summary>
        public string NumeroProposta
        {
            get { return numeroProposta; }
            set { numeroProposta = value; }
        }

        private string codigoModulo  ;
        /// <summary>
        /// Código do Módulo da Cliente WEB 
        /// </summary>
	    public string CodigoModulo
	    {
		    get { return codigoModulo; }
		    set { codigoModulo = value; }
	    }

        private string codigoConvenio;
        /// <summary>
        /// Código do Convênio da Cliente Web
        /// </summary>
	    public string CodigoConvenio
	    {
		    get { return codigoConvenio; }
		    set { codigoConvenio = value; }
	    }


        /// <summary>
        /// The loop has no break, so the last Liberacao with this Numero is returned; with no match
        /// a new Liberacao is returned that is not added to the list.
        /// </summary>
        public Liberacao RetornarLiberacao(int pNumero)
        {
            Liberacao vRetorno = new Liberacao();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Numero == pNumero)
                {
                    vRetorno = this[i];
                }
            }
            return vRetorno;
        }

        public bool ExisteLiberacao(int pNumero)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Numero == pNumero)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Plain sum of Valor in list order; an empty list gives 0, and 100.50 plus 200 gives
        /// 300.50, subject to double rounding.
        /// </summary>
        public double RetornarSomaValorLiberado()
        {
            double vValor = 0;
            foreach (Liberacao vLiberacao in this)
            {
                vValor = vValor + vLiberacao.Valor;
            }
            return vValor;
        }

        public int RetornarIndice(int pNumeroLiberacao)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Numero == pNumeroLiberacao)
                {
                    return i;
                }
            }
            return -1;
        }

        public List<DadoBancario> RetornarDadosBancarios()
        {
            // An empty list returns null rather than an empty list, so callers must check for
            // null.
            if (Count <= 0)
            {
                return null;
            }
            List<DadoBancario> vDadosBancarios = new List<DadoBancario>();
            for (int i = 0; i < Count; i++)
            {
                // Adds the same DadoBancario objects each Liberacao holds, in list order.
                vDadosBancarios.Add(this[i].DadoBancario);
            }
            return vDadosBancarios;
        }

        public List<int> RetornarIndices(TipoBeneficiario pTipo)
        {
            List<int> vIndices = new List<int>();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Beneficiario.Tipo == pTipo)
                {
                    vIndices.Add(i);
                }
            }
            return vIndices;
        }

        /// <summary>
        /// Finds the highest Numero among items of the given beneficiary type whose Editavel is
        /// false; numbers 1 (not editable), 3 (editable) and 2 (not editable) give 2, and no match,
        /// or only zero or negative numbers, gives 0.
        /// </summary>
        public int RetornarMaiorNumeroNaoEditavel(TipoBeneficiario pTipo)
        {
            int vResultado = 0;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Beneficiario.Tipo == pTipo && this[i].Numero > vResultado)
                {
                    if (!this[i].Editavel)
                    {
                        vResultado = this[i].Numero;
                    }
                }
            }
            return vResultado;
        }

        public int RetornarIndices(string pNumeroOperacao, string pNumeroBanco)
        {
            for (int i = 0; i < Count; i++)
            {
                // Items with a null or empty NumeroOperacao are skipped, so an empty
                // pNumeroOperacao never matches; the first item matching both the operation and
                // the bank number wins.
                if (!String.IsNullOrEmpty(this[i].NumeroOperacao))
                {
                    if (this[i].NumeroOperacao == pNumeroOperacao && this[i].DadoBancario.Banco.Numero == pNumeroBanco)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
             

	}
}
