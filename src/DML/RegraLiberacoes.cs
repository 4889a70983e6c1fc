using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraLiberacoes
    /// </summary>
    [Serializable]
    public class RegraLiberacoes
    {
        #region Campos
        /// <summary>
        /// Parâmetro para saber de aonde dever ser buscar o histórico
        /// </summary>
        private TiposRegraObterHistoricoFinanceiroDe obterHistoricoFinanceiroDe;
        /// <summary>
        /// Itens(pessoas) que podem ter pagamentos para a regra
        /// </summary>
        private ItensRegrasLiberacoes itemRegraLiberacoes;
        /// <summary>
        /// Históricos válidos para usar na regra
        /// </summary>
        private HistoricosValidos historicosValidos;
        /// <summary>
        /// Históricos que realmente serão usando na regra. Gerado com base em HistoricosValidos definido pelo usuário
        /// </summary>
        private List<String> historicosSelecionados;
        /// <summary>
        /// Contratos que deverão ser utilizados como parâmetro para obter os históricos financeiros
        /// </summary>
        private Contratos contratoRegraLiberacoes;
        /// <summary>
        /// Parâmetro de obter Historico finan de regra,padrão isencao, onde devem ser vistos so a agencia matriz.
        /// </summary>
        private String agenciaMatriz;
        /// <summary>
        /// Critica o parametro ValidaCpfCgcBenefTerceiros 1-sim 0-não
        /// </summary>
        private Boolean validaCpfCgcBenefTerceiro;

        /// <summary>
        /// No caso do banco binário para uma regra de débito, um crédito é atribuído automaticamente conforme o histórico definido no parâmetros
        /// </summary>
        private AtribuicaoAutomatica atribuicoesAutomaticas;
        #endregion
        #region Propriedades
        /// <summary>
        /// Parâmetro para saber de aonde dever ser buscar o histórico
        /// </summary>
        public TiposRegraObterHistoricoFinanceiroDe ObterHistoricoFinanceiroDe
        {
            get { return obterHistoricoFinanceiroDe; }
            set { obterHistoricoFinanceiroDe = value; }
        }        

        /// <summary>
        /// Itens(pessoas) que podem ter pagamentos para a regra
        /// </summary>
        public ItensRegrasLiberacoes ItemRegraLiberacoes
        {
            get 
            {
                // ItemRegraLiberacoes, HistoricosValidos, ContratoRegraLiberacoes and
                // AtribuicoesAutomaticas are created empty on first read, so callers can fill them
                // without null checks. Assigning null is undone on the next read.
                if (itemRegraLiberacoes == null)
                    itemRegraLiberacoes = new ItensRegrasLiberacoes();

                return itemRegraLiberacoes; 
            }
            set { itemRegraLiberacoes = value; }
        }

        /// <summary>
        /// Históricos válidos para usar na regra
        /// </summary>
        public HistoricosValidos HistoricosValidos
        {
            get 
            {
                // Reading this property creates the collection, and from then on
                // HistoricosSelecionados rebuilds from it on every read.
                if (historicosValidos == null)
                    historicosValidos = new HistoricosValidos();

                return historicosValidos; 
            }
            set { historicosValidos = value; }
        }

        /// <summary>
        /// Históricos financeiros que realmente pertencem a Regra e serão usados para calcular as liberações
        /// </summary>
        public List<string> HistoricosSelecionados
        {
            get
            {
                if (historicosSelecionados == null)
                    historicosSelecionados = new List<string>();

                // The test uses the field, not the property, so a list given to the setter
                // survives only while HistoricosValidos has never been read or assigned. Once it
                // exists, every read clears this same list and refills it with one code per valid
                // history, in order and with duplicates kept. Items added by callers are lost, and
                // any reference obtained earlier changes too.
                if (historicosValidos != null)
                {
                    historicosSelecionados.Clear();
                    foreach (HistoricoValido historico in this.HistoricosValidos)
                    {    
                        historicosSelecionados.Add(historico.HistoricoFinanceiro.Codigo);
                    }
                }                
                
                return historicosSelecionados;
            }
            set { historicosSelecionados = value; }
        }

        /// <summary>
        /// Contratos que deverão ser utilizados como parâmetro para obter os históricos financeiros
        /// </summary>
        public Contratos ContratoRegraLiberacoes
        {
            get
            {
                if (contratoRegraLiberacoes == null)
                    contratoRegraLiberacoes = new Contratos();

                return contratoRegraLiberacoes;
            }
            set { contratoRegraLiberacoes = value; }
        }
        /// <summary>
        /// Propriedade referente ao parametro de obter Historico finan de regra	
        /// </summary>
        public string AgenciaMatriz
        {
            get { return agenciaMatriz; }
            set { agenciaMatriz = value; }
        }

        /// <summary>
        /// Validae CPF_CGC Beneficiario com CPFCNPJBeneficiariodeTerceiros para Liberacoes Benef Terceiros
        /// </summary>
        public bool ValidaCpfCgcBenefTerceiro
        {
            get { return validaCpfCgcBenefTerceiro; }
            set { validaCpfCgcBenefTerceiro = value; }
        }

        /// <summary>
        /// Propriedade que armazena os dados referentes às atribuições automáticas
        /// </summary>
        public AtribuicaoAutomatica AtribuicoesAutomaticas
        {
            get
            {
                if (atribuicoesAutomaticas == null)
                    atribuicoesAutomaticas = new AtribuicaoAutomatica();

                return atribuicoesAutomaticas;
            }
            set { atribuicoesAutomaticas = value; }
        }
        #endregion

        /// <summary>
        /// Classe para armazenar dados de atribuições automáticas da regra
        /// </summary>
        [Serializable]
        public class AtribuicaoAutomatica
        {
            /// <summary>
            /// Ativo defaults to false and the three codes to null. Nothing here requires the codes
            /// to be filled when Ativo is true, or checks them against HistoricosValidos.
            /// </summary>
            private bool ativo;
            private string historicoFinanceiroDoc;
            private string historicoFinanceiroTed;
            private string historicoFinanceiroCc;

            /// <summary>
            /// Indica se a atribuição automática está ativa nesta regra
            /// </summary>
            public Boolean Ativo
            {
                get { return ativo; }
                set { ativo = value; }
            }
            /// <summary>
            /// Histórico financeiro para DOC
            /// </summary>
            public String HistoricoFinanceiroDoc
            {
                get { return historicoFinanceiroDoc; }
                set { historicoFinanceiroDoc = value; }
            }
            /// <summary>
            /// Histórico financeiro para TED
            /// </summary>
            public String HistoricoFinanceiroTed
            {
                get { return historicoFinanceiroTed; }
                set { historicoFinanceiroTed = value; }
            }
            /// <summary>
            /// Histórico financeiro para crédito em conta
            /// </summary>
            public String HistoricoFinanceiroCc
            {
                get { return historicoFinanceiroCc; }
                set { historicoFinanceiroCc = value; }
            }
        }
    }
}
