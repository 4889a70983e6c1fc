/*
 * Holds a customer's registration record as mutable properties and converts the short codes for
 * person type, marital status, sex and bank account type to and from their enums. The nested
 * objects (documents, group, phones, addresses, bank data, references, origins) are created on
 * first read, so callers can reach into them without null checks. Each conversion is a pair of
 * static overloads. The one taking a code returns the enum, falling back to an Indefinido or
 * NaoDefinido member; the one taking the enum returns the code, falling back to an empty string.
 * The age calculation is handed to Datas.L_CalcIdade.
 */
using System;
using System.Collections.Generic;
using TELVOVIO.Calc;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
    public class Cliente
    {
        string codigo; public string Codigo { get { return codigo; } set { codigo = value; } }
        string codigoExterno; public string CodigoExterno { get { return codigoExterno; } set { codigoExterno = value; } }
        DateTime dataCadastro; public DateTime DataCadastro { get { return dataCadastro; } set { dataCadastro = value; } }
        TipoCadastro tipoCadastro; public TipoCadastro TipoCadastro { get { return tipoCadastro; } set { tipoCadastro = value; } }
        /// <summary>
        /// Create-on-read getter: a null field, whether never set or explicitly set to null, is
        /// replaced by a new CpfCnpj on the next read, so this property never returns null. Setting
        /// null and reading again yields a fresh empty object, not the previous one. Grupo, RgIe,
        /// Telefones, Enderecos, DadosBancarios, ReferenciasComerciais, CodigosOrigens and
        /// DadoBancarioBeneficio follow the same pattern.
        /// </summary>
        CpfCnpj cpfCnpj; public CpfCnpj CpfCnpj { get { if (cpfCnpj == null) cpfCnpj = new CpfCnpj(); return cpfCnpj; } set { cpfCnpj = value; } }
        string nome; public string Nome { get { return nome; } set { nome = value; } }
        ClienteGrupo grupo; public ClienteGrupo Grupo { get { if (grupo == null) grupo = new ClienteGrupo(); return grupo; } set { grupo = value; } }
        string nacionalidade; public string Nacionalidade { get { return nacionalidade; } set { nacionalidade = value; } }
        RgIe rgIe; public RgIe RgIe { get { if (rgIe == null) rgIe = new RgIe(); return rgIe; } set { rgIe = value; } }
        /// <summary>
        /// The ConverterTipoEstadoCivil pair below converts this value to and from its one-digit
        /// code.
        /// </summary>
        TipoEstadoCivil estadoCivil; public TipoEstadoCivil EstadoCivil { get { return estadoCivil; } set { estadoCivil = value; } }
        /// <summary>
        /// If never assigned, this stays DateTime.MinValue, and that value is what CalcularIdade
        /// passes on.
        /// </summary>
        DateTime dataNascimentoOuFundacao; public DateTime DataNascimentoOuFundacao { get { return dataNascimentoOuFundacao; } set { dataNascimentoOuFundacao = value; } }
        string naturalidade; public string Naturalidade { get { return naturalidade; } set { naturalidade = value; } }
        /// <summary>
        /// Holds null until first assigned, then either an exact TipoUF member name or an empty
        /// string.
        /// </summary>
        string naturalidadeUF;
        public string NaturalidadeUF
        {
            get { return naturalidadeUF; }
            // A null value is ignored and the current value is kept. A string is stored only if
            // Enum.IsDefined finds a TipoUF member with exactly that name, case included. Any
            // other string, including one that differs only in case, is stored as an empty string
            // instead of raising an exception.
            set
            {
                if (value != null)
                {
                    if (Enum.IsDefined(typeof(TipoUF), value))
                    {
                        naturalidadeUF = value;
                    }
                    else
                    {
                        naturalidadeUF = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// ConverterTipoSexo converts this to and from "M" or "F".
        /// </summary>
        TipoSexo sexo; public TipoSexo Sexo { get { return sexo; } set { sexo = value; } }
        string nomePai; public string NomePai { get { return nomePai; } set { nomePai = value; } }
        string nomeMae; public string NomeMae { get { return nomeMae; } set { nomeMae = value; } }
        string residenciaAtualAnos; public string ResidenciaAtualAnos { get { return residenciaAtualAnos; } set { residenciaAtualAnos = value; } }
        int residenciaAtualMeses; public int ResidenciaAtualMeses { get { return residenciaAtualMeses; } set { residenciaAtualMeses = value; } }
        Telefones telefones; public Telefones Telefones { get { if (telefones == null) telefones = new Telefones(); return telefones; } set { telefones = value; } }
        Enderecos enderecos; public Enderecos Enderecos { get { if (enderecos == null) enderecos = new Enderecos(); return enderecos; } set { enderecos = value; } }
        DadosBancarios dadosBancarios; public DadosBancarios DadosBancarios { get { if (dadosBancarios == null) dadosBancarios = new DadosBancarios(); return dadosBancarios; } set { dadosBancarios = value; } }
        /// <summary>
        /// Fixed list of the thirteen codes "001" to "013", rebuilt on every read whose count is
        /// not 13. Example: a caller adds "014" and gets the 14-item list back, but the next read
        /// clears it and refills the thirteen defaults. Replacing an element in place keeps the
        /// count at 13, so that change survives. Assigning the property always throws a plain
        /// Exception.
        /// </summary>
        List<string> listacodigosequencial; public List<string> Listacodigosequencial { get { if (listacodigosequencial == null) listacodigosequencial = new List<string>(); if (listacodigosequencial.Count != 13) { listacodigosequencial.Clear(); listacodigosequencial.Add("001"); listacodigosequencial.Add("002"); listacodigosequencial.Add("003"); listacodigosequencial.Add("004"); listacodigosequencial.Add("005"); listacodigosequencial.Add("006"); listacodigosequencial.Add("007"); listacodigosequencial.Add("008"); listacodigosequencial.Add("009"); listacodigosequencial.Add("010"); listacodigosequencial.Add("011"); listacodigosequencial.Add("012"); listacodigosequencial.Add("013"); } return listacodigosequencial; } set { throw new Exception("Cannot set read-only property 'Listacodigosequencial'"); } }
        int quantidadeDependente; public int QuantidadeDependente { get { return quantidadeDependente; } set { quantidadeDependente = value; } }
        double valorAluguel; public double ValorAluguel { get { return valorAluguel; } set { valorAluguel = value; } }
        string residenciaAnteriorAnos; public string ResidenciaAnteriorAnos { get { return residenciaAnteriorAnos; } set { residenciaAnteriorAnos = value; } }
        string residenciaAnteriorMeses; public string ResidenciaAnteriorMeses { get { return residenciaAnteriorMeses; } set { residenciaAnteriorMeses = value; } }
        string email; public string Email { get { return email; } set { email = value; } }
        string codigoB; public string CodigoB { get { return codigoB; } set { codigoB = value; } }
        string codigoIntegracao; public string CodigoIntegracao { get { return codigoIntegracao; } set { codigoIntegracao = value; } }
        int diaVencimentoFatura; public int DiaVencimentoFatura { get { return diaVencimentoFatura; } set { diaVencimentoFatura = value; } }
        string site; public string Site { get { return site; } set { site = value; } }
        bool avalista; public bool Avalista { get { return avalista; } set { avalista = value; } }
        bool enviaMalaDireta; public bool EnviaMalaDireta { get { return enviaMalaDireta; } set { enviaMalaDireta = value; } }
        Referencias referenciasComerciais; public Referencias ReferenciasComerciais { get { if (referenciasComerciais == null) referenciasComerciais = new Referencias(); return referenciasComerciais; } set { referenciasComerciais = value; } }
        bool ppe; public bool Ppe { get { return ppe; } set { ppe = value; } }
        string capitalSocial; public string CapitalSocial { get { return capitalSocial; } set { capitalSocial = value; } }
        string contato; public string Contato { get { return contato; } set { contato = value; } }
        /// <summary>
        /// Same create-on-read rule as CpfCnpj, so this property never returns null.
        /// </summary>
        OrigensAuxiliares codigosOrigens;
        public OrigensAuxiliares CodigosOrigens
        {
            get
            {
                if (codigosOrigens == null) codigosOrigens = new OrigensAuxiliares();
                return codigosOrigens;
            }
            set { codigosOrigens = value; }
        }
        string nomeRecado; public string NomeRecado { get { return nomeRecado; } set { nomeRecado = value; } }
        string nomeCartao; public string NomeCartao { get { return nomeCartao; } set { nomeCartao = value; } }
        string codigoSecretaria; public string CodigoSecretaria { get { return codigoSecretaria; } set { codigoSecretaria = value; } }
        string folha; public string Folha { get { return folha; } set { folha = value; } }
        string subOrgao; public string SubOrgao { get { return subOrgao; } set { subOrgao = value; } }
        string lotacao; public string Lotacao { get { return lotacao; } set { lotacao = value; } }
        int codigoRegimeContratacao; public int CodigoRegimeContratacao { get { return codigoRegimeContratacao; } set { codigoRegimeContratacao = value; } }
        string codigoCategoria; public string CodigoCategoria { get { return codigoCategoria; } set { codigoCategoria = value; } }
        bool recebeBeneficioCartaoBeneficio; public bool RecebeBeneficioCartaoBeneficio { get { return recebeBeneficioCartaoBeneficio; } set { recebeBeneficioCartaoBeneficio = value; } }
        /// <summary>
        /// This is a single DadoBancario, separate from DadosBancarios, and it is created empty on
        /// first read like the other nested objects.
        /// </summary>
        DadoBancario dadoBancarioBeneficio; public DadoBancario DadoBancarioBeneficio { get { if (dadoBancarioBeneficio == null) dadoBancarioBeneficio = new DadoBancario(); return dadoBancarioBeneficio; } set { dadoBancarioBeneficio = value; } }
        string observacoes; public string Observacoes { get { return observacoes; } set { observacoes = value; } }
        string senhaServidorEConsig; public string SenhaServidorEConsig { get { return senhaServidorEConsig; } set { senhaServidorEConsig = value; } }
        DateTime dataValidade; public DateTime DataValidade { get { return dataValidade; } set { dataValidade = value; } }
        DateTime dataRenovaCadastro; public DateTime DataRenovaCadastro { get { return dataRenovaCadastro; } set { dataRenovaCadastro = value; } }
        string codigoAutenticacao; public string CodigoAutenticacao { get { return codigoAutenticacao; } set { codigoAutenticacao = value; } }
        DateTime dataAutenticacao; public DateTime DataAutenticacao { get { return dataAutenticacao; } set { dataAutenticacao = value; } }
        int prazoContratoLocacao; public int PrazoContratoLocacao { get { return prazoContratoLocacao; } set { prazoContratoLocacao = value; } }
        double valorVenal; public double ValorVenal { get { return valorVenal; } set { valorVenal = value; } }
        string nireJuntaComercial; public string NireJuntaComercial { get { return nireJuntaComercial; } set { nireJuntaComercial = value; } }
        string origemCapital; public string OrigemCapital { get { return origemCapital; } set { origemCapital = value; } }
        int quantidadeFuncionarios; public int QuantidadeFuncionarios { get { return quantidadeFuncionarios; } set { quantidadeFuncionarios = value; } }
        bool possuiFiliais; public bool PossuiFiliais { get { return possuiFiliais; } set { possuiFiliais = value; } }
        int quantidadeFiliais; public int QuantidadeFiliais { get { return quantidadeFiliais; } set { quantidadeFiliais = value; } }
        string senhaCnsMargemEConsig; public string SenhaCnsMargemEConsig { get { return senhaCnsMargemEConsig; } set { senhaCnsMargemEConsig = value; } }
        double valorPatrimonio; public double ValorPatrimonio { get { return valorPatrimonio; } set { valorPatrimonio = value; } }
        string nomeAtendente; public string NomeAtendente { get { return nomeAtendente; } set { nomeAtendente = value; } }
        DateTime dataAtendimento; public DateTime DataAtendimento { get { return dataAtendimento; } set { dataAtendimento = value; } }

        /// <summary>Calcular a idade</summary>
        /// <param name="dataReferencia">Informar a data Referencia</param>
        public int CalcularIdade(DateTime dataReferencia)
        {
            // The result comes entirely from Datas.L_CalcIdade. If no birth or founding date was
            // set, the first argument is DateTime.MinValue.
            return Datas.L_CalcIdade(this.DataNascimentoOuFundacao, dataReferencia);
        }

        /// <summary>
        /// Maps the person-type letter: "J" gives CNPJ and "F" gives CPF. Any other value,
        /// including lowercase, empty or null, gives Indefinido. "F" means CPF here but Feminino in
        /// ConverterTipoSexo, so the caller must pick the overload that matches where the letter
        /// came from.
        /// </summary>
        public static TipoCpfCnpj ConverterTipoCpf_Cnpj(string tipopessoadb)
        {
            TipoCpfCnpj out_tipoPessoa;
            switch (tipopessoadb)
            {
                case "J": out_tipoPessoa = TipoCpfCnpj.CNPJ; break;
                case "F": out_tipoPessoa = TipoCpfCnpj.CPF; break;
                default: out_tipoPessoa = TipoCpfCnpj.Indefinido; break;
            }
            return out_tipoPessoa;
        }

        /// <summary>
        /// Inverse of the overload above. Indefinido or any other member yields an empty string, so
        /// an unknown letter does not survive a round trip: "X" becomes Indefinido and then "".
        /// </summary>
        public static string ConverterTipoCpf_Cnpj(TipoCpfCnpj tipopessoa)
        {
            string out_tipoPessoa;
            switch (tipopessoa)
            {
                case TipoCpfCnpj.CPF: out_tipoPessoa = "F"; break;
                case TipoCpfCnpj.CNPJ: out_tipoPessoa = "J"; break;
                default: out_tipoPessoa = string.Empty; break;
            }
            return out_tipoPessoa;
        }

        /// <summary>
        /// Recognizes codes "1" to "5" and "9". "6", "7", "8" and anything else give NaoDefinido.
        /// </summary>
        public static TipoEstadoCivil ConverterTipoEstadoCivil(string tipoestadocivildb)
        {
            TipoEstadoCivil out_tipoEstadoCivil;
            switch (tipoestadocivildb)
            {
                case "1": out_tipoEstadoCivil = TipoEstadoCivil.Solteiro; break;
                case "2": out_tipoEstadoCivil = TipoEstadoCivil.Casado; break;
                case "3": out_tipoEstadoCivil = TipoEstadoCivil.Desquitado; break;
                case "4": out_tipoEstadoCivil = TipoEstadoCivil.Divorciado; break;
                case "5": out_tipoEstadoCivil = TipoEstadoCivil.Viuvo; break;
                case "9": out_tipoEstadoCivil = TipoEstadoCivil.Outros; break;
                default: out_tipoEstadoCivil = TipoEstadoCivil.NaoDefinido; break;
            }
            return out_tipoEstadoCivil;
        }

        /// <summary>
        /// Writes back the same digits. NaoDefinido maps to an empty string, so a round trip of "7"
        /// ends as "".
        /// </summary>
        public static string ConverterTipoEstadoCivil(TipoEstadoCivil tipoestadocivil)
        {
            string out_tipoEstadoCivil;
            switch (tipoestadocivil)
            {
                case TipoEstadoCivil.Solteiro: out_tipoEstadoCivil = "1"; break;
                case TipoEstadoCivil.Casado: out_tipoEstadoCivil = "2"; break;
                case TipoEstadoCivil.Desquitado: out_tipoEstadoCivil = "3"; break;
                case TipoEstadoCivil.Divorciado: out_tipoEstadoCivil = "4"; break;
                case TipoEstadoCivil.Viuvo: out_tipoEstadoCivil = "5"; break;
                case TipoEstadoCivil.Outros: out_tipoEstadoCivil = "9"; break;
                default: out_tipoEstadoCivil = string.Empty; break;
            }
            return out_tipoEstadoCivil;
        }

        /// <summary>
        /// Only uppercase "M" and "F" are recognized, so "m" gives NaoDefinido.
        /// </summary>
        public static TipoSexo ConverterTipoSexo(string tiposexodb)
        {
            TipoSexo out_tipoSexo;
            switch (tiposexodb)
            {
                case "M": out_tipoSexo = TipoSexo.Masculino; break;
                case "F": out_tipoSexo = TipoSexo.Feminino; break;
                default: out_tipoSexo = TipoSexo.NaoDefinido; break;
            }
            return out_tipoSexo;
        }

        /// <summary>
        /// NaoDefinido and any other member give an empty string.
        /// </summary>
        public static string ConverterTipoSexo(TipoSexo tiposexo)
        {
            string out_tipoSexo;
            switch (tiposexo)
            {
                case TipoSexo.Masculino: out_tipoSexo = "M"; break;
                case TipoSexo.Feminino: out_tipoSexo = "F"; break;
                default: out_tipoSexo = string.Empty; break;
            }
            return out_tipoSexo;
        }

        /// <summary>
        /// Codes are two-character strings compared exactly, so "1" without its leading zero gives
        /// Indefinido, not CONTA_CORRENTE. Recognized codes are "01" to "03" and "11" to "13".
        /// </summary>
        public static TipoContaBancaria ConverterTipoContaBancaria(string tipocontabancariadb)
        {
            TipoContaBancaria out_tipoContaBancaria;
            switch (tipocontabancariadb)
            {
                case "01": out_tipoContaBancaria = TipoContaBancaria.CONTA_CORRENTE; break;
                case "02": out_tipoContaBancaria = TipoContaBancaria.CONTA_POUPANCA; break;
                case "03": out_tipoContaBancaria = TipoContaBancaria.CONTA_SALARIO; break;
                case "11": out_tipoContaBancaria = TipoContaBancaria.CONTA_CORRENTE_BENEFICIARIO; break;
                case "12": out_tipoContaBancaria = TipoContaBancaria.CONTA_CORRENTE_CONJUNTA; break;
                case "13": out_tipoContaBancaria = TipoContaBancaria.CONTA_POUPANCA_CONJUNTA; break;
                default: out_tipoContaBancaria = TipoContaBancaria.Indefinido; break;
            }
            return out_tipoContaBancaria;
        }

        /// <summary>
        /// Produces the zero-padded codes "01" to "03" and "11" to "13". Indefinido gives an empty
        /// string, which the overload above turns back into Indefinido.
        /// </summary>
        public static string ConverterTipoContaBancaria(TipoContaBancaria tipocontabancaria)
        {
            string out_tipoContaBancaria;
            switch (tipocontabancaria)
            {
                case TipoContaBancaria.CONTA_CORRENTE: out_tipoContaBancaria = "01"; break;
                case TipoContaBancaria.CONTA_POUPANCA: out_tipoContaBancaria = "02"; break;
                case TipoContaBancaria.CONTA_SALARIO: out_tipoContaBancaria = "03"; break;
                case TipoContaBancaria.CONTA_CORRENTE_BENEFICIARIO: out_tipoContaBancaria = "11"; break;
                case TipoContaBancaria.CONTA_CORRENTE_CONJUNTA: out_tipoContaBancaria = "12"; break;
                case TipoContaBancaria.CONTA_POUPANCA_CONJUNTA: out_tipoContaBancaria = "13"; break;
                default: out_tipoContaBancaria = string.Empty; break;
            }
            return out_tipoContaBancaria;
        }
    }
}
