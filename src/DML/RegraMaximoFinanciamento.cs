/*
 * Serializable row of a maximum-financing table: for one age it holds the maximum amount, term and
 * risk, plus a flag telling whether the maximum risk is checked.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraMaximoFinanciamento
    /// </summary>
    [Serializable]
    public class RegraMaximoFinanciamento : IComparable<RegraMaximoFinanciamento>
    {
        #region Campos
        /// <summary>
        /// Stored as a byte, so the sequence can only range from 0 to 255.
        /// </summary>
        private byte sequencia;
        private int idade;
        private double valorMaximo;
        private int prazo;
        private double riscoMaximo;
        private bool criticaRiscoMaximo;
        #endregion
        #region Propriedades
        public byte Sequencia
        {
            get { return sequencia; }
            set { sequencia = value; }
        }

        public int Idade
        {
            get { return idade; }
            set { idade = value; }
        }

        public double ValorMaximo
        {
            get { return valorMaximo; }
            set { valorMaximo = value; }
        }

        public int Prazo
        {
            get { return prazo; }
            set { prazo = value; }
        }

        public double RiscoMaximo
        {
            get { return riscoMaximo; }
            set { riscoMaximo = value; }
        }

        /// <summary>
        /// Critica risco máximo
        /// </summary>
        public bool CriticaRiscoMaximo
        {
            get { return criticaRiscoMaximo; }
            set { criticaRiscoMaximo = value; }
        } 
        #endregion

        #region IComparable<RegraMaximoFinanciamento> Members

        /// <summary>
        /// Ordering uses only the age, so List.Sort arranges rows by ascending Idade. Rows with
        /// equal ages compare as 0 whatever their other values, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(RegraMaximoFinanciamento other)
        {
            return idade.CompareTo(other.idade);
        }
        #endregion

    }
}
