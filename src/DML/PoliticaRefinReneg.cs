/*
 * Holds a refinancing/renegotiation policy: identifier, description, registration date, a validity
 * period given by start and end dates, status and a lazily created rules object. Its static
 * methods translate the enums used by the policy to and from stored codes: numbers for status, and
 * one-letter or one-digit strings for the rest. Most string-to-enum converters match exactly and
 * send unknown input to a NaoDefinido value, while the status and IOF converters fall back to
 * their first value instead. Clone returns an independent deep copy by serialising the whole
 * object graph to memory and reading it back.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class PoliticaRefinReneg
    {
        #region Atributos

        private Int32 id;
        private string descricao;
        private DateTime dataCadastro;
        private DateTime dataIni;
        private DateTime dataFim;
        private StatusPoliticaRefinReneg status;
        /// <summary>
        /// Created empty on the first read of RegrasRefinReneg, so the property never returns null.
        /// </summary>
        private RegrasRefinReneg regrasRefinReneg;

        #endregion
        #region Propriedades

        public Int32 Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        public DateTime DataCadastro
        {
            get { return dataCadastro; }
            set { dataCadastro = value; }
        }

        public DateTime DataIni
        {
            get { return dataIni; }
            set { dataIni = value; }
        }

        public DateTime DataFim
        {
            get { return dataFim; }
            set { dataFim = value; }
        }

        public StatusPoliticaRefinReneg Status
        {
            get { return status; }
            set { status = value; }
        }

        public RegrasRefinReneg RegrasRefinReneg
        {
            get 
            {
                if (regrasRefinReneg == null)
                {
                    regrasRefinReneg = new RegrasRefinReneg();
                }
                return regrasRefinReneg; 
            }
            set { regrasRefinReneg = value; }
        }

        #endregion
        #region Métodos Estáticos

        /// <summary>
        /// Ativo is stored as 1 and Inativo as 2; any other value is written as 1, so it reads back
        /// as Ativo.
        /// </summary>
        public static Int32 ConverterStatusPoliticaRefinReneg(StatusPoliticaRefinReneg pStatus)
        {
            switch (pStatus)
            {
                case StatusPoliticaRefinReneg.Ativo:
                    return 1;
                case StatusPoliticaRefinReneg.Inativo:
                    return 2;

                default:
                    return 1;
            }


        }

        /// <summary>
        /// Only 1 and 2 are recognised; 0, 3 or a negative number all come back as Ativo rather
        /// than raising an error.
        /// </summary>
        public static StatusPoliticaRefinReneg ConverterStatusPoliticaRefinReneg(Int32 pStatus)
        {
            switch (pStatus)
            {
                case 1:
                    return StatusPoliticaRefinReneg.Ativo;
                case 2:
                    return StatusPoliticaRefinReneg.Inativo;

                default:
                    return StatusPoliticaRefinReneg.Ativo;
            }


        }


        /// <summary>
        /// NaoDefinido and any unlisted value both give an empty string, which the reverse
        /// converter turns back into NaoDefinido.
        /// </summary>
        public static string ConverterTipoTaxaCalculoSaldoDevedor(TiposTaxaCalculoSaldoDevedor pTipoTaxa)
        {
            switch (pTipoTaxa)
            {
                case TiposTaxaCalculoSaldoDevedor.NaoDefinido:
                    return string.Empty;
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosApropriacao_AP:
                    return "A";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosCet:
                    return "C";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosNominal:
                    return "N";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosCliente_CL:
                    return "L";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the other string converters, this one compares after ToUpper, so "c" and "C" both
        /// give TaxaJurosCet. The argument must not be null, because ToUpper is called on it, while
        /// an empty or unknown string leaves the NaoDefinido start value.
        /// </summary>
        public static TiposTaxaCalculoSaldoDevedor ConverterTipoTaxaCalculoSaldoDevedor(string pTipoTaxa)
        {
            TiposTaxaCalculoSaldoDevedor retorno = TiposTaxaCalculoSaldoDevedor.NaoDefinido;

            if (pTipoTaxa.ToUpper() == "A")
            {
                retorno = TiposTaxaCalculoSaldoDevedor.TaxaJurosApropriacao_AP;
            }
            else if (pTipoTaxa.ToUpper() == "C")
            {
                retorno = TiposTaxaCalculoSaldoDevedor.TaxaJurosCet;
            }
            else if (pTipoTaxa.ToUpper() == "L")
            {
                retorno = TiposTaxaCalculoSaldoDevedor.TaxaJurosCliente_CL;
            }
            else if (pTipoTaxa.ToUpper() == "N")
            {
                retorno = TiposTaxaCalculoSaldoDevedor.TaxaJurosNominal;
            }
            return retorno;
        }

        /// <summary>
        /// The codes are the digits "1" to "3" as strings; NaoDefinido and unknown values give an
        /// empty string.
        /// </summary>
        public static string ConverterTiposDescontoParcelasVencer(TipoDescontoParcelaVencer pTipo)
        {
            switch (pTipo)
            {
                case TipoDescontoParcelaVencer.Faixa:
                    return "1";

                case TipoDescontoParcelaVencer.PercentualPorParcela:
                    return "2";

                case TipoDescontoParcelaVencer.PercentualPorSaldoAberto:
                    return "3";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Comparison is exact, so " 1" with a space or an empty string yields NaoDefinido; a null
        /// string also reaches the default branch.
        /// </summary>
        public static TipoDescontoParcelaVencer ConverterTiposDescontoParcelasVencer(string pTipo)
        {
            switch (pTipo)
            {
                case "1":
                    return TipoDescontoParcelaVencer.Faixa;

                case "2":
                    return TipoDescontoParcelaVencer.PercentualPorParcela;

                case "3":
                    return TipoDescontoParcelaVencer.PercentualPorSaldoAberto;

                default:
                    return TipoDescontoParcelaVencer.NaoDefinido;
            }
        }

        /// <summary>
        /// Only the uppercase letters "B" and "O" are recognised; anything else, null included,
        /// yields NaoDefinido, which the reverse method writes as an empty string.
        /// </summary>
        public static TipoFiltroBackOperAcordoRefinReneg ConverterTipoFiltroBackOperAcordoRefinReneg(string pTipo)
        {
            switch (pTipo)
            {
                case "B":
                    return TipoFiltroBackOperAcordoRefinReneg.BackOficce;
                case "O":
                    return TipoFiltroBackOperAcordoRefinReneg.OperacaoBackOficce;
                default:
                    return TipoFiltroBackOperAcordoRefinReneg.NaoDefinido;
            }
        }

        public static string ConverterTipoFiltroBackOperAcordoRefinReneg(TipoFiltroBackOperAcordoRefinReneg pTipo)
        {
            switch (pTipo)
            {
                case TipoFiltroBackOperAcordoRefinReneg.BackOficce:
                    return "B";
                case TipoFiltroBackOperAcordoRefinReneg.OperacaoBackOficce:
                    return "O";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Usuario, Grupo and Cobradora map to "U", "G" and "C"; NaoDefinido has no code and
        /// produces an empty string.
        /// </summary>
        public static string ConverterTipoRegraAcessoRegraRefinReneg(TipoRegraAcessoRegraRefinReneg pTipo)
        {
            switch (pTipo)
            {
                case TipoRegraAcessoRegraRefinReneg.Usuario:
                    return "U";
                case TipoRegraAcessoRegraRefinReneg.Grupo:
                    return "G";
                case TipoRegraAcessoRegraRefinReneg.Cobradora:
                    return "C";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// This is case-sensitive: "u" gives NaoDefinido, not Usuario.
        /// </summary>
        public static TipoRegraAcessoRegraRefinReneg ConverterTipoRegraAcessoRegraRefinReneg(string pTipo)
        {
            switch (pTipo)
            {
                case "U":
                    return TipoRegraAcessoRegraRefinReneg.Usuario;
                case "G":
                    return TipoRegraAcessoRegraRefinReneg.Grupo;
                case "C":
                    return  TipoRegraAcessoRegraRefinReneg.Cobradora;
                default:
                    return TipoRegraAcessoRegraRefinReneg.NaoDefinido;
            }
        }

        /// <summary>
        /// Unknown or null codes are treated as "0", NormalComAliquotaVigente, so this converter
        /// never reports an undefined type.
        /// </summary>
        public static TipoCalculoIOFNovaOperacao ConverterTipoCalculoIOFNovaOperacao(string pTipo)
        {
            switch (pTipo)
            {
                case "0":
                    return TipoCalculoIOFNovaOperacao.NormalComAliquotaVigente;
                case "1":
                    return TipoCalculoIOFNovaOperacao.ComplementarComAliquotaOriginal;
                default:
                    return TipoCalculoIOFNovaOperacao.NormalComAliquotaVigente;
            }
            
        }

        /// <summary>
        /// Any value other than ComplementarComAliquotaOriginal is written as "0", which keeps the
        /// stored code within the two values the reverse method reads.
        /// </summary>
        public static string ConverterTipoCalculoIOFNovaOperacao(TipoCalculoIOFNovaOperacao pTipo)
        {
            switch (pTipo)
            {
                case TipoCalculoIOFNovaOperacao.NormalComAliquotaVigente:
                    return "0";
                case TipoCalculoIOFNovaOperacao.ComplementarComAliquotaOriginal:
                    return "1";
                default:
                    return "0";
            }

        }

        #endregion
        #region Métodos

        /// <summary>
        /// Serialises this object with BinaryFormatter and deserialises it, so the result shares no
        /// references with the original, including the RegrasRefinReneg object. Every type
        /// reachable from this instance must carry the Serializable attribute, or Serialize throws.
        /// </summary>
        public PoliticaRefinReneg Clone()
        {
            BinaryFormatter oFormatter = new BinaryFormatter();
            MemoryStream oStream = new MemoryStream();
            oFormatter.Serialize(oStream, this);
            // The stream position is at the end after writing, so it is moved back to the start
            // before Deserialize reads.
            oStream.Seek(0, SeekOrigin.Begin);
            PoliticaRefinReneg oResponse = (PoliticaRefinReneg)oFormatter.Deserialize(oStream);

            oStream.Close();
            oStream.Flush();
            oStream.Dispose();

            return oResponse;        
        }
        #endregion
    }
}
