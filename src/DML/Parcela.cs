namespace TELVOVIO.CalcOper.DML
{
    using System;
    using TELVOVIO.Modulos.DML;

    /// <summary>
    /// Parcela
    /// </summary>
    [Serializable]
    public class Parcela
    {
        #region Atributos
        private string controle;
        private int numero;
        private double iOCParcela;
        private DateTime dataVencimento;
        private double principalParcela;
        private double jurosParcela;
        private double valorParcela;
        private DateTime datajuros1;
        private DateTime datajuros2;
        
        private string codigorecebedor;
        private double valortarifacontratacao;
        private string seunumero;
        private string numerocessao;
        private JDEnum.TiposFormaRecebimento formapagamento;
        private int prazo;

        // Parcelas antigas - Para pagos futuros trata-se de valores atualizados (no Firebird).
        private double principalParcelaAntigo;
        private double valorParcelaAntigo;
        private DateTime dataVencimentoAntigo;
        private double jurosParcelaAntigo;

        private TipoParcela tipoDeParcela;

        private double fatorAluguel;
        private double fatorResidual;
        private double fatorTotal;
        private double prestacaoComISS;
        private double valorResidual;
        private double valorAluguel;
        private double valorDespesa;

        private TipoDespesaParcela tipoDeDespesa;
        #endregion

        #region Propriedades

        /// <summary>
        /// Número de controle que recebe clifor + proposta + número de parcela.
        /// </summary>
        public string Controle
        {
            // This field is built from the client, the proposal and the instalment number, so it
            // must be rebuilt whenever Numero changes.
            get { return controle; }
            set { controle = value; }
        }

        /// <summary>
        /// Número da parcela
        /// </summary>
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        /// <summary>
        /// IOC da parcela 
        /// é usado para retornar o IOC referente a cada parcela 
        /// para os casos de Correção IOF por parcela
        /// </summary>
        public double IOCParcela
        {
            // This value is filled only when the tax correction is applied per instalment, and
            // otherwise it may stay at zero.
            get { return iOCParcela; }
            set { iOCParcela = value; }
        }

        /// <summary>
        /// Data de vencimento da parcela
        /// </summary>
        public DateTime DataVencimento
        {
            get { return dataVencimento; }
            set { dataVencimento = value; }
        }

        /// <summary>
        /// Valor principal da parcela
        /// </summary>
        public double PrincipalParcela
        {
            get { return principalParcela; }
            set { principalParcela = value; }
        }

        /// <summary>
        /// Valor dos juros da parcela
        /// </summary>
        public double JurosParcela
        {
            get { return jurosParcela; }
            set { jurosParcela = value; }
        }

        /// <summary>
        /// Valor da parcela
        /// </summary>
        public double ValorParcela
        {
            get { return valorParcela; }
            set { valorParcela = value; }
        }

        /// <summary>
        /// Data limite Juros1 (dt. inicio de cob. de juros) da parcela
        /// </summary>
        public DateTime Datajuros1
        {
            // Datajuros1 and Datajuros2 mark the start and end of the interest period. The class
            // does not check that the start comes before the end.
            get { return datajuros1; }
            set { datajuros1 = value; }
        }

        /// <summary>
        /// Data limite Juros2 (dt. fim de cob. de juros) da parcela
        /// </summary>
        public DateTime Datajuros2
        {
            get { return datajuros2; }
            set { datajuros2 = value; }
        }

        /// <summary>
        /// Guarda a informação do código do recebedor
        /// </summary>
        public string Codigorecebedor
        {
            get
            {
                // A null is turned into an empty string when read, so readers never see null.
                // After the first read the stored value stays empty.
                if (this.codigorecebedor == null)
                {
                    this.codigorecebedor = string.Empty;
                }

                return codigorecebedor;
            }
            set { codigorecebedor = value; }
        }

        /// <summary>
        /// Valor da tarifa de contratacao
        /// </summary>
        public double Valortarifacontratacao
        {
            get { return valortarifacontratacao; }
            set { valortarifacontratacao = value; }
        }

        /// <summary>
        /// Seunumero da parcela
        /// </summary>
        public string Seunumero
        {
            get
            {
                // This uses the same null-to-empty rule as Codigorecebedor.
                if (seunumero == null)
                {
                    seunumero = string.Empty;
                }

                return seunumero;
            }
            set { seunumero = value; }
        }

        /// <summary>
        /// Número da cessão parcela
        /// </summary>
        public string Numerocessao
        {
            get
            {
                // This uses the same null-to-empty rule as Codigorecebedor.
                if (numerocessao == null)
                {
                    numerocessao = string.Empty;
                }

                return numerocessao;
            }
            set { numerocessao = value; }
        }

        /// <summary>
        /// Forma que recebeu o pagamento da parcela (boleto 65 caracteres, boleto codigo de barras, carne, debito em conta, dinheiro, cheque, TED) 
        /// </summary>
        public JDEnum.TiposFormaRecebimento Formapagamento
        {
            get { return formapagamento; }
            set { formapagamento = value; }
        }

        /// <summary>
        /// Prazo da parcela para vencimento da data anterior
        /// </summary>
        public int Prazo
        {
            // The term counts from the previous due date, not from the contract date.
            get { return prazo; }
            set { prazo = value; }
        }

        /// <summary>
        /// Valor do principal da parcela antigo (Para Pagos e Futuros é o valor atualizado (no Firebird))
        /// </summary>
        public double PrincipalParcelaAntigo
        {
            get { return principalParcelaAntigo; }
            set { principalParcelaAntigo = value; }
        }

        /// <summary>
        /// Valor da parcela antigo (Para Pagos e Futuros é o valor atualizado (no Firebird))
        /// </summary>
        public double ValorParcelaAntigo
        {
            get { return valorParcelaAntigo; }
            set { valorParcelaAntigo = value; }
        }

        /// <summary>
        /// Data de vencimento da parcela antiga (Para Pagos e Futuros é o valor atualizado (no Firebird))
        /// </summary>
        public DateTime DataVencimentoAntigo
        {
            get { return dataVencimentoAntigo; }
            set { dataVencimentoAntigo = value; }
        }

        /// <summary>
        /// Valor dos juros da parcela antigo (Para Pagos e Futuros é o valor atualizado (no Firebird))
        /// </summary>
        public double JurosParcelaAntigo
        {
            get { return jurosParcelaAntigo; }
            set { jurosParcelaAntigo = value; }
        }

        /// <summary>
        /// Retorna Se a parcela é de juros/parcela fixa para parcelas calculadas.
        /// </summary>
        public TipoParcela TipoDeParcela
        {
            get { return tipoDeParcela; }
            set { tipoDeParcela = value; }
        }

        /// <summary>
        /// Fator do Aluguel
        /// </summary>
        public double FatorAluguel
        {
            get { return fatorAluguel; }
            set { fatorAluguel = value; }
        }

        /// <summary>
        /// Fator do Residual
        /// </summary>
        public double FatorResidual
        {
            get { return fatorResidual; }
            set { fatorResidual = value; }
        }

        /// <summary>
        /// Fator Total
        /// </summary>
        public double FatorTotal
        {
            get { return fatorTotal; }
            set { fatorTotal = value; }
        }

        /// <summary>
        /// Prestação com o ISS
        /// </summary>
        public double PrestacaoComISS
        {
            // TotalISS in Parcelas uses this value minus ValorParcela as the tax part, so this
            // field must include ValorParcela.
            get { return prestacaoComISS; }
            set { prestacaoComISS = value; }
        }

        /// <summary>
        /// Valor Residual
        /// </summary>
        public double ValorResidual
        {
            get { return valorResidual; }
            set { valorResidual = value; }
        }

        /// <summary>
        /// Valor do Aluguel
        /// </summary>
        public double ValorAluguel
        {
            get { return valorAluguel; }
            set { valorAluguel = value; }
        }

        /// <summary>
        /// Valor despesa.
        /// </summary>
        public double ValorDespesa
        {
            get { return valorDespesa; }
            set { valorDespesa = value; }
        }

        /// <summary>
        /// Guarda se a despesa é digitada ou calculada.
        /// </summary>
        public TipoDespesaParcela TipoDeDespesa
        {
            get { return tipoDeDespesa; }
            set { tipoDeDespesa = value; }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor da Classe Parcela
        /// </summary>
        /// <param name="pNumero">Número da parcela</param>
        /// <param name="pIOCParcela">IOC da parcela</param>
        /// <param name="pDataVencimento">Data de vencimento da parcela</param>
        /// <param name="pPrazo">Prazo da parcela para vencimento da data anterior</param>
        /// <param name="pPrincipalParcela">Valor principal da parcela</param>
        /// <param name="pJurosParcela">Valor dos juros da parcela</param>
        /// <param name="pValorParcela">Valor da parcela</param>
        /// <param name="pDataJuros1">Data de início de cobrança de juros</param>
        /// <param name="pDataJuros2">Data de fim de cobrança de juros</param>
        /// <param name="pTipo">Retorna se a parcela é calculada ou digitada</param>
        public Parcela(int pNumero, double pIOCParcela, DateTime pDataVencimento, int pPrazo, double pPrincipalParcela, 
                        double pJurosParcela, double pValorParcela, DateTime pDataJuros1, DateTime pDataJuros2, TipoParcela pTipo)
        {
            // This constructor leaves Controle, Formapagamento and the leasing and expense fields
            // at their default values.
            Numero = pNumero;
            IOCParcela = pIOCParcela;
            DataVencimento = pDataVencimento;
            PrincipalParcela = pPrincipalParcela;
            JurosParcela = pJurosParcela;
            ValorParcela = pValorParcela;
            Datajuros1 = pDataJuros1;
            Datajuros2 = pDataJuros2;
            Prazo = pPrazo;
            TipoDeParcela = pTipo;
        }

        /// <summary>
        /// Construtor da Classe Parcela
        /// </summary>
        /// <param name="pNumero">Número da parcela</param>
        /// <param name="pIOCParcela">IOC da parcela</param>
        /// <param name="pDataVencimento">Data de vencimento da parcela</param>
        /// <param name="pPrazo">Prazo da parcela para vencimento da data anterior</param>
        /// <param name="pPrincipalParcela">Valor principal da parcela</param>
        /// <param name="pJurosParcela">Valor dos juros da parcela</param>
        /// <param name="pValorParcela">Valor da parcela</param>
        /// <param name="pDataJuros1">Data de início de cobrança de juros</param>
        /// <param name="pDataJuros2">Data de fim de cobrança de juros</param>
        /// <param name="pTipo">Retorna se a parcela é calculada ou digitada</param>
        /// <param name="pFormaPagamento">Forma utilizada para receber o Boleto</param>
        public Parcela(int pNumero, double pIOCParcela, DateTime pDataVencimento, int pPrazo, double pPrincipalParcela,
                        double pJurosParcela, double pValorParcela, DateTime pDataJuros1, DateTime pDataJuros2, TipoParcela pTipo,
                        JDEnum.TiposFormaRecebimento pFormaPagamento)
        {
            // The only difference from the previous constructor is that this one also sets
            // Formapagamento.
            Numero = pNumero;
            IOCParcela = pIOCParcela;
            DataVencimento = pDataVencimento;
            PrincipalParcela = pPrincipalParcela;
            JurosParcela = pJurosParcela;
            ValorParcela = pValorParcela;
            Datajuros1 = pDataJuros1;
            Datajuros2 = pDataJuros2;
            Prazo = pPrazo;
            TipoDeParcela = pTipo;
            Formapagamento = pFormaPagamento;
        }

        /// <summary>
        /// Construtor da Classe Parcela
        /// </summary>
        public Parcela()
            : base()
        {
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Converte o TipoParcela em Texto.
        /// </summary>
        /// <param name="pTipo">TipoParcela</param>
        /// <returns>TipoParcela em Texto.</returns>
        public static string ConverterTipoParcela(TipoParcela pTipo)
        {
            // Digitada maps to "D" and Calculada to "C". Any other value maps to an empty string,
            // which the reverse conversion turns into NaoDefinido.
            switch (pTipo)
            {
                case TipoParcela.Digitada:
                    {
                        return "D";
                    }
                case TipoParcela.Calculada:
                    {
                        return "C";
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Converte o Texto em TipoParcela.
        /// </summary>
        /// <param name="pTipo">Texto.</param>
        /// <returns>Texto em TipoParcela.</returns>
        public static TipoParcela ConverterTipoParcela(string pTipo)
        {
            // The match is exact and case-sensitive, so "c", null and any other text all become
            // NaoDefinido.
            switch (pTipo)
            {
                case "C":
                    {
                        return TipoParcela.Calculada;
                    }
                case "D":
                    {
                        return TipoParcela.Digitada;
                    }
                default:
                    {
                        return TipoParcela.NaoDefinido;
                    }
            }
        }

        /// <summary>
        /// Converte o TipoDespesaParcela em Texto.
        /// </summary>
        /// <param name="pTipo">TipoDespesaParcela</param>
        /// <returns>TipoDespesaParcela em Texto.</returns>
        public static string ConverterTipoDespesa(TipoDespesaParcela pTipo)
        {
            // This uses the same "D"/"C" mapping as ConverterTipoParcela. Values other than
            // Digitada and Calculada become an empty string.
            switch (pTipo)
            {
                case TipoDespesaParcela.Digitada:
                    {
                        return "D";
                    }
                case TipoDespesaParcela.Calculada:
                    {
                        return "C";
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Converte o Texto em TipoDespesaParcela.
        /// </summary>
        /// <param name="pTipo">Texto.</param>
        /// <returns>Texto em TipoDespesaParcela.</returns>
        public static TipoDespesaParcela ConverterTipoDespesa(string pTipo)
        {
            // This uses the same case-sensitive match. Anything other than "C" or "D" becomes
            // NaoDefinido.
            switch (pTipo)
            {
                case "C":
                    {
                        return TipoDespesaParcela.Calculada;
                    }
                case "D":
                    {
                        return TipoDespesaParcela.Digitada;
                    }
                default:
                    {
                        return TipoDespesaParcela.NaoDefinido;
                    }
            }
        }
        #endregion
    }
}
