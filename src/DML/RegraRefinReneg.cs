/*
 * Serializable description of a refinancing or renegotiation rule. It holds the rule's
 * identifiers, whether the original product code and origins are kept, and the financial history
 * code for the release. It also holds three sub-objects for eligibility criteria, calculation
 * criteria and write-off data. Each sub-object is created empty on first read of its property, so
 * callers can navigate into them without null checks. Serializing an instance with a formatter
 * that honours [Serializable] also walks every sub-object already created, so their types must
 * allow serialization too.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraRefinReneg
    /// </summary>
    [Serializable]
    public class RegraRefinReneg
    {
        #region Campos
        private int id;
        private String codigoProdutoOriginal;
        private String descricao;
        private bool manterCodigoProdutoOriginal;
        private bool manterOrigensOriginais;
        private RegraRefinRenegCriterioElegibilidade criterioElegibilidade;
        private RegraRefinRenegCriterioCalculo criterioCalculo;
        private RegraRefinRenegDadosBaixa dadosBaixa;
        private String codigoHistFinLiberacao;
        #endregion
        #region Propriedades
        /// <summary>
        /// Id da regra pai
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Descrição da regra
        /// </summary>
        public String Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        /// <summary>
        /// Dados do critério de elegibilidade
        /// </summary>
        public RegraRefinRenegCriterioElegibilidade CriterioElegibilidade
        {
            get 
            {
                // Lazy creation: the first read stores a new empty criteria object and later reads
                // return the same instance, so changes made through the getter persist on this
                // rule.
                if (criterioElegibilidade == null)
                    criterioElegibilidade = new RegraRefinRenegCriterioElegibilidade();

                return criterioElegibilidade; 
            }
            set { criterioElegibilidade = value; }
        }

        /// <summary>
        /// Critérios de cálculo
        /// </summary>
        public RegraRefinRenegCriterioCalculo CriterioCalculo
        {
            get 
            {
                if (criterioCalculo == null)
                    criterioCalculo = new RegraRefinRenegCriterioCalculo();

                return criterioCalculo; 
            }
            set { criterioCalculo = value; }
        }

        /// <summary>
        /// Código do produto original
        /// </summary>
        public String CodigoProdutoOriginal
        {
            get { return codigoProdutoOriginal; }
            set { codigoProdutoOriginal = value; }
        }

        /// <summary>
        /// Manter origens do produto original
        /// </summary>
        public bool ManterOrigensOriginais
        {
            get { return manterOrigensOriginais; }
            set { manterOrigensOriginais = value; }
        }

        /// <summary>
        /// Manter código do produto original
        /// </summary>
        public bool ManterCodigoProdutoOriginal
        {
            get { return manterCodigoProdutoOriginal; }
            set { manterCodigoProdutoOriginal = value; }
        }

        /// <summary>
        /// Dados da baixa
        /// </summary>
        public RegraRefinRenegDadosBaixa DadosBaixa
        {
            get 
            {
                // As with the criteria, setting DadosBaixa to null only clears it until the next
                // read, which creates a fresh empty object. The getter cannot tell whether
                // write-off data was ever loaded, since it never yields null.
                if (dadosBaixa == null)
                    dadosBaixa = new RegraRefinRenegDadosBaixa();

                return dadosBaixa; 
            }
            set { dadosBaixa = value; }
        }

        /// <summary>
        /// Código do histórico financeiro da liberação
        /// </summary>
        public String CodigoHistFinLiberacao
        {
            get { return codigoHistFinLiberacao; }
            set { codigoHistFinLiberacao = value; }
        }
        #endregion
    }
}
