namespace TELVOVIO.CalcOper.DML
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Parcelas Original de Renegociação
    /// </summary>
    [Serializable]
    public class ParcelasOriginaisRenegociacao : List<ParcelaOriginalRenegociacao>
    {
        #region Métodos
        /// <summary>
        /// Localiza a parcela original a partir do numeroparcela informado.
        /// </summary>
        /// <param name="pNumeroParcela">Numero da parcela a ser localizada</param>
        /// <returns>Index da parcela</returns>
        public int Localizar(int pNumeroParcela)
        {
            // Returns the first match, or -1 when the number is absent or the list is empty.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].NumeroParcela == pNumeroParcela)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Soma todo o pricipal das parcelas originais.
        /// </summary>
        /// <returns>Valor Principal total.</returns>
        public double SomarValorPrincipal()
        {
            // This sums in double precision with no rounding. An empty list gives 0.
            double total = 0;
            for (int i = 0; i < this.Count; i++)
            {
                total += this[i].ValorPrincipal;
            }
            return total;
        }
        #endregion
    }
}
