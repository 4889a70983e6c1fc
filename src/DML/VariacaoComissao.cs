/*
 * Serializable state for a change in commission: original and current rate and amount, default and
 * auxiliary rates, the original requested amount, release amounts and installment values, plus the
 * calculation method. PercentualComissaoCalculado derives a percentage from the current commission
 * and rate, and ConverterMetodoCalculo maps the method to an integer code.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable]
    public class VariacaoComissao
    {
        private bool possuiComissaoTaxaMaxima = false;
        private bool variacaoValorComissao = false;
        private double valorTaxaComissaoOriginal = 0;
        private double valorTaxaComissaoAtual = 0;
        private double valorComissaoOriginal = 0;
        private double valorComissaoAtual = 0;
        private double valorTaxaDefault = 0;
        private double valorTaxaAuxiliar = 0;
        /// <summary>
        /// Starts at the zero value of ValorMeta until set.
        /// </summary>
        private ValorMeta metodoCalculo;

        private Double valorSolicitadoOriginal = 0;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private double[] valoresLiberacoesOriginais;

        private double valorParcelaOriginal = 0;
        private double valorParcelaAuxiliar = 0;

        public bool PossuiComissaoTaxaMaxima
        {
            get { return possuiComissaoTaxaMaxima; }
            set { possuiComissaoTaxaMaxima = value; }
        }
        public bool VariacaoValorComissao
        {
            get { return variacaoValorComissao; }
            set { variacaoValorComissao = value; }
        }
        public double ValorTaxaComissaoOriginal
        {
            get { return valorTaxaComissaoOriginal; }
            set { valorTaxaComissaoOriginal = value; }
        }
        public double ValorTaxaComissaoAtual
        {
            get { return valorTaxaComissaoAtual; }
            set { valorTaxaComissaoAtual = value; }
        }
        public double ValorComissaoOriginal
        {
            get { return valorComissaoOriginal; }
            set { valorComissaoOriginal = value; }
        }
        public double ValorComissaoAtual
        {
            get { return valorComissaoAtual; }
            set { valorComissaoAtual = value; }
        }
        public double ValorTaxaDefault
        {
            get { return valorTaxaDefault; }
            set { valorTaxaDefault = value; }
        }
        public double ValorTaxaAuxiliar
        {
            get { return valorTaxaAuxiliar; }
            set { valorTaxaAuxiliar = value; }
        }

        public ValorMeta MetodoCalculo
        {
            get { return metodoCalculo; }
            set { metodoCalculo = value; }
        }
        
        public Double ValorSolicitadoOriginal
        {
            get { return valorSolicitadoOriginal; }
            set { valorSolicitadoOriginal = value; }
        }
        
        public double[] ValoresLiberacoesOriginais
        {
            get { return valoresLiberacoesOriginais; }
            set { valoresLiberacoesOriginais = value; }
        }

        public double ValorParcelaOriginal
        {
            get { return valorParcelaOriginal; }
            set { valorParcelaOriginal = value; }
        }
        public double ValorParcelaAuxiliar
        {
            get { return valorParcelaAuxiliar; }
            set { valorParcelaAuxiliar = value; }
        }
        /// <summary>
        /// Computed only from the stored fields; assignments to this property are discarded.
        /// </summary>
        public double PercentualComissaoCalculado
        {
            get
            {                
                // A current commission of zero or less gives 0.
                if (valorComissaoAtual > 0)
                {
                    if (this.MetodoCalculo == ValorMeta.ValorSolicitado)
                    {
                        // Example: current 50, current rate 2, original 60 gives 100 * 50 / (2500
                        // + 10), about 1.992. A zero current rate makes the divisor infinite, so
                        // the result is 0.
                        return 100 * (this.valorComissaoAtual / ((this.valorComissaoAtual / this.valorTaxaComissaoAtual) * 100 + (this.valorComissaoOriginal - this.valorComissaoAtual)));
                    }
                    else
                    {
                        // Algebraically this equals valorTaxaComissaoAtual, up to floating-point
                        // rounding; a zero rate again yields 0.
                        return 100 * (this.valorComissaoAtual / ((this.valorComissaoAtual / this.valorTaxaComissaoAtual) * 100));
                    }
                }
                return 0;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// ValorSolicitado maps to 0, ValorParcela to 1 and Taxa to 2; any other value also maps to
        /// 0, so it cannot be told apart from ValorSolicitado.
        /// </summary>
        public int ConverterMetodoCalculo(ValorMeta pMetodoCalculo)
        {
            switch (pMetodoCalculo)
            {
                case ValorMeta.ValorSolicitado:
                    return 0;                    
                case ValorMeta.ValorParcela:
                    return 1;                    
                case ValorMeta.Taxa:
                    return 2;                    
                default:
                    return 0;
            }                       
        }
    }
}
