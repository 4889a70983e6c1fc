/*
 * Describes a beneficiary (name, document, type, address, code and short name) and converts
 * TipoBeneficiario between three forms: a one-character code, the member name used as a key, and a
 * three-letter grouping. The constructor creates an empty Endereco and CpfCnpj, so a new instance
 * has both ready to fill. Code and name conversions come in matched pairs, and unrecognized input
 * falls back to NaoDefinido. ObterListaTipoBeneficiarios builds the name-to-description list whose
 * keys ConverterTipoBeneficiarioDescricao accepts.
 */
using TELVOVIO.Modulos.DML;
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable]
    public class Beneficiario
    {
        string nome; public string Nome { get { return nome; } set { nome = value; } }
        CpfCnpj cpfCnpj; public CpfCnpj CpfCnpj { get { return cpfCnpj; } set { cpfCnpj = value; } }
        TipoBeneficiario tipo; public TipoBeneficiario Tipo { get { return tipo; } set { tipo = value; } }
        Endereco endereco; public Endereco Endereco { get { return endereco; } set { endereco = value; } }
        string codigo; public string Codigo { get { return codigo; } set { codigo = value; } }
        string nomeResumido; public string NomeResumido { get { return nomeResumido; } set { nomeResumido = value; } }

        /// <summary>
        /// These two objects are created only here, unlike Cliente's create-on-read getters.
        /// Assigning null through the setters later leaves them null.
        /// </summary>
        public Beneficiario()
        {
            this.endereco = new Endereco();
            this.cpfCnpj = new CpfCnpj();
        }

        /// <summary>
        /// Retorna string do tipo do beneficiario
        /// </summary>
        public static string ConverterTipoBeneficiarioELBFRP(TipoBeneficiario pTipo)
        {
            // Collapses the type into three groups: Cliente gives "CLI", Terceiro and
            // TerceiroSemCPMF both give "TER", and every other member gives "LOJ", NaoDefinido
            // included. Because several types share one result, the result cannot be mapped back
            // to a single type.
            switch (pTipo)
            {
                case TipoBeneficiario.Cliente: return "CLI";
                case TipoBeneficiario.Terceiro: return "TER";
                case TipoBeneficiario.TerceiroSemCPMF: return "TER";
                default:
                    {
                        return "LOJ";
                    }
            }
        }

        ///<summary>Código do Beneficiário</summary>
        /// <value> Code of Beneficiario.</value>
        public static TipoBeneficiario ConverterTipoBeneficiario(string codigo)
        {
            // Each code is a single character and matching is case-sensitive. Any unlisted value,
            // null included, returns NaoDefinido. Example: "T" gives TerceiroSemCPMF, but "t"
            // gives NaoDefinido.
            switch (codigo)
            {
                case "X": return TipoBeneficiario.NaoLiberar;
                case "8": return TipoBeneficiario.Cliente;
                case "3": return TipoBeneficiario.Origem3;
                case "4": return TipoBeneficiario.Origem4;
                case "5": return TipoBeneficiario.Origem5;
                case "6": return TipoBeneficiario.Origem6;
                case "9": return TipoBeneficiario.Terceiro;
                case "T": return TipoBeneficiario.TerceiroSemCPMF;
                case "0": return TipoBeneficiario.Diversos;
                case "Q": return TipoBeneficiario.OutraOrigem4;
                case "P": return TipoBeneficiario.Portabilidade;
                case "F": return TipoBeneficiario.Fornecedor;
                case "S": return TipoBeneficiario.Seguradora;

                default: return TipoBeneficiario.NaoDefinido;
            }
        }

        ///<summary>Código do Beneficiário</summary>
        /// <value> Code of Beneficiario.</value>
        public static string ConverterTipoBeneficiario(TipoBeneficiario pTipo)
        {
            // Inverse of the overload above with the same thirteen codes, so every code it
            // recognizes survives a round trip. NaoDefinido and any other member return an empty
            // string, so "Z" becomes NaoDefinido and then "".
            switch (pTipo)
            {
                case TipoBeneficiario.NaoLiberar: return "X";
                case TipoBeneficiario.Cliente: return "8";
                case TipoBeneficiario.Terceiro: return "9";
                case TipoBeneficiario.Origem3: return "3";
                case TipoBeneficiario.Origem4: return "4";
                case TipoBeneficiario.Origem6: return "6";
                case TipoBeneficiario.Diversos: return "0";
                case TipoBeneficiario.OutraOrigem4: return "Q";
                case TipoBeneficiario.Origem5: return "5";
                case TipoBeneficiario.TerceiroSemCPMF: return "T";

                case TipoBeneficiario.Portabilidade: return "P";
                case TipoBeneficiario.Fornecedor: return "F";
                case TipoBeneficiario.Seguradora: return "S";

                default: return string.Empty;
            }
        }
        public static Dictionary<string, string> ObterListaTipoBeneficiarios()
        {
            Dictionary<string, string> lista = new Dictionary<string, string>();

            // Lists every member of TipoBeneficiario keyed by its name, NaoDefinido included. If
            // two members shared one underlying value, both would print the same name and Add
            // would throw ArgumentException.
            foreach (Enum Tipo in Enum.GetValues(typeof(TipoBeneficiario)))
            {
                if (Tipo != null && Tipo.ToString().ToUpper() != string.Empty)
                {
                    // Falls back to the member name when UtilModulos.RetornarDescricaoEnum gives
                    // null or empty, so every value in the list is non-empty.
                    string descricao = UtilModulos.RetornarDescricaoEnum(Tipo);
                    if (string.IsNullOrEmpty(descricao))
                    {
                        descricao = Tipo.ToString();
                    }

                    lista.Add(Tipo.ToString(), descricao);
                }
            }
            return lista;
        }

        /// <summary>
        /// Matches exact, case-sensitive member names, such as the keys from
        /// ObterListaTipoBeneficiarios. Anything else, including null, yields NaoDefinido.
        /// </summary>
        public static TipoBeneficiario ConverterTipoBeneficiarioDescricao(string codigo)
        {
            switch (codigo)
            {
                case "NaoLiberar": return TipoBeneficiario.NaoLiberar;
                case "Cliente": return TipoBeneficiario.Cliente;
                case "Origem3": return TipoBeneficiario.Origem3;
                case "Origem4": return TipoBeneficiario.Origem4;
                case "Origem5": return TipoBeneficiario.Origem5;
                case "Origem6": return TipoBeneficiario.Origem6;
                case "Terceiro": return TipoBeneficiario.Terceiro;
                case "TerceiroSemCPMF": return TipoBeneficiario.TerceiroSemCPMF;
                case "Diversos": return TipoBeneficiario.Diversos;
                case "OutraOrigem4": return TipoBeneficiario.OutraOrigem4;
                case "Portabilidade": return TipoBeneficiario.Portabilidade;
                case "Fornecedor": return TipoBeneficiario.Fornecedor;
                case "Seguradora": return TipoBeneficiario.Seguradora;
                default: return TipoBeneficiario.NaoDefinido;
            }
        }

        /// <summary>
        /// Returns the member name spelled out literally. NaoDefinido and any unlisted member give
        /// "NaoDefinido", which the overload above maps back to NaoDefinido.
        /// </summary>
        public static string ConverterTipoBeneficiarioDescricao(TipoBeneficiario ptipo)
        {
            switch (ptipo)
            {
                case TipoBeneficiario.NaoLiberar: return "NaoLiberar";
                case TipoBeneficiario.Cliente: return "Cliente";
                case TipoBeneficiario.Terceiro: return "Terceiro";
                case TipoBeneficiario.Origem3: return "Origem3";
                case TipoBeneficiario.Origem4: return "Origem4";
                case TipoBeneficiario.Origem6: return "Origem6";
                case TipoBeneficiario.Diversos: return "Diversos";
                case TipoBeneficiario.OutraOrigem4: return "OutraOrigem4";
                case TipoBeneficiario.Origem5: return "Origem5";
                case TipoBeneficiario.TerceiroSemCPMF: return "TerceiroSemCPMF";
                case TipoBeneficiario.Portabilidade: return "Portabilidade";
                case TipoBeneficiario.Fornecedor: return "Fornecedor";
                case TipoBeneficiario.Seguradora: return "Seguradora";
                default: return "NaoDefinido";
            }
        }

    }
}
