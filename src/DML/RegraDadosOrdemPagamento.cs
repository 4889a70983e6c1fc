/*
 * Serializable set of payment-order data for a rule: the kind of data, the bank details, and two
 * flags on whether the default bank and branch may be changed.
 */
using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraDadosOrdemPagamento
    /// </summary>
    [Serializable]
    public class RegraDadosOrdemPagamento
    {
        #region Campos
        private TiposDadosOP tipo;
        private DadoBancario dadoBancario;
        private bool alteraDefaultBanco;
        private bool alteraDefaultAgencia;
        #endregion
        #region Propriedades

        public TiposDadosOP Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public DadoBancario DadoBancario
        {
            get 
            {
                // The first read creates and keeps an empty DadoBancario, so the property never
                // returns null. Assigning null makes the next read create a new empty instance.
                if (dadoBancario == null)
                    dadoBancario = new DadoBancario();
                
                return dadoBancario; 
            }
            set { dadoBancario = value; }
        }

        public bool AlteraDefaultBanco
        {
            get { return alteraDefaultBanco; }
            set { alteraDefaultBanco = value; }
        }
        
        public bool AlteraDefaultAgencia
        {
            get { return alteraDefaultAgencia; }
            set { alteraDefaultAgencia = value; }
        }

        #endregion
    }
}
