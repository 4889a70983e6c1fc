/*
 * Holds the parameters and result of one commission rule for a commissioned party, and provides
 * static lookups that turn the one-letter codes stored for rules into enums. Instances are marked
 * serializable, and every field travels except the Backoffice reference. The Backoffice and Faixas
 * getters build an empty object on first read, so callers never get null from them. The two
 * RetornarTipoOperacaoComissao overloads share the N/F/G constants, so a proposal operation type
 * converted to a code and back lands on the matching TipoOperacaoComissao.
 */
using System;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;
using TELVOVIO.CalcOper.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// TELVOVIO.CalcOper.DML.RegraComissao
    /// </summary>
    [Serializable]
    public class RegraComissao
    {
        #region Campos
        private int codigoComissionado;
        private int codigoRegra;
        private int seqRegra;
        private int seqTipoCalculo;
        private double valorBaseCalculo;
        private TiposCalculoComissao tipoCalculo;
        /// <summary>
        /// Excluded from serialization, so after deserialization the field is null and the
        /// Backoffice getter builds a fresh default instance instead of the one held before.
        /// </summary>
        [NonSerialized]
        private Backoffice backoffice;
        private TipoValorBaseCalculoComissao tipoValorBaseCalculo;
        private string codigoMovimentacao;
        private double valorDeducao;
        private double valorPercParaCalculo;
        private FaixasCalculoComissao faixas;
        private double valorCalc;
        private bool calculado;
        private bool possuiComissaoHistFin;
        private bool tipoPercVlrLibConfTxMax;
        #endregion
        #region Propriedades
        public int CodigoComissionado
        {
            get { return codigoComissionado; }
            set { codigoComissionado = value; }
        }

        public int CodigoRegra
        {
            get { return codigoRegra; }
            set { codigoRegra = value; }
        }

        public int SeqRegra
        {
            get { return seqRegra; }
            set { seqRegra = value; }
        }

        public int SeqTipoCalculo
        {
            get { return seqTipoCalculo; }
            set { seqTipoCalculo = value; }
        }

        public double ValorBaseCalculo
        {
            get { return valorBaseCalculo; }
            set { valorBaseCalculo = value; }
        }

        public TiposCalculoComissao TipoCalculo
        {
            get { return tipoCalculo; }
            set { tipoCalculo = value; }
        }

        public Backoffice Backoffice
        {
            get
            {
                // Lazy creation: the first read stores a new Backoffice and later reads return
                // that same instance until the setter replaces it. Assigning null makes the next
                // read create another one.
                if (backoffice == null)
                    backoffice = new Backoffice();

                return backoffice;
            }
            set { backoffice = value; }
        }

        public TipoValorBaseCalculoComissao TipoValorBaseCalculo
        {
            get { return tipoValorBaseCalculo; }
            set { tipoValorBaseCalculo = value; }
        }

        public string CodigoMovimentacao
        {
            get { return codigoMovimentacao; }
            set { codigoMovimentacao = value; }
        }

        public double ValorDeducao
        {
            get { return valorDeducao; }
            set { valorDeducao = value; }
        }

        public double ValorPercParaCalculo
        {
            get { return valorPercParaCalculo; }
            set { valorPercParaCalculo = value; }
        }

        public FaixasCalculoComissao Faixas
        {
            get
            {
                // Same lazy pattern as Backoffice: reading Faixas on a new rule creates and keeps
                // an empty FaixasCalculoComissao, so callers can use it without a null check.
                if (faixas == null)
                    faixas = new FaixasCalculoComissao();

                return faixas;
            }
            set { faixas = value; }
        }

        public double Valorcalc
        {
            get { return valorCalc; }
            set { valorCalc = value; }
        }

        public bool Calculado
        {
            get { return calculado; }
            set { calculado = value; }
        }

        public bool PossuiComissaoHistFin
        {
            get { return possuiComissaoHistFin; }
            set { possuiComissaoHistFin = value; }
        }

        public bool TipoPercVlrLibConfTxMax
        {
            get { return tipoPercVlrLibConfTxMax; }
            set { tipoPercVlrLibConfTxMax = value; }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Retorna o enum correspondente ao código de filtro pesquisado 
        /// </summary>
        /// <param name="tipofiltrocomissao">códigos separados por ; para as faixas</param>
        /// <param name="indexfaixa">Index a partir de 1 onde 1 é primeira faixa</param>
        /// <returns>enum TipoFiltroComissao</returns>
        public static TipoFiltroComissao RetornarTipoFiltroComissao(String tipofiltrocomissao, int indexfaixa)
        {
            TipoFiltroComissao retorno;
            // Splits the per-band code list on ';', and a null argument throws
            // NullReferenceException here. Codes are compared exactly, so lowercase, padded or
            // empty entries fall to SemFiltro. For "P;;S", position 2 reads the empty entry and
            // returns SemFiltro, while position 3 returns PercentualSaldo.
            string[] codigos = tipofiltrocomissao.Split(';');            

            // Every element is read, with or without a trailing ';': "P;T;" and "P;T" both give
            // ValorTac at position 2. Position 0 or below passes this check and throws
            // IndexOutOfRangeException on the next line.
            if (codigos.Length >= indexfaixa)
            { 
                // indexfaixa is 1-based, so position 1 reads the first code. For "F;X" and
                // position 2, codigos[1] is "X" and the result is TaxaCL.
                switch (codigos[indexfaixa - 1])
                {
                    case "P":
                        retorno = TipoFiltroComissao.Plano;
                        break;
                    case "T":
                        retorno = TipoFiltroComissao.ValorTac;
                        break;
                    case "F":
                        retorno = TipoFiltroComissao.ValorFinanciado;
                        break;
                    case "L":
                        retorno = TipoFiltroComissao.ValorLiberadoTotal;
                        break;
                    case "M":
                        retorno = TipoFiltroComissao.ValorLiberadoNovo;
                        break;
                    case "X":
                        retorno = TipoFiltroComissao.TaxaCL;
                        break;
                    case "S":
                        retorno = TipoFiltroComissao.PercentualSaldo;
                        break;
                    case "O":
                        retorno = TipoFiltroComissao.ValorTaxaOriginal;
                        break;
                    default:
                        retorno = TipoFiltroComissao.SemFiltro;
                        break;
                }
            }
            else
                retorno = TipoFiltroComissao.SemFiltro;

            return retorno;
        }

        /// <summary>
        /// Retorna o enum correspondente ao código pesquisado
        /// </summary>
        /// <param name="tipovalorbase"></param>
        /// <returns>enum TipoValorBaseCalculoComissao</returns>
        public static TipoValorBaseCalculoComissao RetornarTipoValorBaseCalculoComissao(String tipovalorbase)
        {
            TipoValorBaseCalculoComissao retorno;

            // Only the exact single-letter codes listed below are recognised. Anything else,
            // including null, lowercase letters or longer strings, yields NaoDefinido rather than
            // an exception.
            switch (tipovalorbase)
            {
                case "I":
                    retorno = TipoValorBaseCalculoComissao.Isento;
                    break;
                case "T":
                    retorno = TipoValorBaseCalculoComissao.ValorTac;
                    break;
                case "F":
                    retorno = TipoValorBaseCalculoComissao.ValorFinanciado;
                    break;
                case "L":
                    retorno = TipoValorBaseCalculoComissao.ValorLiberadoTotal;
                    break;
                case "M":
                    retorno = TipoValorBaseCalculoComissao.ValorLiberadoNovo;
                    break;
                case "V":
                    retorno = TipoValorBaseCalculoComissao.ValorFixo;
                    break;
                case "H":
                    retorno = TipoValorBaseCalculoComissao.HistoricoFinanceiro;
                    break;
                case "S":
                    retorno = TipoValorBaseCalculoComissao.Isento;
                    break;
                default:
                    retorno = TipoValorBaseCalculoComissao.NaoDefinido;
                    break;
            }

            return retorno;
        }

        /// <summary>
        /// These codes serve both as the case labels of the string overload and as the return
        /// values of the TipoDeOperacaoProposta overload, so editing one here keeps the two
        /// conversions consistent.
        /// </summary>
        public const string C_COMISSAO_TIPO_OPERACAO_NORMAL = "N";
        public const string C_COMISSAO_TIPO_OPERACAO_REFIN = "F";
        public const string C_COMISSAO_TIPO_OPERACAO_RENEG = "G";
        /// <summary>
        /// Retorna o enum correspondente ao código pesquisado
        /// </summary>
        /// <param name="tipooperacao"></param>
        /// <returns>enum TipoOperacaoComissao</returns>
        public static TipoOperacaoComissao RetornarTipoOperacaoComissao(String tipooperacao)
        {
            // A null or unknown code such as "R" returns NaoDefinido, and the match is
            // case-sensitive.
            switch (tipooperacao)
            {
                case C_COMISSAO_TIPO_OPERACAO_NORMAL:
                    return TipoOperacaoComissao.Normal;
                case C_COMISSAO_TIPO_OPERACAO_REFIN:
                    return TipoOperacaoComissao.Refinanciamento;
                case C_COMISSAO_TIPO_OPERACAO_RENEG:
                    return TipoOperacaoComissao.Renegociacao;
                default:
                    return TipoOperacaoComissao.NaoDefinido;
            }
        }

        /// <summary>
        /// Retorna o código de comissão correspondente ao tipo de operação da proposta
        /// </summary>
        /// <param name="pTipoOperacao"></param>
        /// <returns>código do tipo de operação da comissão</returns>
        public static String RetornarTipoOperacaoComissao(TipoDeOperacaoProposta pTipoOperacao)
        {
            // Several proposal operation types collapse onto one code: Novo and
            // PortabilidadeComCompraDeDivida give "N", while Refin, RefinComLiberacaoTroco and
            // SaqueComplementar give "F". Any type not listed returns an empty string, which
            // matches none of the three codes, so passing it to the string overload gives
            // NaoDefinido.
            switch (pTipoOperacao)
            {
                case TipoDeOperacaoProposta.Novo:
                case TipoDeOperacaoProposta.PortabilidadeComCompraDeDivida:
                     return C_COMISSAO_TIPO_OPERACAO_NORMAL;
                case TipoDeOperacaoProposta.Refin:
                case TipoDeOperacaoProposta.RefinComLiberacaoTroco:
                case TipoDeOperacaoProposta.SaqueComplementar:
                   return C_COMISSAO_TIPO_OPERACAO_REFIN;
                case TipoDeOperacaoProposta.Reneg:
                  return C_COMISSAO_TIPO_OPERACAO_RENEG;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps a rule operation type onto a representative proposal operation type: Refinancimento
        /// gives Refin, Renegociacao gives Reneg, and every other value falls back to Novo.
        /// Chaining the result into RetornarTipoOperacaoComissao therefore always yields "F", "G"
        /// or "N", never an empty string.
        /// </summary>
        public static TipoDeOperacaoProposta RetornarTiposDeOperacaoComissao(TipoRegraOperacao pTipoRegraOperacao)
        {
            switch (pTipoRegraOperacao)
            {
                case TipoRegraOperacao.Refinancimento:
                    return TipoDeOperacaoProposta.Refin;
                case TipoRegraOperacao.Renegociacao:
                    return TipoDeOperacaoProposta.Reneg;
                default:
                    return TipoDeOperacaoProposta.Novo;
            }
        }
        #endregion
    }
}
