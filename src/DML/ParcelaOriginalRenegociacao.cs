namespace TELVOVIO.CalcOper.DML
{
    using System;

    /// <summary>
    /// Parcela Original de Renegociação
    /// </summary>
    [Serializable]
    public class ParcelaOriginalRenegociacao
    {
        #region Atributos
        /// <summary>
        /// This class only holds data about one instalment of the original contract being
        /// renegotiated. Numbers and values are not checked.
        /// </summary>
        private int numeroParcela;
        private double valorPrincipal;
        private double valorParcela;
        private DateTime dataVencimento;
        #endregion

        #region Propriedades
        /// <summary>
        /// Número da parcela original.
        /// </summary>
        public int NumeroParcela
        {
            // ParcelasOriginaisRenegociacao.Localizar looks instalments up by this number, so the
            // numbers should be unique in a list.
            get
            {
                return numeroParcela;
            }
            set
            {
                numeroParcela = value;
            }
        }

        /// <summary>
        /// Valor principal da parcela original
        /// </summary>
        public double ValorPrincipal
        {
            // ParcelasOriginaisRenegociacao.SomarValorPrincipal adds up this field.
            get
            {
                return valorPrincipal;
            }
            set
            {
                valorPrincipal = value;
            }
        }

        /// <summary>
        /// Valor da parcela original
        /// </summary>
        public double ValorParcela
        {
            get
            {
                return valorParcela;
            }
            set
            {
                valorParcela = value;
            }
        }

        /// <summary>
        /// Vencimento da parcela original
        /// </summary>
        public DateTime DataVencimento
        {
            get
            {
                return dataVencimento;
            }
            set
            {
                dataVencimento = value;
            }
        }
        #endregion
    }
}
