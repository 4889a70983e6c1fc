using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Classe para as Regras de Liberações via Backoffice - ClienteWeb.
    /// </summary>
    [Serializable]
    public class ItemRegrasLiberacoes : IComparable<ItemRegrasLiberacoes>
    {
        /// <summary>
        /// Empty constructor; the reference properties are created on first read.
        /// </summary>
        public ItemRegrasLiberacoes()
        {
        }
        
        /// <summary>
        /// A byte, so sequences range from 0 to 255. It is the key used by the list lookups and by
        /// CompareTo.
        /// </summary>
        private byte sequencia;
        /// <summary>
        /// Sequência da Liberação.
        /// </summary>
        public byte Sequencia
        {
            get { return sequencia; }
            set { sequencia = value; }
        }

        private Beneficiario beneficiario;
        /// <summary>
        /// Beneficiário.
        /// </summary>
        public Beneficiario Beneficiario
        {
            get {
                // Created on first read, so Beneficiario is never null when read through this
                // property.
                if (beneficiario == null)
                {
                    beneficiario = new Beneficiario();
                }
                return beneficiario; 
            }
            set { beneficiario = value; }
        }

        private bool alteraBeneficiarioPadrao;
        /// <summary>
        /// Indica se o operador poderá alterar o beneficiário na liberação.
        /// </summary>
        public bool AlteraBeneficiarioPadrao
        {
            get { return alteraBeneficiarioPadrao; }
            set { alteraBeneficiarioPadrao = value; }
        }

        private HistoricoFinanceiro historicoFinanceiro;
        /// <summary>
        /// Histórico Financeiro (Descrição da Liberação).
        /// </summary>
        public HistoricoFinanceiro HistoricoFinanceiro
        {
            get {
                // Created on first read, so ToDataTable can read Codigo and Nome without a null
                // check.
                if (historicoFinanceiro == null)
                {
                    historicoFinanceiro = new HistoricoFinanceiro();
                }
                return historicoFinanceiro; 
            }
            set { historicoFinanceiro = value; }
        }

        private bool alteraHistoricoFinanceiroPadrao;
        /// <summary>
        /// Indica se o operador poderá alterar o histórico Financeiro (descrição) na liberação.
        /// </summary>
        public bool AlteraHistoricoFinanceiroPadrao
        {
            get { return alteraHistoricoFinanceiroPadrao; }
            set { alteraHistoricoFinanceiroPadrao = value; }
        }

        private TiposRegraLiberacao tipo;
        /// <summary>
        /// Tipo de Regra Liberação.
        /// </summary>
        public TiposRegraLiberacao Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private TiposLiberacao tipoLiberacao;
        /// <summary>
        /// Tipo de Liberação.
        /// </summary>
        public TiposLiberacao TipoLiberacao
        {
            get { return tipoLiberacao; }
            set { tipoLiberacao = value; }
        }

    
        #region IComparable<ItemRegrasLiberacoes> Members

        /// <summary>
        /// Orders rules only by Sequencia, so List.Sort puts them in release sequence. A null other
        /// throws, and equal sequences compare as 0, which leaves their relative order unspecified.
        /// </summary>
        public int CompareTo(ItemRegrasLiberacoes other)
        {
            return this.Sequencia.CompareTo(other.Sequencia);
        }

        #endregion
    }
}
