/*
 * Carries one store/product/financing-table link as a serializable record of mutable fields, each
 * exposed through a plain get/set property with no checks.
 */
using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Relacionamento entre a loja (origem 4), o produto e a tabela de financiamento, com a TAC
    /// cobrada e o período de vigência.
    /// </summary>
    [Serializable]
    public class RelacionamentoLojaTabela
    {
        #region Campos

        private double valorTac;
        /// <summary>
        /// Generico.ConverterTipoTAC maps stored codes to this type: "P" gives
        /// PorcentagemAdValorem, and any code other than V, P, D, T or F gives NaoDefinido.
        /// </summary>
        private TiposTAC tipoTac;
        private double limiteTac;
        /// <summary>
        /// The codes are strings and start as null, while the numeric fields start at 0.
        /// </summary>
        private string codigoOrigem4;
        private string codigoProduto;
        private string codigoTabela;
        /// <summary>
        /// Both dates are DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime dataInicial;
        private DateTime dataFinal;

        #endregion

        #region Propriedades

        public double ValorTac
        {
            get { return valorTac; }
            set { valorTac = value; }
        }

        public TiposTAC TipoTac
        {
            get { return tipoTac; }
            set { tipoTac = value; }
        }

        public double LimiteTac
        {
            get { return limiteTac; }
            set { limiteTac = value; }
        }

        public string CodigoOrigem4
        {
            get { return codigoOrigem4; }
            set { codigoOrigem4 = value; }
        }

        public string CodigoProduto
        {
            get { return codigoProduto; }
            set { codigoProduto = value; }
        }

        public string CodigoTabela
        {
            get { return codigoTabela; }
            set { codigoTabela = value; }
        }

        public DateTime DataInicial
        {
            get { return dataInicial; }
            set { dataInicial = value; }
        }

        public DateTime DataFinal
        {
            get { return dataFinal; }
            set { dataFinal = value; }
        }

        #endregion
    }
}
