using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Objeto que representa a classe da operação original a ser refinanciada.
    /// </summary>
    [Serializable]
    public class OperacaoOriginalRenegociacao
    {
        private string numeroOperacao;
        /// <summary>
        /// Número da Operação Original.
        /// </summary>
        public string NumeroOperacao
        {
            get { return numeroOperacao; }
            set { numeroOperacao = value; }
        }

        private DateTime database;
        /// <summary>
        /// Database a ser usada no cálculo da Operação.
        /// </summary>
        public DateTime Database
        {
            get { return database; }
            set { database = value; }
        }

        private double taxaAP;
        /// <summary>
        /// Taxa a ser usada no cálculo do Antecipado.
        /// </summary>
        public double TaxaAP
        {
            get { return taxaAP; }
            set { taxaAP = value; }
        }

        /// <summary>
        /// Set directly or from Converter; it is not derived from Parcelas.Count, so the two can
        /// differ.
        /// </summary>
        private int quantidadeParcelas;
        /// <summary>
        /// Quantidate de parcelas usadas no cálculo da operação.
        /// </summary>
        public int QuantidadeParcelas
        {
            get { return quantidadeParcelas; }
            set { quantidadeParcelas = value; }
        }

        private ParcelasOriginaisRenegociacao parcelas;
        /// <summary>
        /// Parcelas da Operação Original a ser refinanciada.
        /// </summary>
        public ParcelasOriginaisRenegociacao Parcelas
        {
            get {
                // Created on first read, so SomarValorPrincipalParcelas can call into Parcelas
                // without a null check.
                if (parcelas == null)
                {
                    parcelas = new ParcelasOriginaisRenegociacao();
                }
                return parcelas; 
            }
            set { parcelas = value; }
        }

        /// <summary>
        /// Summed over the whole list by OperacoesOriginaisRenegociacao.SomarIocComplementar365.
        /// </summary>
        private double valorIocComplementar365;
        /// <summary>
        /// IOC Complementar de 3,65%.
        /// </summary>
        public double ValorIocComplementar365
        {
            get { return valorIocComplementar365; }
            set { valorIocComplementar365 = value; }
        }

        private string codigoBackoffice;
        /// <summary>
        /// Código da Instalação da Operação Original a não ser refinanciada.
        /// </summary>
        public string CodigoBackoffice
        {
            get { return codigoBackoffice; }
            set { codigoBackoffice = value; }
        }

        private string codigoInstalacao;
        /// <summary>
        /// Código da Instalação da Operação a ser refinanciada.
        /// </summary>
        public string CodigoInstalacao
        {
            get { return codigoInstalacao; }
            set { codigoInstalacao = value; }
        }
    }
}
