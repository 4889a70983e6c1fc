using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Coleção de objetos de parcelas
    /// </summary>
    [Serializable]
    public class Parcelas : List<Parcela>
    {
        #region Atributos
        private string numeroproposta;
        #endregion

        #region Propriedades
        /// <summary>
        /// Guarda o numero de proposta
        /// </summary>
        public string Numeroproposta
        {
            get { return numeroproposta; }
            set { numeroproposta = value; }
        }

        /// <summary>
        /// Propriedade para guardar o valor total do ISS 
        /// </summary>
        public double TotalISS
        {
            // This property is recomputed on every read. Each instalment adds PrestacaoComISS
            // minus ValorParcela. For example, 105 and 100 add 5. An instalment with no tax filled
            // in gives a negative amount equal to minus ValorParcela.
            get
            {
                double ISS = 0;
                foreach (Parcela parc in this)
                {
                    ISS += (parc.PrestacaoComISS - parc.ValorParcela);
                }
                return ISS;
            }
        }

        #endregion
        #region Métodos
        /// <summary>
        /// Retorna o indice do objeto correspondente aquele número de parcela.
        /// </summary>
        /// <param name="pNumeroParcela">numero de parcela para localizar indice.</param>
        /// <returns>indice do objeto de parcela na coleção.</returns>
        public int RetornarIndiceNrParc(int pNumeroParcela)
        {
            // Returns the first instalment with the given number, or -1 when none has it.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Numero == pNumeroParcela)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Adiciona um novo objeto parcela!
        /// </summary>
        /// <param name="pParcela">Parcela a ser inserida.</param>
        /// <param name="Sobrescrever">
        /// Se True: Sobrescreve uma parcela já inserida com o mesmo número de parcela.
        /// Se False: Inclui uma parcela nova e altera o número das próximas.
        /// </param>
        public void AdicionarParcela(Parcela pParcela,bool Sobrescrever)
        {
            int ind = this.RetornarIndiceNrParc(pParcela.Numero);
            if (ind == -1)
            {
                this.Add(pParcela);
            }
            else
            {
                if (Sobrescrever)
                {
                    // The replacement goes to the end of the list, not to the old position, so the
                    // list does not stay ordered by number.
                    this.RemoveAt(ind);
                    this.Add(pParcela);
                }
                else
                {
                    // precisa criar um número de parcela novo.
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (this[i].Numero >= pParcela.Numero)
                        {
                            this[i].Numero++;
                        }
                    }
                    this.Add(pParcela);
                }
            }
        }

        /// <summary>
        /// Retorna a soma dos valores principais de todas as parcelas.
        /// </summary>
        /// <returns>valor principal total.</returns>
        public double RetornarSomaValorPrincipal()
        {
            double totalprincipal = 0;
            for (int i = 0; i < this.Count; i++)
            {
                // This sums in double precision, with no rounding. An empty list gives 0.
                totalprincipal += this[i].PrincipalParcela;
            }
            return totalprincipal;
        }
        #endregion
    }
}
