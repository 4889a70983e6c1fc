namespace TELVOVIO.CalcOper.DML
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Classe responsavel por identificar
    /// os valores de taxa de controle
    /// </summary>
    public class ParametrosTaxaControle
    {
        /// <summary>
        /// Representam os tipos name do radioButtonlist
        /// </summary>
        public enum TiposValores
        {
            /// <summary>
            /// SOLIC
            /// </summary>
            Solicitado = 0,
            /// <summary>
            /// Valor liberado
            /// </summary>
            Liberacao = 1,
            /// <summary>
            /// IOF
            /// </summary>
            IOF = 2,
            /// <summary>
            /// DC
            /// </summary>
            DespesaComissao = 3
        }

        /// <summary>
        /// O Enum serve apenas para conversão de valores.
        /// </summary>
        public enum TiposFinanciaDebita
        {
            /// <summary>
            /// Nenhuma opção.
            /// </summary>
            NaoDefinido = 0,

            /// <summary>
            /// Valor da taxa deve ser financiado.
            /// </summary>
            Financia = 1,

            /// <summary>
            /// Valor da taxa deve ser debitado.
            /// </summary>
            Debita = 2
        }

        /// <summary>
        /// Representam os parametros que serão enviados
        /// para o banco passando esses 3 valores (string do parametro, o tipo e o total)
        /// </summary>
        public class ValorSelecionado
        {
            /// <summary>
            /// Tipo do Valor da taxa TiqueToque Financia ou Debita
            /// </summary>
            public ParametrosTaxaControle.TiposFinanciaDebita Tipo { get; set; }

            /// <summary>
            /// Valor solicitado ou Valor liberado.
            /// </summary>
            public ParametrosTaxaControle.TiposValores TipoValor { get; set; }

            /// <summary>
            /// Posição da string para verificar se esse parametro é válido
            /// </summary>
            public int sequencial { get; set; }

            /// <summary>
            /// Posição para tipo de valor do parametro.
            /// </summary>
            public int item { get; set; }
        }
        /// <summary>
        /// Valores selecionados em uma lista, para validação
        /// </summary>
        public class ValoresSelecionados : List<ValorSelecionado>
        {
        }

        /// <summary>
        /// Retorno dos 3 valores populados atendendo a validação
        /// </summary>
        private ValoresSelecionados valoresSelecionados;
        /// <summary>
        /// The list is created the first time it is read, so this getter never returns null.
        /// Assigning null resets it to a new empty list on the next read.
        /// </summary>
        public ValoresSelecionados Valores
        {
            get
            {
                if (valoresSelecionados == null)
                {
                    valoresSelecionados = new ValoresSelecionados();
                }

                return valoresSelecionados;
            }
            set { valoresSelecionados = value; }
        }

        /// <summary>
        /// Convenio
        /// </summary>
        private string codigoConvenio;
        public string CodigoConvenio
        {
            get { return codigoConvenio; }
            set { codigoConvenio = value; }
        }

        /// <summary>
        /// Converte o tipo de Valor da taxa para essas ser nome dos radioButtonlist
        /// </summary>
        /// <param name="pTipo"></param>
        /// <returns></returns>
        public static TiposValores ConverterTiposValores(string pTipo)
        {
            // The codes run from "1" to "3" for the first three types, which is one higher than
            // the enum values. For example, "1" maps to Solicitado, whose value is 0.
            switch (pTipo)
            {
                case "1":
                    return TiposValores.Solicitado;
                case "2":
                    return TiposValores.Liberacao;
                case "3":
                    return TiposValores.IOF;
                // Any other input, including null or "4", maps to DespesaComissao, so an unknown
                // code is never rejected.
                default:
                    return TiposValores.DespesaComissao;
            }
        }
    }
}
