/*
 * Defines the application's coded error exception. It holds a catalogue of integer codes, a lookup
 * that turns a code plus string parameters into Portuguese message text, and helpers that throw.
 * The usual path is GerarErroAut(code, parameters): it calls DesErro to build the text, then
 * throws an ErroAut whose base code is always CERRO_EXCEPTION, while Codigo and Parametros keep
 * the specific code and the caller's array. ConverterMpErroBoErro translates numeric codes from
 * another layer into catalogue codes, sometimes with a parameter string, and GerarErroAutComissao
 * picks one of two catalogue codes for commission failures. ValidarSmallDate checks a date against
 * fixed bounds, and ValidarUF checks a state abbreviation against the TipoUF names.
 */
using TELVOVIO.Modulos.DML;
using TELVOVIO.Util;
using System;

namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Marks ErroAut for runtime serialization. SerializableAttribute is not inherited, so a
    /// derived exception type has to declare it itself, whatever JDErro declares.
    /// </summary>
    [Serializable]
    public class ErroAut : JDErro
    {

        /// <summary>
        /// Base of the range this class uses. Each specific code below is this value plus a small
        /// offset; for example, CERRO_CPF_INVALIDO is 90500000 + 1. CERRO_EXCEPTION sits at the top
        /// of the same range.
        /// </summary>
        public const int CODIGO_SISTEMA_ERRO = 90500000;
        /// <summary>
        /// Text that a default DateTime (DateTime.MinValue) produces from ToString in a culture
        /// with day/month order and 24-hour time. ValidarSmallDate compares fValor.ToString() with
        /// this string to recognise a date that was never filled in.
        /// </summary>
        public const string DATA__INVALIDA = "01/01/0001 00:00:00";

        /// <summary>
        /// First catalogue code. DesErro matches codes by value in a switch, so every code must
        /// stay unique: reusing a number makes two case labels equal, and the file no longer
        /// compiles. This code formats fixed text and reads no parameters.
        /// </summary>
        public const int CERRO_CPF_INVALIDO = 90500001;
        /// <summary>
        /// Fixed text with no parameters. The liberação-specific CNPJ check is the separate code
        /// CERRO_LIB_CNPJ_INVALIDO further down, which also names the liberação.
        /// </summary>
        public const int CERRO_CNPJ_INVALIDO = 90500002;
        public const int CERRO_ALT_QTD_LIBERACAO = 90500003;
        /// <summary>
        /// DesErro reads two parameters here: pAux[0] is the place and pAux[1] the maximum digit
        /// count, so the array needs at least two entries. GerarErroAut(int) supplies three blanks.
        /// DesErro(int) supplies only one, and indexing pAux[1] then throws
        /// IndexOutOfRangeException.
        /// </summary>
        public const int CERRO_MAX_DIGITO_CC = 90500004;
        /// <summary>
        /// The CERRO_LIB_ codes from here through CERRO_LIB_TPCONTA_OBRIGATORIO each read one
        /// parameter, the liberação number, from pAux[0] and place it at the end of the message.
        /// </summary>
        public const int CERRO_LIB_BANCO_INVALIDO = 90500005;
        public const int CERRO_LIB_AGENCIA_INVALIDA = 90500006;
        /// <summary>
        /// CPF and CNPJ beneficiary checks are separate codes, this one and
        /// CERRO_LIB_CNPJ_BENE_OBRIGATORIO. The caller picks one according to the person type
        /// before raising.
        /// </summary>
        public const int CERRO_LIB_CPF_BENE_OBRIGATORIO = 90500007;
        public const int CERRO_LIB_NOME_BENE_OBRIGATORIO = 90500008;
        public const int CERRO_LIB_HIST_FINANC_INVALIDO = 90500009;
        public const int CERRO_LIB_BANCO_OBRIGATORIO = 90500010;
        public const int CERRO_LIB_AGENCIA_OBRIGATORIO = 90500011;
        public const int CERRO_LIB_AGENCIADV_OBRIGATORIO = 90500012;
        public const int CERRO_LIB_CONTADV_OBRIGATORIO = 90500013;
        public const int CERRO_LIB_CONTA_OBRIGATORIO = 90500014;
        public const int CERRO_LIB_VALOR_OBRIGATORIO = 90500015;
        public const int CERRO_LIB_TPCONTA_OBRIGATORIO = 90500016;
        /// <summary>
        /// The required-field codes for convênio, módulo and proposal number produce fixed text and
        /// read no parameters.
        /// </summary>
        public const int CERRO_CONVENIO_OBRIGATORIO = 90500017;
        public const int CERRO_MODULO_OBRIGATORIO = 90500018;
        public const int CERRO_NRPROP_OBRIGATORIO = 90500019;
        /// <summary>
        /// Takes two parameters in this order: pAux[0] is the rejected date text and pAux[1] the
        /// liberação number. With {"X","2"} the text reads "Data X é inválida. Liberação 2".
        /// </summary>
        public const int CERRO_LIB_DATA_INVALIDA = 90500020;
        public const int CERRO_LIB_HIST_FINANC_OBRIGATORIO = 90500021;
        public const int CERRO_LIB_BENEFICIARIO_OBRIGATORIO = 90500022;
        /// <summary>
        /// Fixed text, even though DesErro runs it through String.Format. Any parameters passed are
        /// ignored.
        /// </summary>
        public const int CERRO_LIB_OBRIGATORIO = 90500023;
        public const int CERRO_LIB_CNPJ_BENE_OBRIGATORIO = 90500024;
        public const int CERRO_LIB_CPF_INVALIDO = 90500025;
        public const int CERRO_LIB_CNPJ_INVALIDO = 90500026;
        public const int CERRO_USUARIO_OBRIGATORIO = 90500027;
        /// <summary>
        /// pAux[0] is the minimum length, shown as a number of positions for the observação text.
        /// </summary>
        public const int CERRO_TAMANHO_MINIMO_OBS = 90500028;
        public const int CERRO_USUARIO_INVALIDO = 90500029;
        /// <summary>
        /// The CERRO_BDIV_ codes cover data about goods (bens), and all of them produce fixed text
        /// without parameters.
        /// </summary>
        public const int CERRO_BDIV_COD_OBRIGATORIO = 90500030;
        public const int CERRO_BDIV_TP_OBRIGATORIO = 90500031;
        public const int CERRO_BDIV_VLR_OBRIGATORIO = 90500032;
        public const int CERRO_BDIV_QTD_OBRIGATORIO = 90500033;
        public const int CERRO_BDIV_TPCOD_INVALIDO = 90500034;
        public const int CERRO_BDIV_COD_INVALIDO = 90500035;
        public const int CERRO_BDIV_NRGAR_OBRIGATORIO = 90500036;
        public const int CERRO_BDIV_NRPROP_INVALIDO = 90500037;
        /// <summary>
        /// Fixed text stating the rule that the guarantee number must be empty when a good is being
        /// added.
        /// </summary>
        public const int CERRO_BDIV_NRGAR_INVALIDO = 90500038;
        /// <summary>
        /// One message covers both an invalid table and one that was not found. The plan code on
        /// the next line follows the same pattern.
        /// </summary>
        public const int CERRO_TABFIN_TABINVALIDA = 90500039;
        public const int CERRO_PLNFIN_PLNINVALIDA = 90500040;
        /// <summary>
        /// Fixed text. ConverterMpErroBoErro maps input 561 to this code.
        /// </summary>
        public const int CERRO_ORIGEM_INVALIDA = 90500041;
        public const int CERRO_COD_DECISAO_OBRIGATORIO = 90500042;
        public const int CERRO_NR_DECISAO_OBRIGATORIO = 90500043;
        /// <summary>
        /// pAux[0] is appended straight after the period with no space, so {"X"} yields "Tipo de
        /// IOC inválido.X". An empty string leaves the fixed text alone.
        /// </summary>
        public const int CERRO_TIPO_IOC_INVALIDO = 90500044;
        /// <summary>
        /// Fixed text that points at the PRDTATUAL field as the source of the system date.
        /// </summary>
        public const int CERRO_DATA_DO_SISTEMA = 90500045;
        /// <summary>
        /// The CERRO_REL_ codes are required-field checks for report settings; none reads a
        /// parameter.
        /// </summary>
        public const int CERRO_REL_CODSIS_OBRIGATORIO = 90500046;
        public const int CERRO_REL_DIRCONF_OBRIGATORIO = 90500047;
        public const int CERRO_REL_DIRSAIDA_OBRIGATORIO = 90500048;
        public const int CERRO_REL_NOMEREL_OBRIGATORIO = 90500049;
        public const int CERRO_REL_SIGLACLIENTE_OBRIGATORIO = 90500050;
        /// <summary>
        /// Fixed text with no parameter. The expense variant,
        /// CERRO_DESPESA_TIPO_CALCULO_NAO_SUPORTADO, carries the calculation type in pAux[0].
        /// </summary>
        public const int CERRO_TABELA_TIPO_CALCULO_NAO_SUPORTADO = 90500051;
        /// <summary>
        /// Empty-origin codes for origins 1, 2, 3 and 5 are grouped here. The codes for origins 4
        /// and 6 are CERRO_ORIGEM4_VAZIA and CERRO_ORIGEM6_VAZIA, defined further down with higher
        /// values.
        /// </summary>
        public const int CERRO_ORIGEM1_VAZIA = 90500052;
        public const int CERRO_ORIGEM2_VAZIA = 90500053;
        public const int CERRO_ORIGEM3_VAZIA = 90500054;
        public const int CERRO_ORIGEM5_VAZIA = 90500055;
        /// <summary>
        /// Fixed text. ConverterMpErroBoErro maps input 542 to this code.
        /// </summary>
        public const int CERRO_OPERADOR_INVALIDO = 90500056;
        /// <summary>
        /// The CERRO_PARC_ codes validate a single installment record, and all produce fixed text.
        /// </summary>
        public const int CERRO_PARC_NUMPARC_INVALIDO = 90500057;
        public const int CERRO_PARC_DTVENC_INVALIDO = 90500058;
        public const int CERRO_PARC_DTJR1_INVALIDO = 90500059;
        public const int CERRO_PARC_DTJR2_INVALIDO = 90500060;
        public const int CERRO_PARC_VLRPRINC_INVALIDO = 90500061;
        public const int CERRO_PARC_VLRJR_INVALIDO = 90500062;
        public const int CERRO_PARC_TPPAG_INVALIDO = 90500063;
        /// <summary>
        /// Same pattern as CERRO_TIPO_IOC_INVALIDO: pAux[0] is concatenated after the period with
        /// no separator.
        /// </summary>
        public const int CERRO_TIPO_PESSOA_IOC_INVALIDO = 90500064;
        /// <summary>
        /// Most CERRO_CLIENTE_ codes from here place pAux[0] after "do" to name whose record
        /// failed. CERRO_CLIENTE_IE_INVALIDO and CERRO_CLIENTE_DATAFUNDACAO_INVALIDO refer to the
        /// company and read nothing.
        /// </summary>
        public const int CERRO_CLIENTE_CODIGO_OBRIGATORIO = 90500065;
        public const int CERRO_CLIENTE_CPFCNPJ_INVALIDO = 90500066;
        public const int CERRO_CLIENTE_NOME_OBRIGATORIO = 90500067;
        public const int CERRO_CLIENTE_TIPOPESSOA_INVALIDO = 90500068;
        public const int CERRO_CLIENTE_RENDA_OBRIGATORIO = 90500069;
        public const int CERRO_CLIENTE_NACIONALIDADE_INVALIDO = 90500070;
        /// <summary>
        /// pAux[0] names the party. The text produced for this code reports the RG as required.
        /// </summary>
        public const int CERRO_CLIENTE_RG_INVALIDO = 90500071;
        public const int CERRO_CLIENTE_IE_INVALIDO = 90500072;

        public const int CERRO_CLIENTE_ESTADOCIVIL_INVALIDO = 90500074;
        public const int CERRO_CLIENTE_DATANASCIMENTO_INVALIDO = 90500075;
        public const int CERRO_CLIENTE_DATAFUNDACAO_INVALIDO = 90500076;
        public const int CERRO_CLIENTE_SEXO_INVALIDO = 90500077;
        /// <summary>
        /// The address codes read two parameters: pAux[0] identifies the address and pAux[1] the
        /// party. For example, {"1","X"} gives "Logradouro do endereço 1 do X é obrigatório."
        /// </summary>
        public const int CERRO_CLIENTE_LOGRADOURO_OBRIGATORIO = 90500078;
        public const int CERRO_CLIENTE_BAIRRO_OBRIGATORIO = 90500079;
        public const int CERRO_CLIENTE_CIDADE_OBRIGATORIO = 90500080;
        public const int CERRO_CLIENTE_CEP_OBRIGATORIO = 90500081;
        public const int CERRO_CLIENTE_UF_OBRIGATORIO = 90500082;
        /// <summary>
        /// Fixed text reporting that no plan matches the requested installment count and carência.
        /// </summary>
        public const int CERRO_PLANO_CARENCIA_NAO_LOCALIZADO = 90500083;
        public const int CERRO_FATOR_PRICE_ZERADO = 90500084;
        public const int CERRO_PRODUTO_NAO_ENCONTRADO = 90500085;
        public const int CERRO_CLIENTE_NAOENCONTRADO = 90500086;
        public const int CERRO_PARCELA_NAOENCONTRADA = 90500087;
        /// <summary>
        /// Fixed text telling the user to check the commission rule registry when too many rules
        /// apply.
        /// </summary>
        public const int CERRO_COMISSAO_MAX_REGRA = 90500088;
        /// <summary>
        /// pAux[0] is the expense calculation type that is not supported; it is printed after "Tipo
        /// de Calculo".
        /// </summary>
        public const int CERRO_DESPESA_TIPO_CALCULO_NAO_SUPORTADO = 90500089;
        public const int CERRO_PRODUTO_OBRIGATORIO = 90500090;
        public const int CERRO_ORIGEM4_OBRIGATORIO = 90500091;
        public const int CERRO_TIPO_SISTEMA_OBRIGATORIO = 90500092;
        public const int CERRO_DATA_CAD_PROPOSTA_OBRIGATORIO = 90500093;
        /// <summary>
        /// Fixed text comparing the total of the liberações with the proposal value.
        /// </summary>
        public const int CERRO_VALOR_LIBERACAO_DIFERENTE = 90500094;
        public const int CERRO_TABELA_FINANC_OBRIGATORIA = 90500095;
        public const int CERRO_CLIENTE_OBRIGATORIO = 90500096;
        public const int CERRO_TAC_TIPO_DE_CALCULO_INVALIDO = 90500097;
        /// <summary>
        /// The codes from here to CERRO_MAXIMO_REANALISE describe workflow permission and
        /// progression failures and need no parameters.
        /// </summary>
        public const int CERRO_ACESSO_CANCELAR_PROPOSTA = 90500098;
        public const int CERRO_NAO_ATUA_FASE = 90500099;
        public const int CERRO_TROCA_ALCADA = 90500100;
        public const int CERRO_LIMITE_APROVA = 90500101;
        public const int CERRO_APROVACAO_CONSECUTIVA = 90500102;
        public const int CERRO_ATIVIDADE_NULA = 90500103;
        public const int CERRO_MAXIMO_REANALISE = 90500104;
        public const int CERRO_RENEGOCIACAO_INSS = 90500105;
        public const int CERRO_CONDICAO = 90500106;
        /// <summary>
        /// pAux[0] carries the procedure's own message, printed inside parentheses.
        /// GerarErroAutComissao raises this code for every commission code other than "5", passing
        /// "code - message" as the only parameter.
        /// </summary>
        public const int CERRO_COMISSAO_ERRO_PROC_DE_CALC = 90500107;
        /// <summary>
        /// Each CERRO_SIMULACAO_PRODUTO_ code reads one limit from pAux[0]: business days for the
        /// base-date pair, a count for the installment pair, an amount for the value pairs, and an
        /// age or constitution time for the person-type pair.
        /// </summary>
        public const int CERRO_SIMULACAO_PRODUTO_DTBASE_MIN = 90500108;
        public const int CERRO_SIMULACAO_PRODUTO_DTBASE_MAX = 90500109;
        public const int CERRO_SIMULACAO_PRODUTO_QTDPARC_MIN = 90500110;
        public const int CERRO_SIMULACAO_PRODUTO_QTDPARC_MAX = 90500111;
        public const int CERRO_SIMULACAO_PRODUTO_VLRPARC_MIN = 90500112;
        public const int CERRO_SIMULACAO_PRODUTO_VLRPARC_MAX = 90500113;
        public const int CERRO_SIMULACAO_PRODUTO_VLRFIN_MIN = 90500114;
        public const int CERRO_SIMULACAO_PRODUTO_VLRFIN_MAX = 90500115;
        public const int CERRO_SIMULACAO_PRODUTO_IDADE_MIN_PF = 90500116;
        public const int CERRO_SIMULACAO_PRODUTO_IDADE_MIN_PJ = 90500117;
        /// <summary>
        /// pAux[0] is the date the proposal was attempted with. CERRO_HORARIO_FUNCIONAMENTO has
        /// fixed text for the same situation without the date.
        /// </summary>
        public const int CERRO_SIMULACAO_PRODUTO_HR_FUNC = 90500118;
        /// <summary>
        /// pAux[0] names the party whose occupation code failed. ConverterMpErroBoErro maps input
        /// 834 here.
        /// </summary>
        public const int CERRO_COD_OCUPACAO_INVALIDA = 90500119;
        public const int CERRO_CONDICAO_FINANC_OBRIGATORIA = 90500120;
        /// <summary>
        /// Two parameters: pAux[0] is the liberação number and pAux[1] the origin whose account was
        /// not found.
        /// </summary>
        public const int CERRO_LIB_CONTA_ORIGEM_NAO_DEFINIDA = 90500121;
        public const int CERRO_LIB_TIPO_BENEFICIARIO_INVALIDO = 90500122;
        /// <summary>
        /// Liberação numbering codes: the duplicate and missing-number codes use fixed text, while
        /// the maximum check reads the limit from pAux[0].
        /// </summary>
        public const int CERRO_LIB_NUMERO_DUPLICADO = 90500123;
        public const int CERRO_LIB_NUMERO_OBRIGATORIO = 90500124;
        public const int CERRO_LIB_NUMERO_MAIOR_QUE_MAX = 90500125;
        /// <summary>
        /// Both bank-data codes read pAux[0] as the agency or bank number and pAux[1] as the party.
        /// </summary>
        public const int CERRO_AGENCIA_CLIENTE_INVALIDO = 90500126;
        public const int CERRO_BANCO_CLIENTE_INVALIDO = 90500127;
        public const int CERRO_TABELA_NAO_RELACIONADA = 90500128;
        public const int CERRO_VALOR_PARC_OU_FINANC_OBRIGATORIO = 90500129;
        /// <summary>
        /// pAux[0] is the origin number or label, inserted after "Origem".
        /// </summary>
        public const int CERRO_ORIGEM_X_INVALIDA = 90500130;
        /// <summary>
        /// Generic required-field message: pAux[0] is the field and pAux[1] the party, so
        /// {"CPF","X"} gives "CPF do X é obrigatório.". ConverterMpErroBoErro maps input 553 here.
        /// </summary>
        public const int CERRO_GRUPO_CRITICA = 90500131;
        /// <summary>
        /// Needs four parameters: origin number, origin code, second origin number, second origin
        /// code. GerarErroAut(int) provides only three blanks, so raising this code that way throws
        /// IndexOutOfRangeException while the message is being formatted.
        /// </summary>
        public const int CERRO_RELACIONAMENTO_ORG_INVALIDA = 90500132;
        public const int CERRO_REGISTRO_NAO_EXISTENTE = 90500133;
        public const int CERRO_TAXA_IRR_NEGATIVA = 90500134;
        /// <summary>
        /// pAux[0] is the liberação whose date is earlier than the system date.
        /// </summary>
        public const int CERRO_LIB_DT_LIB_MENOR_DT_SIS = 90500135;
        public const int CERRO_CARENCIA_NEGATIVA = 90500136;
        public const int CERRO_DATABASE_DIA_UTIL = 90500137;
        /// <summary>
        /// pAux[0] is the income percentage cap, printed before a literal "%". For example, {"30"}
        /// gives "... maior que 30 % da renda."
        /// </summary>
        public const int CERRO_VALOR_PARC_MAIOR_PERC_RENDA = 90500138;
        /// <summary>
        /// pAux[0] names the party. The company counterpart, CERRO_DATA_FUNDACAO_DATA_SISTEMA, has
        /// no parameter. ConverterMpErroBoErro maps input 525 here.
        /// </summary>
        public const int CERRO_DATA_NASC_DATA_SISTEMA = 90500139;
        public const int CERRO_DATA_FUNDACAO_DATA_SISTEMA = 90500140;
        /// <summary>
        /// pAux[0] is the rejected state abbreviation. ValidarUF in this class checks an
        /// abbreviation against the TipoUF names.
        /// </summary>
        public const int CERRO_UF_INVALIDA = 90500141;
        public const int CERRO_TEMPO_RESIDENCIA_IDADE_CLIENTE = 90500142;
        /// <summary>
        /// pAux[0] names the party. The text sets 11 as the upper limit for the months part of the
        /// residence time.
        /// </summary>
        public const int CERRO_TEMPO_RESIDENCIA_MESES_11 = 90500143;
        public const int CERRO_CLIENTE_OUTROS_DIFERENTE = 90500144;
        /// <summary>
        /// pAux[0] names the party. ConverterMpErroBoErro maps input 631 here.
        /// </summary>
        public const int CERRO_DATA_ADMISSAO_MAIOR_DATA_SISTEMA = 90500145;
        /// <summary>
        /// The text requires the birth date to be before the admission date, with pAux[0] naming
        /// the party. ConverterMpErroBoErro maps input 813 here.
        /// </summary>
        public const int CERRO_DATA_ADMISSAO_MENOR_DATA_NASC = 90500146;
        public const int CERRO_DATA_AB_CONTA_MAIOR_DATA_SISTEMA = 90500147;
        public const int CERRO_DATA_AB_CONTA_MENOR_PRODUTO = 90500148;
        /// <summary>
        /// Fixed text with no parameters.
        /// </summary>
        public const int CERRO_EMAIL_INVALIDO = 90500149;
        /// <summary>
        /// The text reports that the proposal number was not found.
        /// </summary>
        public const int CERRO_PROPOSTA_INVALIDA = 90500150;
        public const int CERRO_SELECIONE_TIPO_DOCUMENTACAO = 90500151;
        /// <summary>
        /// The import-configuration code and the external product code on the next line both
        /// produce fixed text.
        /// </summary>
        public const int CERRO_CODIGO_CONFIGURACAO_INVALIDO = 90500152;
        public const int CERRO_CODIGO_EXTERNO_PRODUTO_INVALIDO = 90500153;
        /// <summary>
        /// Three codes, for product, financing table and rule, each report that a default is
        /// already defined. None takes parameters.
        /// </summary>
        public const int CERRO_PRODUTO_DEFAULT_JA_DEFINIDO = 90500154;
        public const int CERRO_TABELA_JA_DEFINIDA = 90500155;
        public const int CERRO_REGRA_JA_DEFINIDA = 90500156;
        /// <summary>
        /// Reads up to three parameters: maximum, minimum and entered value. Each index is checked
        /// against null and the array length, so a null or short array prints blanks instead of
        /// throwing. CERRO_IOF_INVALIDO and CERRO_TAXA_CET_INVALIDO follow the same pattern.
        /// </summary>
        public const int CERRO_TAXA_CL_INVALIDO = 90500157;
        public const int CERRO_IOF_INVALIDO = 90500158;
        /// <summary>
        /// The five CERRO_ORIGEMn_PROPOSTA_INVALIDA codes report a proposal origin that differs
        /// from the product's origin and take no parameters.
        /// </summary>
        public const int CERRO_ORIGEM1_PROPOSTA_INVALIDA = 90500159;
        public const int CERRO_ORIGEM2_PROPOSTA_INVALIDA = 90500160;
        public const int CERRO_ORIGEM3_PROPOSTA_INVALIDA = 90500161;
        public const int CERRO_ORIGEM4_PROPOSTA_INVALIDA = 90500162;
        public const int CERRO_ORIGEM5_PROPOSTA_INVALIDA = 90500163;
        public const int CERRO_USUARIO_ESTEIRA_DEFAULT_INVALIDO = 90500164;
        /// <summary>
        /// The codes through CERRO_CAMPO_OBRIGATORIO_FILTRO_PADRAO validate the default-filter
        /// builder. The two range codes pass pAux[0] through as the whole message.
        /// </summary>
        public const int CERRO_ADICIONAR_CAMPO_FILTRO_PADRAO = 90500165;
        public const int CERRO_ADICIONAR_OPERADOR_FILTRO_PADRAO = 90500166;
        public const int CERRO_ADICIONAR_VALOR_FILTRO_PADRAO = 90500167;
        public const int CERRO_ADICIONAR_CONDICAO_FILTRO_PADRAO = 90500168;
        public const int CERRO_VALOR_MENOR_CAMPO_FILTRO_PADRAO = 90500169;
        public const int CERRO_VALOR_MAIOR_CAMPO_FILTRO_PADRAO = 90500170;
        public const int CERRO_CONTEUDO_CAMPO_FILTRO_PADRAO = 90500171;
        public const int CERRO_CAMPO_OBRIGATORIO_FILTRO_PADRAO = 90500172;
        /// <summary>
        /// pAux[0] is the proposal number. A null or empty array is tolerated, and the number is
        /// left blank.
        /// </summary>
        public const int CERRO_PROPOSTA_JA_CADASTRADA = 90500173;
        public const int CERRO_DATA_MAIOR_DATA_DO_SISTEMA = 90500174;
        /// <summary>
        /// The lower limit quoted in this message's text is the same lower bound that
        /// ValidarSmallDate enforces.
        /// </summary>
        public const int CERRO_DATA_MENOR_DATA_LIMITE = 90500175;
        /// <summary>
        /// Fixed text quoting a 5000-character ceiling on the generated SQL.
        /// </summary>
        public const int CERRO_TAMANHO_SQL_FILTRO_PADRAO = 90500176;
        /// <summary>
        /// Both expense codes read pAux[0] and pAux[1], printed as "Despesa {0}/{1}", and tolerate
        /// missing entries.
        /// </summary>
        public const int CERRO_CODIGO_ITEM_EXTERNO_DESPESA_INVALIDO = 90500177;
        public const int CERRO_POLITICA_DESPESA_DIFERENTE_TABELA_FINANCIAMENTO = 90500178;
        /// <summary>
        /// Filter-test codes: CERRO_FILTRO_PADRAO_TESTADO reports no selection,
        /// CERRO_FILTRO_PADRAO_TESTE_COM_ERRO wraps the underlying error from pAux[0],
        /// CERRO_FILTRO_GRAVAR_SEM_TESTAR blocks saving before a clean test, and
        /// CERRO_FILTRO_TESTADO is the success notice.
        /// </summary>
        public const int CERRO_FILTRO_PADRAO_TESTADO = 90500179;
        public const int CERRO_FILTRO_PADRAO_TESTE_COM_ERRO = 90500180;
        public const int CERRO_FILTRO_GRAVAR_SEM_TESTAR = 90500181;
        public const int CERRO_FILTRO_TESTADO = 90500182;
        /// <summary>
        /// pAux[0] is appended as the reason, after a fixed sentence.
        /// </summary>
        public const int CERRO_REGISTRO_NAO_EXCLUIDO = 90500183;
        /// <summary>
        /// The CERRO_DECISAO_ codes cover decision-model maintenance. Only the observação limit
        /// reads a parameter: the length that was sent, compared with the fixed 500 in the text.
        /// </summary>
        public const int CERRO_DECISAO_PARAM_PROX_ATIVIDADE = 90500184;
        public const int CERRO_DECISAO_LIMITE_OBSERVACAO = 90500185;
        public const int CERRO_DECISAO_ATRIBUIDO_PRODUTO = 90500186;
        public const int CERRO_DECISAO_MODELO = 90500187;
        public const int CERRO_DECISAO_NUMERO = 90500188;
        public const int CERRO_DECISAO_JA_CADASTRADO = 90500189;
        public const int CERRO_DECISAO_PARAM_OBRIGATORIO = 90500190;
        /// <summary>
        /// Fixed text with no parameters.
        /// </summary>
        public const int CERRO_CARENCIA_DESLOCADA_NAO_SUPORTADA = 90500191;
        /// <summary>
        /// Observação access codes: a missing user at method level, access to a given type with the
        /// type in pAux[0], and the required type.
        /// </summary>
        public const int CERRO_USUARIO_METODO_OBS = 90500192;
        public const int CERRO_USUARIO_TIPO_OBS = 90500193;
        public const int CERRO_TIPO_OBS_OBRIGATORIO = 90500194;
        /// <summary>
        /// pAux[0] is the process. CERRO_ESTEIRA_PROCESSO_NAODISPONIVEL_SISTEMA is the variant that
        /// also names the system.
        /// </summary>
        public const int CERRO_ESTEIRA_PROCESSO_NAODISPONIVEL = 90500195;
        public const int CERRO_ESTEIRA_PROBLEMA = 90500196;
        /// <summary>
        /// Both lock codes read one parameter: the failure detail for this one, the user holding
        /// the record for the next.
        /// </summary>
        public const int CERRO_BLOQUEIO_PROBLEMA = 90500197;
        public const int CERRO_BLOQUEIO_REGISTRO_UTILIZADO = 90500198;
        /// <summary>
        /// Generic code: pAux[0] is the rejected item, printed before "inválida".
        /// </summary>
        public const int CERRO_ALGO_INVALIDO = 90500199;
        /// <summary>
        /// pAux[0] is the origin label. ConverterMpErroBoErro returns this code for six inputs and
        /// sets pParametro to the matching "Origem n" label each time.
        /// </summary>
        public const int CERRO_ORIGEM_DESATIVADA = 90500200;
        /// <summary>
        /// Two parameters: the origin number or label in pAux[0] and the origin value in pAux[1].
        /// </summary>
        public const int CERRO_RELACIONAMENTO_VALIDO = 90500201;
        public const int CERRO_ARVORE_INVALIDA = 90500202;
        public const int CERRO_USUARIO_NAO_TEM_ALCADA = 90500203;
        /// <summary>
        /// pAux[0] is inserted after "propostas" to say which proposals cannot move back in the
        /// flow.
        /// </summary>
        public const int CERRO_RETORNO_FLUXO_INVALIDO = 90500204;
        /// <summary>
        /// Three parameters: the document kind, then the two parties whose numbers must differ. For
        /// example, {"CPF","A","B"} gives "CPF do A não pode ser igual ao do B".
        /// </summary>
        public const int CERRO_CPF_CNPJ_IGUAL = 90500205;
        /// <summary>
        /// pAux[0] is the rejected date text. ConverterMpErroBoErro maps input 598 here.
        /// </summary>
        public const int CERRO_DATA_INVALIDA = 90500206;
        /// <summary>
        /// The CEP lookup and the bank lookup on the next line each put the searched value in
        /// pAux[0].
        /// </summary>
        public const int CERRO_CEP_NAO_ENCONTRADO = 90500207;
        public const int CERRO_BANCO_NAO_ENCONTRADO = 90500208;
        /// <summary>
        /// Required fields for process configuration; all five texts are fixed.
        /// </summary>
        public const int CERRO_CNF_PROCESSO_DESC_OBRIGATORIO = 90500209;
        public const int CERRO_CNF_PROCESSO_PROC_OBRIGATORIO = 90500210;
        public const int CERRO_CNF_PROCESSO_TITULO_TELA_OBRIGATORIO = 90500211;
        public const int CERRO_CNF_PROCESSO_USUARIO_CADASTRO_OBRIGATORIO = 90500212;
        public const int CERRO_CNF_PROCESSO_DATA_CADASTRO_OBRIGATORIO = 90500213;
        public const int CERRO_NOME_ROTINA_OBRIGATORIO = 90500214;
        /// <summary>
        /// Simulation-input codes through CERRO_PARC_INI_MAIOR_FIM have fixed text.
        /// CERRO_PARC_QTD_INTERVALO reads the allowed span from pAux[0].
        /// </summary>
        public const int CERRO_VALOR_SOL_OBRIGATORIO = 90500215;
        public const int CERRO_VALOR_SOL_PARC_OBRIGATORIO = 90500216;
        public const int CERRO_VALOR_SOL_PARC_PREENCHE_SIMU = 90500217;
        public const int CERRO_TAXA_PARC_PREENCHE_SIMU = 90500218;
        public const int CERRO_TAXA_PARC_MAIOR_ZERO = 90500219;
        public const int CERRO_PARC_INI_FIM_OBRIGATORIO = 90500220;
        public const int CERRO_PARC_INI_MAIOR_FIM = 90500221;
        public const int CERRO_PARC_QTD_INTERVALO = 90500222;
        public const int CERRO_TAB_FIN_ANO_INICIO = 90500223;
        /// <summary>
        /// Three parameters: the vehicle's manufacture year, then the table's first and last year.
        /// </summary>
        public const int CERRO_TAB_FIN_ANO_FABRICACAO = 90500224;
        public const int CERRO_TAB_FIN_ANO_FIM = 90500225;
        public const int CERRO_TAB_FIN_DTVENCTO_INVALIDO = 90500226;
        public const int CERRO_TAB_FIN_NUMERO_PARC_INVALIDO = 90500227;
        /// <summary>
        /// Integration checks: the proposal must be in situation LIB, and each ORGn_EXCLUIDA code
        /// reports that origin n was deleted after the proposal was registered.
        /// </summary>
        public const int CERRO_INTEGRACAO_PROP_NAOLIBERADA = 90500228;
        public const int CERRO_INTEGRACAO_ORG1_EXCLUIDA = 90500229;
        /// <summary>
        /// Empty origin 6. DesErro matches it with fixed text, like the other empty-origin codes.
        /// </summary>
        public const int CERRO_ORIGEM6_VAZIA = 90500230;
        public const int CERRO_INTEGRACAO_ORG2_EXCLUIDA = 90500231;
        public const int CERRO_INTEGRACAO_ORG3_EXCLUIDA = 90500232;
        public const int CERRO_INTEGRACAO_ORG4_EXCLUIDA = 90500233;
        public const int CERRO_INTEGRACAO_ORG5_EXCLUIDA = 90500234;
        public const int CERRO_INTEGRACAO_ORG6_EXCLUIDA = 90500235;
        public const int CERRO_ORIGEM4_VAZIA = 90500236;
        /// <summary>
        /// Fixed text stating that renegotiated or refinanced proposals cannot be integrated
        /// through the stored-procedure path.
        /// </summary>
        public const int CERRO_PROP_REFINRENEG_NAO_INT_SP = 90500237;
        /// <summary>
        /// The codes from here through CERRO_IDXMORA_VAZIO report missing registration or mora data
        /// and take no parameters.
        /// </summary>
        public const int CERRO_GRPCLI_VAZIO = 90500238;
        public const int CERRO_CODNASC_VAZIO = 90500239;
        public const int CERRO_CODLIB_VAZIO = 90500240;
        /// <summary>
        /// ConverterMpErroBoErro maps input 78 here, 79 to the interest-type code and 80 to the
        /// mora index code.
        /// </summary>
        public const int CERRO_TPMORA_VAZIO = 90500241;
        public const int CERRO_TPJRMORA_DIF_SMPCMP = 90500242;
        public const int CERRO_IDXMORA_VAZIO = 90500243;
        public const int CERRO_MODALIDADE_NAO_ENCONTRADA = 90500244;
        /// <summary>
        /// ConverterMpErroBoErro maps input 505 here. This code and the base-date codes after it
        /// use fixed text.
        /// </summary>
        public const int CERRO_OPERACAO_EXISTE = 90500245;
        public const int CERRO_OPERACAO_DTBASE_MAIOR_MAXDU = 90500246;
        public const int CERRO_OPERACAO_DTBASE_MENOR_DTFECHAMENTO_CONTABIL = 90500247;
        public const int CERRO_RENDA_OBRIGATORIO = 90500248;
        public const int CERRO_NUMERO_OPERACAOORI_OBRIGATORIO = 90500249;
        public const int CERRO_QTDPARC_DIF_CPROP = 90500250;
        public const int CERRO_TPMORA_INVALIDO = 90500251;
        public const int CERRO_OPERACAO_DTBASE_RETRO = 90500252;
        public const int CERRO_OPERACAO_DTBASE_FUTURA = 90500253;
        /// <summary>
        /// ConverterMpErroBoErro maps input 899 here.
        /// </summary>
        public const int CERRO_OPERACAO_QTDLIB_INVALIDA = 90500254;
        /// <summary>
        /// Fixed text about commissions that lack a liberação code.
        /// </summary>
        public const int CERRO_OPERACAO_CODLIQ_VAZIO = 90500255;
        public const int CERRO_OPERACAO_ERRO_INTERNO = 90500256;
        public const int CERRO_NUMERO_MAX_AVALISTAS = 90500257;
        /// <summary>
        /// Operation-number codes: ConverterMpErroBoErro maps 921 to the picture code, 922 to the
        /// invalid-number code, 778 to CERRO_TPGER_NROPER and 923 to the generation failure.
        /// </summary>
        public const int CERRO_MASK_OPER_INVALIDA = 90500258;
        public const int CERRO_TPNROPER_INVALIDO = 90500259;
        public const int CERRO_TPGER_NROPER = 90500260;
        public const int CERRO_GERACAO_NROPER = 90500261;
        public const int CERRO_ALCADA_INSUFICIENTE = 90500262;
        /// <summary>
        /// pAux[0] is the inactive record number. The case tolerates a null or empty array.
        /// </summary>
        public const int CERRO_PERMITE_ALTERACAO_EXCLUSAO = 90500263;
        /// <summary>
        /// The base-date change codes through CERRO_PROPOSTA_REP_INT use fixed text.
        /// </summary>
        public const int CERRO_DTBASENOVA_MENOR_ATUAL = 90500264;
        public const int CERRO_DTBASENOVA_MAIOR_DTSISTEMA = 90500265;
        public const int CERRO_PROPOSTA_REP_INT = 90500267;
        /// <summary>
        /// pAux[0] is the liberação whose value exceeds the total released.
        /// </summary>
        public const int CERRO_LIB_VALOR_ACIMA_DISPONIVEL = 90500268;
        /// <summary>
        /// pAux[0] is the institution's income ceiling.
        /// </summary>
        public const int CERRO_RENDA_CLIENTE_MAIOR_R_VLMAXRND = 90500269;
        public const int CERRO_DATA_1VENCTO_OBRIGATORIO = 90500270;
        /// <summary>
        /// pAux[0] is the value that every card liberação amount must be a multiple of.
        /// </summary>
        public const int CERRO_VALORES_CARTAO_MULTIPLO = 90500271;
        /// <summary>
        /// pAux[0] is the computed monthly CET rate, printed inside parentheses.
        /// </summary>
        public const int CERRO_CET_MAIOR_QPERMITIDO = 90500272;
        public const int CERRO_PAI_OBRIGATORIO = 90500273;
        public const int CERRO_VALOR_PARC_SOL_OBRIGATORIO = 90500274;
        public const int CERRO_COD_BENEFICIO_MAIOR_21 = 90500275;
        public const int CERRO_COD_BENEFICIO_MENOR_21 = 90500276;
        /// <summary>
        /// pAux[0] names the rate that is outside the parameter limits.
        /// </summary>
        public const int CERRO_TAXA_FORA_REGRA = 90500277;
        public const int CERRO_LIMITE_VALOR_PARCELA = 90500278;
        /// <summary>
        /// Three parameters: the client's age, the age limit and the value limit. The text joins a
        /// real CRLF with backslash-n sequences written as literal characters, so the returned
        /// string contains both. CERRO_REGRA_MAXIMO_FINANCIAMENTO_1VCTO is built the same way, with
        /// the age measured at the due date.
        /// </summary>
        public const int CERRO_REGRA_MAXIMO_FINANCIAMENTO_DTBASE = 90500279;
        public const int CERRO_REGRA_MAXIMO_FINANCIAMENTO_1VCTO = 90500280;
        /// <summary>
        /// The floor and ceiling codes read pAux[0] as the liberação and pAux[1] as the limit.
        /// </summary>
        public const int CERRO_VALOR_LIB_PISO = 90500281;
        public const int CERRO_VALOR_LIB_TETO = 90500282;
        /// <summary>
        /// Call-ID codes: the invalid code has fixed text, and the already-used code names the
        /// proposal in pAux[0].
        /// </summary>
        public const int CERRO_ID_LIGACAO_INVALIDO = 90500283;
        public const int CERRO_ID_LIGACAO_UTILIZADO = 90500284;
        public const int CERRO_COMPENSACAO_INVALIDO = 90500285;
        /// <summary>
        /// Two parameters: the maximum allowed value first, then the liberação number.
        /// </summary>
        public const int CERRO_VALOR_MAX_DOC = 90500286;
        /// <summary>
        /// The payment-order checks on this line and the next read the liberação number from
        /// pAux[0].
        /// </summary>
        public const int CERRO_AGENCIA_NAO_PERMITE_OP = 90500287;
        public const int CERRO_BANCO_NAO_RELAC_ORG3_OP = 90500288;
        /// <summary>
        /// Fixed text for the case where the base date is today. CERRO_SIMULACAO_PRODUTO_HR_FUNC
        /// carries the date instead.
        /// </summary>
        public const int CERRO_HORARIO_FUNCIONAMENTO = 90500289;
        public const int CERRO_TIPO_CADASTRO_PROPOSTA = 90500290;
        /// <summary>
        /// pAux[0] is the convênio in which no valid product was found.
        /// </summary>
        public const int CERRO_PRODUTO_VALIDO_REGRA = 90500291;
        /// <summary>
        /// pAux[0] is the grace period in days.
        /// </summary>
        public const int CERRO_CARENCIA_INVALIDA = 90500292;
        /// <summary>
        /// Rule-versus-liberação codes: CERRO_REGRA_HFINANC_RELACIONADO reads the history code and
        /// then the liberação; the others read only the liberação number.
        /// </summary>
        public const int CERRO_REGRA_HFINANC_RELACIONADO = 90500293;
        public const int CERRO_REGRA_LIB_HABILITADA = 90500294;
        public const int CERRO_REGRA_HFINANC_ALT_DEFAULT = 90500295;
        public const int CERRO_REGRA_BENEF_ALT_DEFAULT = 90500296;
        /// <summary>
        /// pAux[0] is the liberação number the user has to fill in.
        /// </summary>
        public const int CERRO_NUMERO_LIBERACAO = 90500297;
        /// <summary>
        /// pAux[0] is appended as detail. ConverterMpErroBoErro maps both 546 and 539 here.
        /// </summary>
        public const int CERRO_REGRA_NAO_ENCONTRADA = 90500298;
        /// <summary>
        /// ConverterMpErroBoErro maps input 724 here.
        /// </summary>
        public const int CERRO_BANCO_AGENCIA_INVALIDO = 90500299;
        /// <summary>
        /// ConverterMpErroBoErro maps input 833 here.
        /// </summary>
        public const int CERRO_SECRETARIA_INVALIDO = 90500300;
        /// <summary>
        /// ConverterMpErroBoErro maps input 846 here.
        /// </summary>
        public const int CERRO_AGENCIA_INATIVA = 90500301;
        /// <summary>
        /// ConverterMpErroBoErro maps 872 here and 873 to the next code, which also names the party
        /// in pAux[0].
        /// </summary>
        public const int CERRO_DTEMI_RG_MAIOR_DTSIS = 90500302;
        public const int CERRO_DTEMI_RG_MENOR_DTNASC = 90500303;
        /// <summary>
        /// pAux[0] is the message returned by the proposal-inclusion step, wrapped in a fixed
        /// prefix.
        /// </summary>
        public const int CERRO_PROC_EXPLOSAO = 90500304;
        /// <summary>
        /// ConverterMpErroBoErro maps input 16 here and 64 to the table code on the next line.
        /// </summary>
        public const int CERRO_PRODUTO_INVALIDO = 90500305;
        public const int CERRO_TABELA_INVALIDA = 90500306;
        /// <summary>
        /// ConverterMpErroBoErro maps input 926 here. The opposite bound is
        /// CERRO_VALOR_SOL_MAIOR_MAX_PRODUTO.
        /// </summary>
        public const int CERRO_VALOR_SOL_MENOR_VALOR_PRODUTO = 90500307;
        /// <summary>
        /// ConverterMpErroBoErro maps input 888 here. The card-status codes that follow receive
        /// inputs 950 through 957.
        /// </summary>
        public const int CERRO_CARTAO_DUPLICADO = 90500309;
        public const int CERRO_CARTAO_ORBITAL_INVALIDO = 90500310;
        public const int CERRO_CARTAO_PROMOTORA_NAO_INFORMADO = 90500311;
        public const int CERRO_CARTAO_ORBITAL_NAO_INFO = 90500312;
        public const int CERRO_CARTAO_ORBITAL_NAO_LOCALIZADO = 90500313;
        public const int CERRO_CARTAO_ORBITAL_NAO_RELAC_PROMOTORA = 90500314;
        /// <summary>
        /// Produces the same text as CERRO_CARTAO_ORBITAL_NAO_UTILIZAVEL, so only Codigo tells the
        /// two apart.
        /// </summary>
        public const int CERRO_CARTAO_ORBITAL_INDISPONIVEL = 90500315;
        public const int CERRO_CARTAO_ORBITAL_NAO_UTILIZAVEL = 90500316;
        public const int CERRO_CARTAO_ORBITALNAO_SUBSTITUIDO = 90500317;
        /// <summary>
        /// ConverterMpErroBoErro maps input 927 here.
        /// </summary>
        public const int CERRO_DADOS_INCONSISTENTES_PROP = 90500318;
        /// <summary>
        /// ConverterMpErroBoErro maps 529 here and 528 to the next code.
        /// </summary>
        public const int CERRO_FUNCIONARIO_AFASTADO = 90500319;
        public const int CERRO_FUNCIONARIO_TABELA_FUNC = 90500320;
        /// <summary>
        /// ConverterMpErroBoErro maps input 774 here.
        /// </summary>
        public const int CERRO_TIPO_LIMITE_PRODUTO_INVALIDO = 90500321;
        /// <summary>
        /// ConverterMpErroBoErro maps input 963 here.
        /// </summary>
        public const int CERRO_VALOR_SOL_MAIOR_MAX_PRODUTO = 90500322;
        /// <summary>
        /// The three available-limit codes receive inputs 929, 928 and 930 from
        /// ConverterMpErroBoErro, in the order origin 4, origin 3, client.
        /// </summary>
        public const int CERRO_LIMITE_DISPONIVEL_ORG4 = 90500323;
        public const int CERRO_LIMITE_DISPONIVEL_ORG3 = 90500324;
        public const int CERRO_LIMITE_DISPONIVEL_CLIENTE = 90500325;
        /// <summary>
        /// ConverterMpErroBoErro maps 925 here and 924 to CERRO_TBACK_VAZIO.
        /// </summary>
        public const int CERRO_UTILIZACAO = 90500326;
        public const int CERRO_TBACK_VAZIO = 90500327;
        /// <summary>
        /// The text reports that the operation number already exists. ConverterMpErroBoErro maps
        /// input 1004 here.
        /// </summary>
        public const int CERRO_OPER_NAO_EXISTE = 90500328;
        public const int CERRO_QUANTIDADE_CAMPOS = 90500329;
        /// <summary>
        /// The blocking and alert variants of the age checks are separate codes with identical
        /// texts. This code shares its message with CERRO_VALOR_SOL_MAIOR_IDADE_ALERTA, and the two
        /// PRAZO codes share theirs. The values are not in ascending order in the source, which the
        /// switch ignores.
        /// </summary>
        public const int CERRO_VALOR_SOL_MAIOR_IDADE_BLOQ = 90500330;
        public const int CERRO_VALOR_SOL_MAIOR_IDADE_ALERTA = 90500352;
        public const int CERRO_PRAZO_MAIOR_IDADE_ALERTA = 90500353;
        public const int CERRO_PRAZO_MAIOR_IDADE_BLOQ = 90500331;
        public const int CERRO_CONVENIO_INVALIDO = 90500332;
        /// <summary>
        /// ConverterMpErroBoErro maps input 560 here.
        /// </summary>
        public const int CERRO_ORIGEM_CONVENIO_INVALIDO = 90500333;
        /// <summary>
        /// ConverterMpErroBoErro maps input 670 here.
        /// </summary>
        public const int CERRO_GRUPO_INVALIDO = 90500334;
        /// <summary>
        /// ConverterMpErroBoErro maps input 524 here.
        /// </summary>
        public const int CERRO_BANCO_NAO_CADASTRADO = 90500335;
        public const int CERRO_CODIGO_OPERADOR_INVALIDO = 90500336;
        /// <summary>
        /// pAux[0] is the operator code.
        /// </summary>
        public const int CERRO_OPERADOR_VS_CONVENIO_INVALIDO = 90500337;
        /// <summary>
        /// The default-agency and default-bank codes read the liberação number from pAux[0].
        /// </summary>
        public const int CERRO_ALTERAR_AGENCIA_DEFAULT = 90500338;
        public const int CERRO_ALTERAR_BANCO_DEFAULT = 90500339;
        /// <summary>
        /// Two parameters: the client CPF, then the list of overdue operations, placed on a new
        /// line after a CRLF.
        /// </summary>
        public const int CERRO_OPERACOES_ABERTO = 90500340;
        /// <summary>
        /// Authorization-number states: not found, not approved, rejected and already confirmed.
        /// All use fixed text.
        /// </summary>
        public const int CERRO_NUMERO_AUTORIZACAO_INVALIDO = 90500341;
        public const int CERRO_NUMERO_AUTORIZACAO_NAO_APR = 90500342;
        public const int CERRO_NUMERO_AUTORIZACAO_REPROVADO = 90500343;
        public const int CERRO_NUMERO_AUTORIZACAO_CONFIRMADO = 90500344;
        public const int CERRO_CODIGO_AVERBACAO_ORBIGATORIO = 90500345;
        /// <summary>
        /// Non-business-day notices: the first reads the day from pAux[0], the second the praça
        /// that has the holiday.
        /// </summary>
        public const int CERRO_AVISO_PROP_CAD_PROX_DIA_UTIL = 90500346;
        public const int CERRO_AVISO_PROP_CAD_PROX_DIA_UTIL_PRACA = 90500347;
        public const int CERRO_AVISO_PROP_CAD_PROX_DIA_UTIL_HORARIO = 90500348;
        /// <summary>
        /// pAux[0] carries the simulation's own critique text.
        /// </summary>
        public const int CERRO_CRITICA_SIMULACAO = 90500349;
        public const int CERRO_SIMULAR_NOVAMENTE = 90500350;
        public const int CERRO_SIMULACAO_INVALIDA = 90500351;

        public const int CERRO_COD_BENEFICIO_INVALIDO = 90500354;
        public const int CERRO_TIPO_PERFIL_OBRIGATORIO = 90500355;
        public const int CERRO_CODIGO_CHECKLIST_OBRIGATORIO = 90500356;
        public const int CERRO_DATA_1VENCTO_INVALIDA_REGRA = 90500357;
        /// <summary>
        /// Fixed text ruling out the use of the Carência and Aniversário due-date types.
        /// </summary>
        public const int CERRO_TIPOS_INVALIDOS_VENCIMENTO = 90500358;
        public const int CERRO_NUMERO_OPERACAO_EXISTENTE_RECOMPRA = 90500359;
        public const int CERRO_CODIGO_CONSIGNACAO_MESMO_CODIGO_DESCONTO = 90500360;
        public const int CERRO_EMPREGADORES_DIRENTES_NAO_PERMITIDOS_REGRA = 90500361;
        public const int CERRO_REFIN_RENEG_OPERACAO_MESMO_CLIENTE = 90500362;
        /// <summary>
        /// The subitem codes require exactly one subitem, taken from a selected operation; all use
        /// fixed text.
        /// </summary>
        public const int CERRO_SUBITEM_OPERACAO_SELECIONADA = 90500363;
        public const int CERRO_SUBITEM_MAIS_DE_UM_SELECIONADO = 90500364;
        public const int CERRO_SUBITEM_NAO_SELECIONADO = 90500365;
        public const int CERRO_OPERACAO_SEM_PARCELA_SELECIONADA = 90500366;
        public const int CERRO_REFINRENEG_SEM_PARCELA_SELECIONADA = 90500367;
        /// <summary>
        /// Fixed text stating that the simulated value must be greater than the refinancing total;
        /// equal values also fail.
        /// </summary>
        public const int CERRO_VALOR_SIMU_MENOR_VALOR_REFIN = 90500368;
        public const int CERRO_EXISTE_CAMPOS_OBRIGATORIOS_ATIVOS_REGRA = 90500369;
        /// <summary>
        /// Both discount-bound codes read the rule from pAux[0].
        /// </summary>
        public const int CERRO_DESCONTO_MENOR_MINIMO_REGRA = 90500370;
        public const int CERRO_DESCONTO_MAIOR_MAXIMO_REGRA = 90500371;
        /// <summary>
        /// pAux[0] lists the contracts that have no refinanceable installments.
        /// </summary>
        public const int CERRO_CONTRATO_SEM_PARCELAS_PARA_REFINRENEG = 90500372;
        public const int CERRO_DATA_SISTEMA_INFERIOR = 90500373;
        /// <summary>
        /// pAux[0] is the liberação number that lacks a beneficiary.
        /// </summary>
        public const int CERRO_BENEFICARIO_LIBERACAO_OBRIGATORIO = 90500374;
        public const int CERRO_TIPO_OPERACAO_REGRA = 90500375;
        /// <summary>
        /// Two parameters: the maximum count, then the contract list, placed on a new line after a
        /// CRLF.
        /// </summary>
        public const int CERRO_QTDE_MAXIMA_PARCELAS_NAO_RENEG_REFIN = 90500376;
        public const int CERRO_REGRA_NUMERO_PARC_INVALIDO = 90500377;
        public const int CERRO_CLIENTE_OBRIGATORIO_ALTERACAO_REFIN_RENEG = 90500378;
        /// <summary>
        /// Pending and in-transaction consultation states that ask the user to wait.
        /// CERRO_CONSULTA_CRIVO_PENDENTE_2 and CERRO_CONSULTA_CRIVO_EXECUTANTO carry longer
        /// instructions.
        /// </summary>
        public const int CERRO_CONSULTA_CRIVO_PENDENTE = 90500379;
        public const int CERRO_CONSULTA_CRIVO_TRANSACAO = 90500380;
        /// <summary>
        /// pAux[0] is the number of days subtracted from the base date to give the earliest
        /// accepted calculation date.
        /// </summary>
        public const int CERRO_DATA_CALC_MENOR_DATABASE_RETRO = 90500381;
        public const int CERRO_HFIN_ORIGEM3 = 90500382;
        public const int CERRO_VALOR_LIB_MENOR_SALDO = 90500383;
        /// <summary>
        /// Late-charge codes: pAux[0] names the rate kind, and the rule-bound codes on the next two
        /// lines add the limit in pAux[1]. The two acréscimo codes after them read only the limit.
        /// </summary>
        public const int CERRO_TAXA_MORA_MULTA_INVALIDA = 90500384;
        public const int CERRO_TAXA_MORA_MULTA_MENOR_REGRA = 90500385;
        public const int CERRO_TAXA_MORA_MULTA_MAIOR_REGRA = 90500386;
        public const int CERRO_PERC_ACRESCIMO_MENOR_REGRA = 90500387;
        public const int CERRO_PERC_ACRESCIMO_MAIOR_REGRA = 90500388;
        public const int CERRO_VALOR_SIMU_DIF_VALOR_RENEG = 90500389;
        /// <summary>
        /// pAux[0] is the calculation date. The text reports that it was moved to the next business
        /// day rather than rejected.
        /// </summary>
        public const int CERRO_DATA_CALCULO_MENOR_DATA_BASE_AJUSTADO = 90500390;
        /// <summary>
        /// pAux[0] names the party whose monthly revenue is missing.
        /// </summary>
        public const int CERRO_CLIENTE_FATURAMENTO_MENSAL_OBRIGATORIO = 90500391;
        /// <summary>
        /// The parameters appear in reverse order: pAux[1], the system, is printed first and
        /// pAux[0], the process, last. So {"P","S"} gives "...sistema S. Processo: P".
        /// </summary>
        public const int CERRO_ESTEIRA_PROCESSO_NAODISPONIVEL_SISTEMA = 90500392;
        public const int CERRO_CONFIG_APROV_CONS_INVALIDA = 90500393;
        /// <summary>
        /// The PLACA, RENAVAN and CHASSI duplicate codes read three parameters: the value, then the
        /// two goods that share it.
        /// </summary>
        public const int CERRO_PLACA_EXISTE_PARA_PROPOSTA = 90500394;
        public const int CERRO_RENAVAN_EXISTE_PARA_PROPOSTA = 90500395;
        /// <summary>
        /// Fixed text allowing at most one year between manufacture year and model year.
        /// </summary>
        public const int CERRO_DIF_ANOFAB_ANOMOD = 90500396;
        /// <summary>
        /// Three parameters: table, first year, last year.
        /// </summary>
        public const int CERRO_ANOFAB_TABELA = 90500397;
        public const int CERRO_CHASSI_EXISTE_PARA_PROPOSTA = 90500398;
        public const int CERRO_BEM_NAO_CADASTRADO = 90500399;
        public const int CERRO_VLRSOL_VLRVENDA = 90500400;
        public const int CERRO_DIA_FECHAMENTO_FOLHA = 90500401;
        /// <summary>
        /// pAux[0] is the computed internal rate of return.
        /// </summary>
        public const int CERRO_TAXA_INTERNA_RETORNO = 90500402;
        /// <summary>
        /// pAux[0] is the installment range that failed.
        /// </summary>
        public const int CERRO_FAIXA_PARCELAS_INVALIDA = 90500403;
        public const int CERRO_EXCLUSAO_PROPOSTA_INTEGRADA = 90500404;
        public const int CERRO_EXCLUSAO_PROPOSTA_INSS = 90500405;
        /// <summary>
        /// Recalculation codes through CERRO_RECALCULO_PROPOSTA_FLUXO_VARIAVEL use fixed text,
        /// except CERRO_AJUSTE_INVALIDO, which reads the adjustment type from pAux[0].
        /// </summary>
        public const int CERRO_RECALC_MAIS_DE_UMA_LIB = 90500406;
        public const int CERRO_AJUSTE_INVALIDO = 90500407;
        public const int CERRO_REFORMATACAO_PROPOSTA_SEM_CLIENTE = 90500408;
        public const int CERRO_RECALCULO_DESP_TC = 90500409;
        public const int CERRO_RECALCULO_VALOR_ABATIDO_SEM_SALDO_ALT_VCTO = 90500410;
        public const int CERRO_RECALCULO_VALOR_ABATIDO_SEM_SALDO = 90500411;
        public const int CERRO_RECALCULO_PROPOSTA_FLUXO_VARIAVEL = 90500412;
        public const int CERRO_HISTORICO_FINANCIAMENTO = 90500413;
        /// <summary>
        /// Checks of a sum against its maximum, for rate, gross value and fixed value; all use
        /// fixed text.
        /// </summary>
        public const int CERRO_VALOR_TAXA = 90500414;
        public const int CERRO_VALOR_BRUTO = 90500415;
        public const int CERRO_VALOR_FIXO = 90500416;
        /// <summary>
        /// pAux[0] is appended as detail after the fixed sentence.
        /// </summary>
        public const int CERRO_DATA_PAGAMENTO_INVALIDA = 90500417;
        public const int CERRO_DESPESA_DEB_RENEG = 90500418;
        public const int CERRO_MATRICULA_OBRIGATORIO = 90500419;
        public const int CERRO_USUARIO_CADASTRADO = 90500420;
        public const int CERRO_CPF_CADASTRADO = 90500421;
        public const int CERRO_NAO_HA_PARCELAS_DISPONIVEIS = 90500422;
        public const int CERRO_DATA_ADMISSAO_OBRIGATORIO = 90500423;
        public const int CERRO_TAXA_CET_INVALIDO = 90500424;
        /// <summary>
        /// Both PERFILGEDOC codes name the appSettings tag. The invalid-tag code adds a CRLF and
        /// repeats the setup instruction.
        /// </summary>
        public const int CERRO_TAG_PERFILGEDOC_NAO_ENCONTRADO = 90500425;
        public const int CERRO_TAG_PERFILGEDOC_INVALIDO = 90500426;
        public const int CERRO_NAO_HA_OPERACOES_CPF = 90500427;

        /// <summary>
        /// Codes for token, proposal lookup, document name and proposal state; all use fixed text.
        /// </summary>
        public const int CERRO_TOKEN_INVALIDO = 90500428;
        public const int CERRO_PROPOSTA_NAO_LOCALIZADA = 90500429;
        public const int CERRO_NUMERO_PROPOSTA_NAO_INFORMADO = 90500430;
        public const int CERRO_NOME_DOCUMENTO_NAO_INFORMADO = 90500431;
        public const int CERRO_PROPOSTA_INTEGRADA = 90500432;
        public const int CERRO_PROPOSTA_CANCELADA = 90500433;
        public const int CERRO_ARQUIVO_SEM_PROPOSTA = 90500434;

        /// <summary>
        /// pAux[0] is the calculation type that has no rule in the parameter settings.
        /// </summary>
        public const int CERRO_TIPO_CALCULO_POLITICA_INVALIDO = 90500435;
        public const int CERRO_PERFIL_CONSULTA_NAO_LOC = 90500436;
        /// <summary>
        /// pAux[0] is the service's message, printed after a fixed service prefix.
        /// </summary>
        public const int CERRO_WEBSERVICE_SIC = 90500437;
        public const int CERRO_BANCO_COBRADOR_INEXISTENTE = 90500438;
        public const int CERRO_QTDE_PARC_DIFERENTE = 90500439;
        public const int CERRO_COD_PRODUTO_INVALIDO = 90500440;
        public const int CERRO_COD_PRODUTO_JA_CADASTRADO = 90500441;
        public const int CERRO_ANO_FABR_OBRIG = 90500442;
        public const int CERRO_ANO_MOD_OBRIG = 90500443;
        /// <summary>
        /// pAux[0] adds detail to the invalid consultation-profile message.
        /// </summary>
        public const int CERRO_PERFIL_CONSULTA_INVALIDO = 90500444;
        /// <summary>
        /// pAux[0] adds detail about the liberação DLL that is not defined.
        /// </summary>
        public const int CERRO_TIPO_LIB_AUTBANK_INVALIDO = 90500445;
        /// <summary>
        /// pAux[0] is the highest model year accepted.
        /// </summary>
        public const int CERRO_ANO_MODELO_DATA_SISTEMA = 90500446;
        /// <summary>
        /// Selection bounds for RENEGCDC: the maximum and minimum codes read the limit from
        /// pAux[0], and the product-selection code reads the operation.
        /// </summary>
        public const int CERRO_MAX_OPER_SEL_RENEGCDC = 90500447;
        public const int CERRO_SEL_PRD_RENEGCDC = 90500448;
        public const int CERRO_MIN_OPER_SEL_RENEGCDC = 90500449;
        public const int CERRO_PROPOSTA_MAE_SEM_FILHOTES = 90500450;
        public const int CERRO_ARVORE_DECISAO_INVALIDA = 90500451;

        public const int CERRO_QTD_REANALISE_USUARIO = 90500452;
        /// <summary>
        /// pAux[0] is the engine's critique, followed by a fixed tag in parentheses.
        /// </summary>
        public const int CERRO_ENGINE_GRAVA_PECULIO = 90500453;
        public const int CERRO_REFIN_RENEG_INVALIDO = 90500454;
        public const int CERRO_MATRICULA_OBRIGATORIO_CAD_USU = 90500455;
        public const int CERRO_WS_TIPOACAO_INVALIDO = 90500456;
        /// <summary>
        /// pAux[0] is the action type that needs a reason code.
        /// </summary>
        public const int CERRO_WS_TIPOACAO_CODMOTIVO = 90500457;
        /// <summary>
        /// pAux[0] is the proposal number.
        /// </summary>
        public const int CERRO_WS_PROPOSTA_NAOLOCALIZADA = 90500458;
        /// <summary>
        /// Both decision checks, this one and CERRO_WS_NDECISAO_INVALIDO, read the decision value
        /// from pAux[0] and the proposal number from pAux[1].
        /// </summary>
        public const int CERRO_WS_PROPOSTA_CODDECISAO_INVALIDO = 90500459;
        public const int CERRO_WS_NDECISAO_INVALIDO = 90500460;
        /// <summary>
        /// Process lookup reads the process and then the proposal. The screen-bound variant on the
        /// next line reads the proposal first and then the process.
        /// </summary>
        public const int CERRO_WS_PROCESSO_NAOENCONTRADO = 90500461;
        public const int CERRO_WS_PROCESSO_COMTELA = 90500462;
        /// <summary>
        /// pAux[0] is the engine's critique.
        /// </summary>
        public const int CERRO_ENGINE_INCLUSAO_FINANCIAMENTO = 90500463;
        /// <summary>
        /// pAux[0] is the minimum down-payment percentage, printed before a literal "%".
        /// </summary>
        public const int CERRO_PERCENTUAL_ENTRADA_MINIMA = 90500464;
        public const int CERRO_OBSERVACAO_PENDENTE = 90500465;
        public const int CERRO_DTEMI_EMISSAO_MAIOR_DTSIS = 90500466;
        /// <summary>
        /// Lookup failures for brand, model, submodel, supplier and good; all use fixed text.
        /// </summary>
        public const int CERRO_MARCA_NAO_ENCONTRADA = 90500467;
        public const int CERRO_MODELO_NAO_ENCONTRADO = 90500468;
        public const int CERRO_SUBMODELO_NAO_ENCONTRADO = 90500469;
        public const int CERRO_FORNECEDOR_NAO_ENCONTRADO = 90500470;
        public const int CERRO_BEM_NAO_ENCONTRADO = 90500471;
        /// <summary>
        /// Missing-record codes for delete, update and, further down, query; all use fixed text.
        /// </summary>
        public const int CERRO_NAO_EXISTE_REGISTRO_PARA_EXCLUIR = 90500472;
        public const int CERRO_NAO_EXISTE_REGISTRO_PARA_ALTERAR = 90500473;
        /// <summary>
        /// pAux[0] is the maximum number of goods.
        /// </summary>
        public const int CERRO_QTD_MAX_BENS = 90500474;
        public const int CERRO_NAO_EXISTE_REGISTRO_PARA_CONSULTAR = 90500475;
        public const int CERRO_CONFIRMACAO_AUTORIZACAO = 90500476;
        /// <summary>
        /// Both RG issue-date checks name the party in pAux[0].
        /// </summary>
        public const int CERRO_DATA_EMISSAO_MENOR_DATA_NASCIMENTO = 90500477;
        public const int CERRO_DATA_EMISSAO_MAIOR_DATA_SISTEMA = 90500478;
        public const int CERRO_PDF_NAO_EXISTE = 90500479;
        public const int CERRO_REGRA_SEM_TAXA_POR_VALIDADE = 90500480;
        public const int CERRO_NECESSARIO_SELECIONAR = 90500481;
        /// <summary>
        /// Liberação completeness codes through CERRO_TIPO_CONTA_NAO_INF_LIBERACAO each read the
        /// liberação number from pAux[0].
        /// </summary>
        public const int CERRO_TIPO_FJ_NAO_INF_LIBERACAO = 90500482;
        public const int CERRO_CPF_CNPJ_NAO_INF_LIBERACAO = 90500483;
        public const int CERRO_NOME_BENEF_NAO_INF_LIBERACAO = 90500484;
        public const int CERRO_NUM_BANCO_NAO_INF_LIBERACAO = 90500485;
        public const int CERRO_NUM_AGENCIA_NAO_INF_LIBERACAO = 90500486;
        public const int CERRO_NUM_CONTA_NAO_INF_LIBERACAO = 90500487;
        public const int CERRO_TIPO_CONTA_NAO_INF_LIBERACAO = 90500488;
        /// <summary>
        /// pAux[0] is the entity that does not exist or that the user cannot access.
        /// </summary>
        public const int CERRO_INEXISTENTE_OU_USUARIO_NAO_POSSUI_ACESSO = 90500489;
        /// <summary>
        /// pAux[0] is the original error, placed after a newline.
        /// </summary>
        public const int CERRO_RETORNO_ECONSIG = 90500490;
        public const int CERRO_PROPOSTA_REFIN_ECONSIG = 90500491;
        /// <summary>
        /// pAux[0] is the process whose retry limit was reached.
        /// </summary>
        public const int CERRO_LIMITE_TENTATIVAS_EXCEDIDO_ECONSIG = 90500492;
        /// <summary>
        /// Two parameters, code and description, printed after a newline.
        /// CERRO_GRAVACAO_COEMP_AVERBONLINE produces the same text.
        /// </summary>
        public const int CERRO_GRAVACAO_COEMP_ECONSIG = 90500493;
        /// <summary>
        /// pAux[0] names the action that could not be carried out.
        /// </summary>
        public const int CERRO_CANC_RENEG_ECONSIG = 90500494;
        /// <summary>
        /// Two parameters: the liberação ordinal, printed before "ª", then the limit. For example,
        /// {"2","100"} gives "...da 2ª liberação é inferior ao valor mínimo permitido (100)...".
        /// </summary>
        public const int CERRO_VLR_LIB_MIN_HIST_FIN_REGRA = 90500495;
        public const int CERRO_VLR_LIB_MAX_HIST_FIN_REGRA = 90500496;
        public const int CERRO_MAIS_DE_UM_TIPO_COMISSAO_TX_MAX = 90500497;
        /// <summary>
        /// The six NOVA_OPERACAO_VALOR_PARCELA codes each express one comparison between the new
        /// installment and the installment of the selected operations; all use fixed text.
        /// </summary>
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_IGUAL = 90500498;
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_MAIOR_OU_IGUAL = 90500499;
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_MENOR_OU_IGUAL = 90500500;
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_DIFERENTE = 90500501;
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_MAIOR = 90500502;
        public const int CERRO_NOVA_OPERACAO_VALOR_PARCELA_MENOR = 90500503;
        /// <summary>
        /// Two parameters: liberação, then minimum value.
        /// </summary>
        public const int CERRO_NOVA_OPERACAO_VALOR_MINIMO_LIBERACAO = 90500504;
        /// <summary>
        /// The availability and balance codes read the operation from pAux[0]. The total-balance
        /// codes that follow use fixed text.
        /// </summary>
        public const int CERRO_OPERACAO_NAO_DISPONIVEL = 90500505;
        public const int CERRO_SALDO_OPERACAO_INVALIDO = 90500506;
        public const int CERRO_TOTAL_SALDO_OPERACOES_INVALIDO = 90500507;
        public const int CERRO_TOTAL_SALDO_OPERACOES_DIFERENTE_1_LIBERACAO = 90500508;
        public const int CERRO_OPERACOES_NAO_PREENCHIDAS = 90500509;
        /// <summary>
        /// pAux[0] is the operation in which the client was not found.
        /// </summary>
        public const int CERRO_CLIENTE_NAO_LOCALIZADO_OPERACAO = 90500510;
        public const int CERRO_NAO_FOI_POSSIVEL_ASSUMUIR_DADOS_OPERACAO_FORAM_ENVIADAS_MAIS_DE_UMA_OPERACAO = 90500511;
        /// <summary>
        /// Required-code checks for brand, model and submodel; all use fixed text.
        /// </summary>
        public const int CERRO_MARCA_COD_OBRIGATORIO = 90500512;
        public const int CERRO_MODELO_COD_OBRIGATORIO = 90500513;
        public const int CERRO_SUBMODELO_COD_OBRIGATORIO = 90500514;
        /// <summary>
        /// Two parameters: the liberação, then the original integration error, placed after a
        /// newline.
        /// </summary>
        public const int CERRO_INTEGRACAO_LIBERACAO_SPB = 90500515;
        /// <summary>
        /// pAux[0] is the liberação that was not integrated.
        /// </summary>
        public const int CERRO_INTEGRACAO_LIBERACAO_SPB_NAO_REALIZADA = 90500516;
        /// <summary>
        /// pAux[0] is the type of good the product does not allow.
        /// </summary>
        public const int CERRO_PRODUTO_BENS_INVALIDOS = 90500517;
        /// <summary>
        /// The leasing rate-bound codes read the minimum and then the maximum. The TIR variant
        /// first reads the rate itself, so it needs three entries.
        /// </summary>
        public const int CERRO_LEA_TAXA_MIN_MAX = 90500518;
        public const int CERRO_LEA_TAXA_SPREAD_MIN_MAX = 90500519;
        public const int CERRO_LEA_TAXA_RETORNO_MIN_MAX = 90500520;
        public const int CERRO_LEA_TAXA_TIR_MIN_MAX = 90500521;
        public const int CERRO_LEA_VCTO_RETROATIVO = 90500522;
        public const int CERRO_LEA_FLXPRC_INCOMPLETO = 90500523;
        public const int CERRO_LEA_TABFIN_TPCALC_INVALIDO = 90500524;
        /// <summary>
        /// Two parameters, each placed on its own line with Environment.NewLine: the sum of the
        /// goods' values and the value entered.
        /// </summary>
        public const int CERRO_LEA_VLRESTVND = 90500525;
        /// <summary>
        /// Two parameters: the VRG percentage sum, then the total residual percentage configured on
        /// the table.
        /// </summary>
        public const int CERRO_LEA_VRG_PERC_RES_TOTAL = 90500526;
        /// <summary>
        /// Financial leasing reads the minimum installment count. The operating-leasing code on the
        /// next line reads both minimum and maximum.
        /// </summary>
        public const int CERRO_LEA_QTD_PARC_LEASING_FINANCEIRO = 90500527;
        public const int CERRO_LEA_QTD_PARC_LEASING_OPERACIONAL = 90500528;
        public const int CERRO_INFORME_LIBERACAO = 90500529;
        public const int CERRO_LEA_VRG_PERC_MAIOR_ZERO = 90500530;
        /// <summary>
        /// pAux[0] is the vehicle condition the table accepts.
        /// </summary>
        public const int CERRO_VEIC_NOVO_USADO_TABELA = 90500531;
        /// <summary>
        /// pAux[0] is the percentage ceiling over the goods' value.
        /// </summary>
        public const int CERRO_LEA_SOMA_VLRPRES_PARC = 90500532;
        /// <summary>
        /// Card and margin value codes through
        /// CERRO_VALOR_SAQUE_MAIS_VALOR_COMPRA_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO use fixed text,
        /// except the additional-card codes, which read the card ordinal from pAux[0].
        /// </summary>
        public const int CERRO_VALOR_RESERVA_MARGEM_ABAIXO_VALOR_MINIMO = 90500533;
        public const int CERRO_VALOR_RESERVA_MARGEM_ACIMA_VALOR_MAXIMO = 90500534;
        public const int CERRO_VALOR_PREVISTO_LIMITE_CARTAO_ACIMA_VALOR_MAXIMO = 90500535;
        public const int CERRO_VALOR_PREVISTO_LIMITE_CARTAO_ABAIXO_VALOR_MINIMO = 90500536;
        public const int CERRO_LIMITE_SAQUE_MAIS_LIMITE_COMPRA_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO = 90500537;
        public const int CERRO_LIMITE_CARTAO_ADICIONAL_MAIOR_LIMITE_CARTAO = 90500538;
        public const int CERRO_SERVICO_PROTECAO_PERDA_ROUBO_CARTAO_ADICIONAL_DIFERENTE_PROPOSTA = 90500539;
        /// <summary>
        /// pAux[0] is the maximum number of additional cards.
        /// </summary>
        public const int CERRO_QUANTIDADE_MAXIMA_CARTOES_ADICIONAIS = 90500540;
        public const int CERRO_QUANTIDADE_CARTOES_ADICIONAIS_MAIOR_REGRA = 90500541;
        public const int CERRO_REGRA_NAO_PERMITE_CARTOES_ADICIONAIS = 90500542;
        public const int CERRO_VALOR_SAQUE_ACIMA_VALOR_LIMITE_SAQUE = 90500543;
        public const int CERRO_VALOR_SAQUE_ABAIXO_VALOR_MINIMO_SAQUE = 90500544;
        public const int CERRO_VALOR_SAQUE_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO = 90500545;
        public const int CERRO_VALOR_COMPRA_ACIMA_VALOR_LIMITE_COMPRA = 90500546;
        public const int CERRO_VALOR_COMPRA_ABAIXO_VALOR_MINIMO_COMPRA = 90500547;
        public const int CERRO_VALOR_SAQUE_MAIS_VALOR_COMPRA_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO = 90500548;
        /// <summary>
        /// pAux[0] is used twice, as the field name before the value and again near the end;
        /// pAux[1] is the value. For example, {"Origem 3","X"} gives "Origem 3 : X é diferente
        /// do(a) Origem 3 definido(a) na regra."
        /// </summary>
        public const int CERRO_ORIGEM_DIFERENTE_REGRA = 90500549;
        public const int CERRO_IDADE_CARTAO = 90500550;
        /// <summary>
        /// Two parameters: the bank number, then a second bank identifier printed after a dash.
        /// </summary>
        public const int CERRO_LIBERACAO_CREDITO_APENAS_HIST_FIN_CONTA_CORRENTE = 90500551;
        public const int CERRO_LIBERACAO_DEVE_SER_PREENCHIDA_VALOR_SAQUE = 90500552;
        /// <summary>
        /// Father's-name rules: digits, special characters and repeated characters use fixed text,
        /// and the minimum-length code reads the count from pAux[0].
        /// </summary>
        public const int CERRO_CAMPO_NOME_PAI_NAO_ACEITA_NUMEROS = 90500553;
        public const int CERRO_CAMPO_NOME_PAI_NAO_ACEITA_CARACTERES_ESPECIAIS = 90500554;
        public const int CERRO_CAMPO_NOME_PAI_QTD_DIGITOS_REPETIDOS_INVALIDA = 90500555;
        public const int CERRO_CAMPO_NOME_PAI_QTD_MINIMA_DIGITOS = 90500556;
        public const int CERRO_VALOR_LIBERACAO1_DIFERENTE_VALOR_SAQUE = 90500557;
        public const int CERRO_BENEFICIARIO_LIBERACAO1_VALOR_SAQUE_DEVE_SER_TIPO_CLIENTE = 90500558;
        public const int CERRO_REGRA_NAO_E_CARTAO_DE_CREDITO = 90500559;
        public const int CERRO_LIMITE_CARTAO_ADICIONAL_DIFERENTE_LIMITE_CARTAO_TITULAR = 90500560;
        public const int CERRO_CARTAO_ADICIONAL_NAO_PODE_POSSUIR_SERVICO_PROTECAO_PERDA_ROUBO_TITULAR_NAO_POSSUI = 90500561;
        public const int CERRO_SERVICO_PROTECAO_PERDA_ROUBO_TITULAR_DIFERENTE_REGRA = 90500562;
        public const int CERRO_CPF_PRODUTOR_OBRIGATORIO = 90500563;
        public const int CERRO_CPF_PRODUTOR_INVALIDO = 90500564;
        public const int CERRO_LINHA_DIGITAVEL_OBRIGATORIO = 90500565;
        /// <summary>
        /// pAux[0] is the base date for which no rate is configured.
        /// </summary>
        public const int CERRO_REGRA_SEM_TAXA_NA_DATA_BASE = 90500566;
        /// <summary>
        /// pAux[0] is the maximum number of days in a search interval.
        /// </summary>
        public const int CERRO_QTD_MAX_DIAS_INTERVALO_PESQUISA = 90500567;
        /// <summary>
        /// pAux[0] is the appSettings tag name.
        /// </summary>
        public const int CERRO_TAG_APPSETTINGS_INVALIDA = 90500568;
        public const int CERRO_RELACAOCLIENTELOJISTA_INVALIDA = 90500569;
        public const int CERRO_NECESSARIO_ATUALIZA_CALCULO = 90500570;
        public const int CERRO_NAO_HA_OPER_PARC_REFIN = 90500571;
        /// <summary>
        /// pAux[0] names what the operator is disabled for.
        /// </summary>
        public const int CERRO_OPERADOR_DESATIVADO = 90500572;
        /// <summary>
        /// Two parameters: the service name, then the original error after a newline. The limit and
        /// cancellation variants below also read the service name from pAux[1].
        /// </summary>
        public const int CERRO_RETORNO_AVERBONLINE = 90500573;
        /// <summary>
        /// Produces the same text as CERRO_PROPOSTA_REFIN_ECONSIG.
        /// </summary>
        public const int CERRO_PROPOSTA_REFIN_AVERBONLINE = 90500574;
        public const int CERRO_LIMITE_TENTATIVAS_EXCEDIDO_AVERBONLINE = 90500575;
        public const int CERRO_GRAVACAO_COEMP_AVERBONLINE = 90500576;
        public const int CERRO_CANC_RENEG_AVERBONLINE = 90500577;
        public const int CERRO_LINHA_DIGITAVEL_INVALIDA = 90500578;
        public const int CERRO_PROPOSTA_NAO_E_CARTAO_DE_CREDITO = 90500579;
        public const int CERRO_AGENCIA_CORREIO_INVALIDA = 90500580;
        public const int CERRO_PROPOSTA_NAO_PODE_POSSUIR_CARTOES_ADICIONAIS = 90500581;

        /// <summary>
        /// pAux[0] is passed through as the whole message.
        /// </summary>
        public const int CERRO_COBRANCA_TC_LANTETIX = 90500582;
        public const int CERRO_SALDO_DEVEDOR = 90500583;
        /// <summary>
        /// Fixed text quoting a minimum length of 8.
        /// </summary>
        public const int CERRO_CODIGO_AUTORIZACAO_TAMANHO_INVALIDO = 90500584;
        /// <summary>
        /// Two parameters: the account opening date, then the system date.
        /// </summary>
        public const int CERRO_DATA_ABERTURA_CONTA_CORRENTE = 90500585;
        public const int CERRO_CHECKLISTINVALIDO = 90500586;
        public const int CERRO_JA_EXIST_GRUPOCHKLST = 90500587;
        public const int CERRO_COD_PENDENCIA_INVALIDO = 90500588;
        /// <summary>
        /// pAux[0] is the origin number.
        /// </summary>
        public const int CERRO_ORIGEM_X_OBRIGATORIA = 90500589;
        public const int CERRO_TODAS_LIBS_AINDA_NAO_PROCESSADAS = 90500590;
        public const int CERRO_DADOS_CARTAO_ADICIONAL_OBRIGATORIO = 90500591;
        public const int CERRO_VERSAO_FORMULARIO_OBRIGATORIO = 90500592;
        public const int CERRO_COBRANCA_TC_INDEVIDA = 90500593;
        public const int CERRO_CODIGO_UPAG_INVALIDO = 90500594;
        /// <summary>
        /// Two consistency checks between origin 5 and origin 4; both use fixed text.
        /// </summary>
        public const int CERRO_ORIGEM5_SIAPE_INVALIDA_ORIGEM4 = 90500595;
        public const int CERRO_ORIGEM5_INVALIDA_ORIGEM4_SIAPE = 90500596;
        public const int CERRO_CPF_CONJUGE_INVALIDO = 90500597;

        #region Codigos Decisao4
        /// <summary>
        /// The phase and module duplicates read the code from pAux[0]. The process duplicate reads
        /// code and description.
        /// </summary>
        public const int CERRO_CODIGO_FASE_JA_EXISTE = 90500603;
        public const int CERRO_CODIGO_MODULO_JA_EXISTE = 90500604;
        public const int CERRO_PROCESSO_EXISTENTE = 90500605;
        /// <summary>
        /// Fixed text capping prefix plus field at 49 characters.
        /// </summary>
        public const int CERRO_CAMPOXML_PERFIL_CONSULTA_INVALIDO = 90500606;
        #endregion

        #region CodigosDomicilioBancario
        public const int CERRO_LIBERACAO_AUTBANK_PROP_OPER = 90500607;
        #endregion

        #region CódigosRestricao
        public const int CERRO_RESTRICAO_JA_EXISTE = 90500608;
        public const int CERRO_RESTRICAO_DATA_SISTEMA_INFERIOR = 90500609;
        #endregion

        #region Códigos WS Consulta
        /// <summary>
        /// pAux[0] is the field name.
        /// </summary>
        public const int CERRO_CAMPO_PREENCHIMENTO_OBRIGATORIO = 90500610;
        /// <summary>
        /// Two parameters: field name, then character limit.
        /// </summary>
        public const int CERRO_ULTRAPASSOU_LIMITE_CAMPO = 90500611;
        #endregion

        public const int CERRO_LIB_1_OBRIGATORIA = 90500612;
        public const int CERRO_DATABASE_MIOR_VENCIMENTO_PARCELA_MAIS_ANTIGA_ABERTO = 90500613;
        public const int CERRO_AVERBACAO_PTBR = 90500614;

        public const int CERRO_BORDERO_NAO_HA_PROPOSTAS_SELECIONADAS = 90500615;
        public const int CERRO_CODIGO_BLOQUETO_INVALIDO = 90500616;
        public const int CERRO_MODULO_NAO_ENCONTRADO = 90500617;
        /// <summary>
        /// pAux[0] is the sigla already used by another module.
        /// </summary>
        public const int CERRO_SIGLA_MODULO_JA_EXISTE = 90500618;
        /// <summary>
        /// pAux[0] is the highest allowed phase code.
        /// </summary>
        public const int CERRO_CODIGO_FASE_MAXIMO = 90500619;
        /// <summary>
        /// pAux[0] is the error raised while running the process.
        /// </summary>
        public const int CERRO_LISTA_IMPEDITIVA = 90500620;
        public const int CERRO_TAXA_FORA_FAIXA = 90500621;

        public const int CERRO_QTD_COMPRA_EXCEDE_LIMITE = 90500622;
        public const int CERRO_EMAIL_OBRIGATORIO = 90500623;
        public const int CERRO_ATIVIDADE_NECESSARIA = 90500624;
        /// <summary>
        /// Guarantor checks: the chosen person cannot already be the client or a guarantor, at
        /// least one guarantor is needed, and guarantor 1 must exist before guarantor 2.
        /// </summary>
        public const int CERRO_AVALISTA_CLIENTE_PROPOSTA = 90500625;
        public const int CERRO_AVALISTA_AVALISTA_PROPOSTA = 90500626;
        public const int CERRO_AVERBACAO_MPFD = 90500627;
        public const int CERRO_AVALISTA_NECESSARIO = 90500628;
        public const int CERRO_FALTA_AVALISTA_1 = 90500629;
        /// <summary>
        /// pAux[0] is the cheque-type liberação that lacks a cheque number.
        /// </summary>
        public const int CERRO_NR_CHEQUE_VAZIO = 90500630;
        /// <summary>
        /// pAux[0] is the proposal type the authorization was expected to match.
        /// </summary>
        public const int CERRO_NR_AUTORIZACAO_DIFERENTE_TIPO_PROPOSTA = 90500631;
        public const int CERRO_CONVENIO_PENDENTE = 90500632;
        /// <summary>
        /// pAux[0] is the field label.
        /// </summary>
        public const int CERRO_ORIGEM_NAO_INFORMADA = 90500633;
        /// <summary>
        /// Approval-grid codes: the size and order codes read the field name, and the
        /// duplicate-order code uses fixed text.
        /// </summary>
        public const int CERRO_CAMPO_GRID_APROVACAO_TAMANHO_INVALIDO = 90500634;
        public const int CERRO_CAMPO_GRID_APROVACAO_ORDEM_INVALIDA = 90500635;
        public const int CERRO_CAMPO_GRID_APROVACAO_ORDEM_DUPLICADA = 90500636;
        /// <summary>
        /// pAux[0] is the operation whose liberação number could not be converted.
        /// </summary>
        public const int CERRO_FALHA_CONVERTER_NRLIB = 90500637;
        /// <summary>
        /// pAux[0] is the critique returned by the status query.
        /// </summary>
        public const int CERRO_FALHA_CONSULTA_AUTBANK = 90500638;
        public const int CERRO_NAO_DEF_LIBERACAO_REGRA = 90500639;
        /// <summary>
        /// Two parameters: field name, then maximum size.
        /// </summary>
        public const int CERRO_TAMANHO_MAX_CAMPO = 90500640;
        public const int CERRO_ORIGEM_OBRIGATORIO = 90500641;
        public const int CERRO_DISTRIB_VALOR_LIB = 90500642;
        public const int CERRO_NAO_EXISTE_CONSULTA = 90500643;
        /// <summary>
        /// pAux[0] is the detail of the error status.
        /// </summary>
        public const int CERRO_CONSULTA_CRIVO_ERRO = 90500644;
        public const int CERRO_CONSULTA_CRIVO_PENDENTE_2 = 90500645;
        public const int CERRO_CONSULTA_CRIVO_EXECUTANTO = 90500646;
        /// <summary>
        /// pAux[0] names the proposal kind that cannot be registered for a new client.
        /// </summary>
        public const int CERRO_CADASTRO_REFIN_NOVO_CLIENTE = 90500647;
        public const int CERRO_CPF_AGENTE_JA_CADASTRADO = 90500648;
        public const int CERRO_ORIGEM4_SEM_MARGEM_CONSIGNAVEL = 90500649;
        public const int CERRO_FUNCIONARIO_NAO_LOCALIZADO = 90500650;
        /// <summary>
        /// CPF and matrícula lookups in the margins file; both use fixed text.
        /// </summary>
        public const int CERRO_CPF_NAO_LOCALIZADO_NO_ARQUIVO_MARGENS = 90500651;
        public const int CERRO_MATRICULA_NAO_LOCALIZADA_NO_ARQUIVO_MARGENS = 90500652;
        public const int CERRO_CODIGO_PECULIO_JA_CADASTRADO = 90500653;
        /// <summary>
        /// pAux[0] is the minimum pecúlio code.
        /// </summary>
        public const int CERRO_NR_MINIMO_E_DE = 90500654;
        /// <summary>
        /// Fixed text requiring the beneficiary percentages to add up to 100%.
        /// </summary>
        public const int CERRO_PERCENTUAL_PECULIO_INVALIDO = 90500655;
        public const int CERRO_CHECKLIST_NAO_ENCONTRADO_SEM_ITENS = 90500656;
        public const int CERRO_CHECKLIST_ITEM_INEXISTENTE = 90500657;
        /// <summary>
        /// The codes from here through CERRO_TIPO_OPERACAO_NAO_DEFINIDO validate rule
        /// configuration. Most texts end with the screen section in parentheses, and most take no
        /// parameters.
        /// </summary>
        public const int CERRO_CODIGO_GRUPOCLIENTE_NULO_INVALIDO = 90500658;
        public const int CERRO_TIPO_PESSOA_NULO_INVALIDO = 90500659;
        public const int CERRO_TIPO_CONSISTENCIA_MAXIMO_NAO_DEFINIDO = 90500660;
        public const int CERRO_CONSISTENCIA_NAO_DEFINIDO = 90500661;
        public const int CERRO_CONSISTENCIA_IDADE_NAO_DEFINIDO = 90500662;
        public const int CERRO_CONSITENCIA_DADOS_FUNCIONARIO_NAO_DEFINIDO = 90500663;
        public const int CERRO_TEMPO_DE_EMPRESA_NULO_INVALIDO = 90500664;
        public const int CERRO_APURACAO_MARGEM_CONSIG_NULO_INVALIDO = 90500665;
        public const int CERRO_MARGEM_CONSIG_NULO_INVALIDO = 90500666;
        public const int CERRO_TIPO_CALCULO_DATABASE_NAO_DEFINIDO = 90500667;
        public const int CERRO_DIA_DATABASE_VALOR_INVALIDO = 90500668;
        public const int CERRO_TIPO_CRITICA_RESTRICAO_ATRASO_NAO_DEFINIDO = 90500669;
        public const int CERRO_TIPO_CALCULO_DATABASE_LIMITE_TEMPORENDA_NAO_DEFINIDO = 90500670;
        public const int CERRO_CODIGO_POLITICA_DESPESA_TARIFA_INVALIDO_NULO = 90500671;
        /// <summary>
        /// Two parameters: the history code, then what it is invalid for.
        /// </summary>
        public const int CERRO_HISTORICO_INVALIDO = 90500672;
        public const int CERRO_FORMA_RECEBIMENTO_NAO_DEFINIDO = 90500673;
        public const int CERRO_TIPO_RECEBIMENTO_NAO_DEFINIDO = 90500674;
        public const int CERRO_HISTORICO_ENTRADA_INVALIDO = 90500675;
        public const int CERRO_REFERENCIA_CALCULO_MARGEM_DISPONIVEL_NAO_DEFINIDO = 90500676;
        public const int CERRO_REFINRENEG_EMPREGADOR_NAO_DEFINIDO = 90500677;
        public const int CERRO_TIPOS_QTDE_PARC_VCTO_MAIOR_MES_ATUAL = 90500678;
        public const int CERRO_TAXA_CALCULO_SALDO_DEVEDOR_NAO_DEFINIDO = 90500679;
        public const int CERRO_TIPO_DESCONTO_PARCELAS_NAO_DEFINIDO = 90500680;
        public const int CERRO_TIPO_OPERACAO_COM_VALOR_PARCELA_NAO_DEFINIDO = 90500681;
        public const int CERRO_SIMULACAO_POLITICA_RENEG_REFIN_QTDPARC_MAX = 90500682;
        public const int CERRO_SIMULACAO_POLITICA_RENEG_REFIN_QTDPARC_MAX_INC = 90500683;
        public const int CERRO_TAXA_MIN_CONTROLE = 90500684;
        public const int CERRO_REGRA_ORIGENS_FIXAS_DESATIVADAS = 90500685;
        /// <summary>
        /// pAux[0] names what the five required liberações are for.
        /// </summary>
        public const int CERRO_TOTAL_LIBERACOES_MENOR_QUE_VALOR_PADRAO_5 = 90500686;
        /// <summary>
        /// Two parameters, naming the two requested values being compared.
        /// </summary>
        public const int CERRO_VALOR_PARAMETROS_REGRA_TAC = 90500687;
        public const int CERRO_CODIGO_REGRA_NULO = 90500688;
        public const int CERRO_DATA_INICIO_MENOR_QUE_DATASISTEMA = 90500689;
        public const int CERRO_DATA_FIM_MENOR_QUE_DATA_INCIO = 90500690;
        /// <summary>
        /// pAux[0] is the operation type that is not configured.
        /// </summary>
        public const int CERRO_TIPO_OPERACAO_NAO_CONFIGURADA = 90500691;
        public const int CERRO_CODIGO_MODULO_NULO = 90500692;
        public const int CERRO_CODIGO_CONVENIO_NULO = 90500693;
        public const int CERRO_DESCRICAO_CONVENIO_NULO = 90500694;
        public const int CERRO_TIPO_ORIGEM_NAO_DEFINIDO = 90500695;
        /// <summary>
        /// pAux[0] is the rejected code.
        /// </summary>
        public const int CERRO_ORIGEM_INVALIDA_REGRA = 90500696;
        public const int CERRO_TIPO_CADASTROAV1_NAO_DEFINIDO = 90500697;
        public const int CERRO_TIPO_CRITICA_MATRICULA_NAO_DEFINIDO = 90500698;
        public const int CERRO_CODIGO_MATRICULA_NULO = 90500699;
        public const int CERRO_TIPO_REGRA_CALCULO_NAO_DEFININDO = 90500700;
        public const int CERRO_TIPO_OPERACAO_NAO_DEFINIDO = 90500701;
        public const int CERRO_TIPO_TIPOS_QTDE_PARC_VCTO_MAIOR_MES_ATUAL = 90500702;
        /// <summary>
        /// pAux[0] is passed through as the whole message.
        /// </summary>
        public const int CERRO_LISTA_RESTRITIVA = 90500703;
        /// <summary>
        /// Two parameters: the operation calculation type, then the calculation method.
        /// </summary>
        public const int CERRO_TIPO_CALCULO_OPERACAO_NAO_DISPONIVEL_METODO_CALCULO = 90500704;
        /// <summary>
        /// Range configuration codes for installments, rates and grace periods; all use fixed text.
        /// </summary>
        public const int CERRO_FAIXA_PARCELAS_JA_INFORMADA = 90500705;
        public const int CERRO_FAIXA_TAXA_INVALIDA = 90500706;
        public const int CERRO_FAIXA_CARENCIA_INVALIDA = 90500707;
        public const int CERRO_MES_SEM_DESCONTO_INVALIDO = 90500708;
        public const int CERRO_CARENCIA_INICIAL_MAIOR_FINAL = 90500709;
        public const int CERRO_CARENCIA_DEFAULT_NAO_ESTA_NA_FAIXA = 90500710;
        public const int CERRO_QUANTIDADE_CASAS_DECIMAIS_MENOR_4 = 90500711;
        public const int CERRO_DIA_DEBITO_INVALIDO = 90500712;
        /// <summary>
        /// Fixed text rejecting the specific pairing of closing day 30 with debit day 29.
        /// </summary>
        public const int CERRO_DIA_FECHAMENTO_30_DIA_DEBITO_29 = 90500713;
        /// <summary>
        /// pAux[0] is the field name.
        /// </summary>
        public const int CERRO_CAMPO_MENOR_ZERO = 90500714;
        public const int CERRO_DATA_VALIDADE_MENOR_DATA_SISTEMA = 90500715;
        /// <summary>
        /// pAux[0] is the validity date that already has a rate.
        /// </summary>
        public const int CERRO_DATA_VALIDADE_JA_POSSUI_TAXA_CONFIGURADA = 90500716;
        public const int CERRO_TIPO_IOF_DESATIVADO = 90500717;
        /// <summary>
        /// pAux[0] names the rate.
        /// </summary>
        public const int CERRO_TAXA_INVALIDA = 90500718;
        public const int CERRO_PREENCHER_DIAS_CORTE_FECHAMENTO_FOLHA = 90500719;
        public const int CERRO_DIA_CORTE_FECHAMENTO_FOLHA_JA_INFORMADO = 90500720;
        public const int CERRO_MES_FECHAMENTO_FOLHA_INVALIDO = 90500721;
        /// <summary>
        /// The text reports that the IOC rates differ from the back office and that the back-office
        /// parameters will be loaded instead.
        /// </summary>
        public const int CERRO_IOF_DIFERENTE_BACKOFFICE = 90500722;
        /// <summary>
        /// pAux[0] is the rate that falls outside every configured band.
        /// </summary>
        public const int CERRO_TAXA_FORA_FAIXA_TAXAS = 90500723;
        public const int CERRO_SUBTIPO_OBRIGATORIO = 90500724;
        /// <summary>
        /// Client-synchronisation codes: empty code, code-write error and blank return use fixed
        /// text, while the COM+ and generic codes wrap pAux[0].
        /// </summary>
        public const int CERRO_CLIENTE_COD_VAZIO = 90500725;
        public const int CERRO_CLIENTE_AUTBANK_COD_ERRO = 90500726;
        /// <summary>
        /// pAux[0] is the original error, followed by an instruction to check that COM+ is
        /// installed and running.
        /// </summary>
        public const int CERRO_CLIENTE_ERRO_COMPLUS = 90500727;
        /// <summary>
        /// pAux[0] is framed by a leading space and a trailing period.
        /// </summary>
        public const int CERRO_CLIENTE_ERRO_GENERICO = 90500728;
        public const int CERRO_INTERVALO_IDADE_INVALIDO = 90500729;
        public const int CERRO_INTERVALO_INVALIDO_PARCELAS_DESCONTO = 90500730;
        public const int CERRO_INTERVALO_INVALIDO_INCREMENTO_PARCELAS = 90500731;
        /// <summary>
        /// The phase-permission codes read the phase from pAux[0].
        /// </summary>
        public const int CERRO_NAO_PERMITE_VISUALIZAR_FASE = 90500732;
        public const int CERRO_NAO_PERMITE_ATUAR_FASE = 90500733;
        public const int CERRO_NAO_PERMITE_ALTERAR_USUARIO = 90500734;
        /// <summary>
        /// Both tariff notices read the amount from pAux[0] and print it after "R$".
        /// </summary>
        public const int CERRO_RECALCULO_ADICIONADO_VALOR_TC = 90500735;
        public const int CERRO_RECALCULO_RETIRADO_VALOR_TC = 90500736;
        public const int CERRO_MATRICULA_INSTITUIDOR_OBRIGATORIA = 90500737;
        public const int CERRO_SENHA_E_CONFIRMACAO_NAO_CONFEREM = 90500738;
        public const int CERRO_VALOR_RENDA_MAIOR_ZERO = 90500739;
        public const int CERRO_NENHUMA_ATIVIDADE_SELECIONADA = 90500740;
        /// <summary>
        /// pAux[0] names the kind of item that was not selected.
        /// </summary>
        public const int CERRO_NENHUM_USUARIO_SELECIONADO = 90500741;
        public const int CERRO_MESA_CREDITO_INEXISTENTE = 90500742;
        public const int CERRO_NOME_CAMPO_ENVIO_PERFIL_OBRIGATORIO = 90500743;
        public const int CERRO_PREFIXO_CAMPO_ENVIO_PERFIL_OBRIGATORIO = 90500744;
        public const int CERRO_REGRA_INCREMENTO_MAIOR_FAIXA_PARCELAS = 90500745;
        /// <summary>
        /// pAux[0] is the minimum installment count.
        /// </summary>
        public const int CERRO_REGRA_INCREMENTO_QTD_PARCELAS_INVALIDA = 90500746;
        /// <summary>
        /// pAux[0] is the manager who lacks permission.
        /// </summary>
        public const int CERRO_NAO_PERMITE_VISUALIZAR_ESTATISTICA = 90500747;
        public const int CERRO_AUTBANK_CLIENTE_RET_COD_BRANCO = 90500748;
        public const int CERRO_REGRA_DATA_ADMISSAO_MAIOR_QUE_DATA_DO_SISTEMA = 90500749;
        /// <summary>
        /// The floor and ceiling checks against the financial history read the liberação from
        /// pAux[0].
        /// </summary>
        public const int CERRO_MENOR_QUE_PISO_HISTORICO_FINANCEIRO = 90500751;
        public const int CERRO_MAIOR_QUE_TETO_HISTORICO_FINANCEIRO = 90500752;
        public const int CERRO_MARGEM_CONSIGNADA_NAO_CADASTADA = 90500753;
        public const int CERRO_EXCLUSAO_PROPOSTA_ENVIADA_AVERBACAO = 90500754; 

        /// <summary>
        /// pAux[0] is the product the user has no licence for.
        /// </summary>
        public const int CERRO_TIPO_SISTEMA_NAO_DISPONIVEL_PARA_CLIENTE = 90500755;

        /// <summary>
        /// pAux[0] is the contract already linked to the product.
        /// </summary>
        public const int CERRO_PRODUTO_CONTRATO_DUPLICADO = 90500756;
        /// <summary>
        /// pAux[0] is the financing table that has no cost value.
        /// </summary>
        public const int CERRO_SIMULACAO_CUSTO_INEXISTENTE = 90500757;
        public const int CERRO_SIMULACAO_TAXA_OPERACAO_MENOR_QUE_MINIMA = 90500758;
        public const int CERRO_SIMULACAO_TAXA_OPERACAO_MAIOR_QUE_MAXIMA = 90500759;
        public const int CERRO_SIMULACAO_PARCELA_OPERACAO_MENOR_QUE_MINIMA = 90500760;
        public const int CERRO_SIMULACAO_PARCELA_OPERACAO_MAIOR_QUE_MAXIMA = 90500761;
        /// <summary>
        /// Fixed text stating the accepted range of the R_DIFPARC parameter.
        /// </summary>
        public const int CERRO_SIMULACAO_DIFERENCA_ACATE_PARCELA_INVALIDA = 90500762;

        /// <summary>
        /// XML import codes: the two tag codes read the tag name, and the field code reads the
        /// field.
        /// </summary>
        public const int CERRO_TAG_PRINCIPAL_NAO_ENCONTRADA_NO_XML = 90500763;
        public const int CERRO_TAG_NAO_LOCALIZADA_NO_XML = 90500764;
        public const int CERRO_NAO_FOI_POSSIVEL_ENCONTRAR_DADOS_DO_CLIENTE_NO_XML = 90500765;
        public const int CERRO_CAMPO_CLIENTE_NAO_INFORMADO = 90500766;
        public const int CERRO_CLIENTE_NAO_LOCALIZADO = 90500767;
        
        /// <summary>
        /// Configuration consistency for juros, multa and acréscimo: either the minimum is above
        /// the maximum, or the default lies outside the range. All use fixed text.
        /// </summary>
        public const int CERRO_DESCONTO_DE_JUROS_PERC_MAIOR_QUE_PERC_MAXIMO = 90500768;
        public const int CERRO_DESCONTO_DE_MULTA_PERC_MAIOR_QUE_PERC_MAXIMO = 90500769;
        public const int CERRO_PERCENTUAL_DE_ACRESCIMO_PERC_MAIOR_QUE_PERC_MAXIMO = 90500770;
        public const int CERRO_DESCONTO_DE_JUROS_PERC_DEFAULT_FORA_DO_INTERVALO = 90500771;
        public const int CERRO_DESCONTO_DE_MULTA_PERC_DEFAULT_FORA_DO_INTERVALO = 90500772;
        public const int CERRO_PERCENTUAL_DE_ACRESCIMO_DEFAULT_FORA_DO_INTERVALO = 90500773;

        public const int CERRO_CODIGO_MODULO_NAO_ENCONTRADO = 90500774;
        public const int CERRO_CODIGO_CONVENIO_NAO_ENCONTRADO = 90500775;
        public const int CERRO_CODIGO_CONVENIO_NAO_EXISTE_MODULO = 90500776;

        public const int CERRO_NAO_PERMITE_PROPOSTA_REANALISE_RETORNO_FLUXO = 90500777;
        public const int CERRO_METODO_NAO_DISPONIVEL = 90500778;
        /// <summary>
        /// The component codes read the component name, then the error text after a newline.
        /// </summary>
        public const int CERRO_INSTANCIAR_COMPONENTE = 90500779;
        public const int CERRO_EXEC_COMPONENTE = 90500780;
        /// <summary>
        /// Payment-slip line codes: due date not extractable, value mismatch, due date earlier than
        /// the system date, and duplicate line.
        /// </summary>
        public const int CERRO_DTVCTO_LINHA_DIGITAVEL_INVALIDA = 90500781;
        public const int CERRO_VLR_COMPRA_DIFERENTE_LINHA_DIGITAVEL = 90500782;
        public const int CERRO_VENCIMENTO_LINHA_MENOR_DATA_SISTEMA = 90500783;
        public const int CERRO_LINHA_DIGITAVEL_EXISTENTE = 90500784;
        public const int CERRO_FORMATO_NR_OPERACAO_INVALIDO = 90500785;
        public const int CERRO_INSTITUICAO_NAO_ENCONTRADA = 90500786;
        
        public const int CERRO_VENCIMENTO_INVALIDO = 90500787;
        public const int CERRO_FLUXO_VENCIMENTOS_INVALIDO = 90500788;
        public const int CERRO_VENCIMENTOS_IGUAIS = 90500789;
        public const int CERRO_FLUXO_VENCIMENTOS_NAO_DEVE_SER_INFORMADO = 90500790;
        public const int CERRO_DATA_1VENCTO_IGUAL_DATA_BASE = 90500791;
        public const int CERRO_QTD_VCTOS_DIFERENTE_QTD_PARCELAS = 90500792;
        public const int CERRO_QTD_PARCELAS_NAO_INFORMADA = 90500793;
        public const int CERRO_VENCIMENTOS_NAO_INFORMADOS = 90500794;
        /// <summary>
        /// pAux[0] is the product with proposals pending in the workflow.
        /// </summary>
        public const int CERRO_EXISTE_PROPOSTA_NA_ESTEIRA_PARA_O_PRODUTO = 90500795;
        public const int CERRO_CODIGO_MENSAGEM_JA_UTILIZADO = 90500796;
        /// <summary>
        /// pAux[0] is the maximum message length.
        /// </summary>
        public const int CERRO_TAMANHO_MENSAGEM_EXCEDE_LIMITE = 90500797;
        /// <summary>
        /// pAux[0] is the validation detail.
        /// </summary>
        public const int CERRO_VALIDACAO_EMPREGADOR_INTEGRACAO = 90500798;
        /// <summary>
        /// Two parameters: the installment value from the XML, then the computed one.
        /// </summary>
        public const int CERRO_PARCELA_XML_DIF_PARCELA_CALCULADA = 90500799;
        /// <summary>
        /// Operation-total checks compare sums of installments, principal and expenses with the
        /// operation header; all use fixed text.
        /// </summary>
        public const int CERRO_OPERACAO_VALOR_PRINCIPAL_PARCELAS = 90500800;
        public const int CERRO_OPERACAO_VALOR_BRUTO_PARCELAS = 90500801;
        public const int CERRO_OPERACAO_VALOR_PRINCIPAL_OPERACAO = 90500802;
        public const int CERRO_OPERACAO_VALOR_DESPESAS_FINANCIADAS = 90500803;
        public const int CERRO_OPERACAO_VALOR_DESPESAS_NAO_FINANCIADAS = 90500804;
        public const int CERRO_OPERACAO_GARANTIA_NAO_CADASTRADA = 90500805;
        public const int CERRO_OPERACAO_CHASSI_NAO_CADASTRADO = 90500806;
        /// <summary>
        /// pAux[0] is the operation number.
        /// </summary>
        public const int CERRO_TPNROPER_INEXISTENTE = 90500807;
        /// <summary>
        /// Two parameters: the operation, then the correct balance.
        /// </summary>
        public const int CERRO_TPNROPER_SALDO_OPERACAO = 90500808;
        public const int CERRO_PARCELAS_NAO_INFORMADA_XML = 90500809;
        /// <summary>
        /// Three parameters: XML value, computed value, operation.
        /// </summary>
        public const int CERRO_VALOR_PARC_DIF_CALCULADO = 90500810;
        /// <summary>
        /// Three parameters: the stated count, the count in the ParcelasReneg element, and the
        /// operation.
        /// </summary>
        public const int CERRO_QTDE_PARC_DIF_XML = 90500811;
        public const int CERRO_USUARIO_NAO_POSSUI_DIREITO_ATI_TELA_SELEC = 90500812;
        /// <summary>
        /// pAux[0] adds detail in parentheses.
        /// </summary>
        public const int CERRO_URL_WSMONITOR = 90500813;

        /// <summary>
        /// Each engine averbação code reads one detail from pAux[0]: the missing destination, the
        /// service status, the original message or the missing field.
        /// </summary>
        public const int CERRO_AVB_ENGINE_PROC_RETORNO_INVALIDO = 90500814;
        public const int CERRO_AVB_ENGINE_STATUS_CONSULTA = 90500815;
        public const int CERRO_AVB_ENGINE_STATUS_CONSULTA_ERRO = 90500816;
        public const int CERRO_AVB_ENGINE_PARAM_PROCESSO_NAODEF = 90500817;

        /// <summary>
        /// pAux[0] is appended after the fixed sentence.
        /// </summary>
        public const int CERRO_AVB_ENGINE_CANC_SOL_SERVCON = 90500818;
        public const int CERRO_EXCLUI_PROP_AVB_CANC = 90500819;

        /// <summary>
        /// Fixed text naming the G_NMUSULNH parameter.
        /// </summary>
        public const int CERRO_LINHACOMANDO_PARAM_USU_NAO_DEFINIDO = 90500820;

        /// <summary>
        /// Renegotiation liberação codes: the first reads the operation, and the other two read the
        /// liberação and then the operation.
        /// </summary>
        public const int CERRO_NUMERO_LIBERACAO_RENEGOCIACAO_OBRIGATORIO = 90500821;
        public const int CERRO_NUMERO_LIBERACAO_NAO_ENCONTRADO_RENEGOCIACAO = 90500822;
        public const int CERRO_VALOR_LIBERACAO_DIFERENTE_VALOR_SALDO_DA_RENEGOCIACAO = 90500823;
        public const int CERRO_FORMA_RECEBIMENTO_INVALIDA_MORA_INDEXADA_VENDOR = 90500824;

        /// <summary>
        /// pAux[0] is the origin-4 entity that lacks online averbação.
        /// </summary>
        public const int CERRO_ORIGEM4_SEM_AVERBACAO_PROPOSTA = 90500825;

        /// <summary>
        /// The consultation-state codes read the consultation name from pAux[0]. The error code can
        /// also add pAux[1].
        /// </summary>
        public const int CERRO_CONSULTA_TRABALHANDO = 90500826;
        public const int CERRO_CONSULTA_PENDENTE = 90500827;
        public const int CERRO_CONSULTA_ERRO = 90500828;
        /// <summary>
        /// pAux[0] is the contract that cannot be refinanced or renegotiated.
        /// </summary>
        public const int CERRO_NAO_PERMITIDO_REFIRENEG_CONTRATO_X = 90500829;

        /// <summary>
        /// pAux[0] is the error from the due-date calculation.
        /// </summary>
        public const int CERRO_VENCIMENTO_COMPRA_BOLETO = 90500830;
        public const int CERRO_SOMA_DESPESA_PARC_MAIOR_DESPESA = 90500831;
        public const int CERRO_DATA_REF_MENOR_DATA_SISTEMA = 90500832;
        /// <summary>
        /// The text reports that the reference date was moved to the next business day.
        /// </summary>
        public const int CERRO_DATA_REF_NAO_UTIL_ALTERADA_PROXIMO_DIA_UTIL = 90500833;

        public const int CERRO_ATIVIDADE_EM_LOOPING = 90500834;
        public const int CERRO_LOTE_NAO_LOCALIZADO = 90500835;
        /// <summary>
        /// The file checks read the file name, then the expected extension, prefix or header.
        /// </summary>
        public const int CERRO_ARQUIVO_NAO_POSSUI_EXTENSAO = 90500836;
        public const int CERRO_ARQUIVO_COM_PREFIXO_INVALIDO = 90500837;
        public const int CERRO_ARQUIVO_COM_CABECALHO_INVALIDO = 90500838;
        public const int CERRO_TODOS_OS_CAMPOS_OBRIGATORIOS = 90500839;
        public const int CERRO_NAO_HA_DADOS_GERAR_ARQUIVO = 90500840;
        /// <summary>
        /// Uses the ERRO_ prefix instead of CERRO_ but sits in the same range, and DesErro matches
        /// it like the other codes.
        /// </summary>
        public const int ERRO_ARQUIVO_HASH = 90500841;

        /// <summary>
        /// pAux[0] is the name of the missing parameter.
        /// </summary>
        public const int ERRO_PARAMETRO_ROTINA_NAO_INFORMADO = 90500842;

        /// <summary>
        /// Base code of every ErroAut that the GerarErroAut overloads throw, and the fallback
        /// result of ConverterMpErroBoErro. Its DesErro text is just pAux[0], so the message is
        /// whatever the caller supplies.
        /// </summary>
        public const int CERRO_EXCEPTION = 90599999;

        #region Atributos

        /// <summary>
        /// The code that GerarErroAut raised with this exception.
        /// </summary>
        private int codigo;

        /// <summary>
        /// Zero when the exception came straight from a constructor, because only the GerarErroAut
        /// overloads set codigo. Use it, not the base code, to tell errors apart.
        /// </summary>
        public int Codigo
        {
            get { return codigo; }
        }

        /// <summary>
        /// Set together with codigo. It is null after GerarErroAut(int) and holds the caller's
        /// array after GerarErroAut(int, String[]).
        /// </summary>
        private string[] parametros;

        /// <summary>
        /// Null unless the exception came from GerarErroAut(int, String[]), so readers must check
        /// for null before indexing.
        /// </summary>
        public string[] Parametros
        {
            get { return parametros; }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// The throw happens inside the constructor, so an expression such as new ErroAut(msg)
        /// never yields an object; the caller always receives the instance created here. Its
        /// message is pMsg unchanged, not text built by DesErro, and its Parametros is null.
        /// </summary>
        public ErroAut(string pMsg)
        {
            // The exception that escapes carries CERRO_EXCEPTION at the base and no Codigo.
            throw new ErroAut(CERRO_EXCEPTION, pMsg);
        }

        /// <summary>
        /// Every ErroAut instance passes through this constructor, including those thrown by
        /// GerarErroAut. It stores nothing itself and hands the code and text to JDErro.
        /// </summary>
        public ErroAut(int pCodErro, string pErro)
            : base(pCodErro, pErro)
        {
        }

        /// <summary>
        /// Convenience overload: it builds a one-element array holding an empty string, so a case
        /// that reads only pAux[0] prints a blank where the parameter goes. Cases that read pAux[1]
        /// or later throw IndexOutOfRangeException with this overload.
        /// </summary>
        public static string DesErro(int pCodErro)
        {
            return DesErro(pCodErro, new string[] { string.Empty });
        }

        /// <summary>
        /// Returns the message for a code. pAux supplies values for the {n} placeholders in order.
        /// Most cases index it directly, so it must be non-null and at least as long as the highest
        /// index the case reads. A few cases check the length first and print blanks for missing
        /// entries. An unknown code never throws; it gets the default text.
        /// </summary>
        public static string DesErro(int pCodErro, string[] pAux)
        {
            // Every case ends in a return, so none falls through. The labels are compile-time
            // constants and must be distinct, so two catalogue constants with the same value would
            // stop this switch from compiling.
            switch (pCodErro)
            {
                case CERRO_CPF_INVALIDO:
                    return "CPF Inválido.";
                case CERRO_CNPJ_INVALIDO:
                    return "CNPJ Inválido.";
                case CERRO_ALT_QTD_LIBERACAO:
                    return "Não é permitido a alteração da quantidade de liberações.";
                case CERRO_MAX_DIGITO_CC:
                    // With {"2","10"} this gives "... Local: 2 / Máximo: 10".
                    return String.Format("Número de digitos no campo conta corrente excedido. Local: {0} / Máximo: {1}", pAux[0], pAux[1]);
                case CERRO_LIB_BANCO_INVALIDO:
                    return String.Format("Banco inválido. Liberação: {0}", pAux[0]);
                case CERRO_LIB_AGENCIA_INVALIDA:
                    return String.Format("Agencia inválida. Liberação: {0}", pAux[0]);
                case CERRO_LIB_CPF_BENE_OBRIGATORIO:
                    return String.Format("CPF do beneficiario é obrigatório. Liberação: {0}", pAux[0]);
                case CERRO_LIB_NOME_BENE_OBRIGATORIO:
                    return String.Format("Nome do beneficiário é obrigatório. Liberação: {0}", pAux[0]);
                case CERRO_LIB_HIST_FINANC_INVALIDO:
                    return String.Format("Histórico financeiro inválido. Liberação: {0}", pAux[0]);
                case CERRO_LIB_BANCO_OBRIGATORIO:
                    return String.Format("Informe o banco da liberação {0}", pAux[0]);
                case CERRO_LIB_AGENCIA_OBRIGATORIO:
                    return String.Format("Informe a agencia da liberação {0}", pAux[0]);
                case CERRO_LIB_AGENCIADV_OBRIGATORIO:
                    return String.Format("Informe o digito verificador da agencia da liberação {0}", pAux[0]);
                case CERRO_LIB_CONTADV_OBRIGATORIO:
                    return String.Format("Informe o digito verificador da conta da liberação {0}", pAux[0]);
                case CERRO_LIB_CONTA_OBRIGATORIO:
                    return String.Format("Informe a conta da liberação {0}", pAux[0]);
                case CERRO_LIB_VALOR_OBRIGATORIO:
                    return String.Format("Informe o valor da liberação {0}", pAux[0]);
                case CERRO_LIB_TPCONTA_OBRIGATORIO:
                    return String.Format("Informe o tipo da conta da liberação {0}", pAux[0]);
                case CERRO_CONVENIO_OBRIGATORIO:
                    return "Informe o convênio.";
                case CERRO_MODULO_OBRIGATORIO:
                    return "Informe o módulo.";
                case CERRO_NRPROP_OBRIGATORIO:
                    return "Informe o numero da proposta.";
                case CERRO_LIB_DATA_INVALIDA:
                    return String.Format("Data {0} é inválida. Liberação {1}", pAux[0], pAux[1]);
                case CERRO_LIB_HIST_FINANC_OBRIGATORIO:
                    return String.Format("Informe o histórico financeiro. Liberação {0}", pAux[0]);
                case CERRO_LIB_BENEFICIARIO_OBRIGATORIO:
                    return String.Format("Informe o beneficiario. Liberação {0}", pAux[0]);
                case CERRO_LIB_OBRIGATORIO:
                    // String.Format with only a format string and no arguments returns that text,
                    // so this behaves like the plain literals around it.
                    return String.Format("Informe ao menos uma liberação.");
                case CERRO_LIB_CNPJ_BENE_OBRIGATORIO:
                    return String.Format("CNPJ do beneficiario é obrigatório. Liberação: {0}", pAux[0]);
                case CERRO_LIB_CPF_INVALIDO:
                    return String.Format("CPF Inválido. Liberação {0}", pAux[0]);
                case CERRO_LIB_CNPJ_INVALIDO:
                    return String.Format("CNPJ Inválido. Liberação {0}", pAux[0]);
                case CERRO_USUARIO_OBRIGATORIO:
                    return "Informe o Usuário.";
                case CERRO_TAMANHO_MINIMO_OBS:
                    return String.Format("Tamanho mínimo de {0} posição para observação, não foi preenchido.", pAux[0]);
                case CERRO_USUARIO_INVALIDO:
                    return "Usuário inválido.";
                case CERRO_BDIV_COD_OBRIGATORIO:
                    return "Código do bem não informado.";
                case CERRO_BDIV_TP_OBRIGATORIO:
                    return "Tipo do bem não informado.";
                case CERRO_BDIV_VLR_OBRIGATORIO:
                    return "Valor do bem não informado.";
                case CERRO_BDIV_QTD_OBRIGATORIO:
                    return "Quantidade do bem não informado.";
                case CERRO_BDIV_TPCOD_INVALIDO:
                    return "Código do tipo do bem é inválido.";
                case CERRO_BDIV_COD_INVALIDO:
                    return "Código do bem é inválido.";
                case CERRO_BDIV_NRGAR_OBRIGATORIO:
                    return "Número da garantia não informado.";
                case CERRO_BDIV_NRPROP_INVALIDO:
                    return "Há bens com o número da proposta diferente.";
                case CERRO_BDIV_NRGAR_INVALIDO:
                    return "Número da garantia não deve ser informado na inclusão do bem.";
                case CERRO_TABFIN_TABINVALIDA:
                    return "Tabela de financiamento inválida ou não encontrada.";
                case CERRO_PLNFIN_PLNINVALIDA:
                    return "Plano de financiamento inválido ou não encontrado.";
                case CERRO_ORIGEM_INVALIDA:
                    return "Origem não encontrada ou inválida!";
                case CERRO_COD_DECISAO_OBRIGATORIO:
                    return "Código da decisão é obrigatório.";
                case CERRO_NR_DECISAO_OBRIGATORIO:
                    return "Número da decisão é obrigatório.";
                case CERRO_TIPO_IOC_INVALIDO:
                    // String concatenation, not formatting: a null pAux[0] is treated as empty,
                    // and braces in it are printed as they are.
                    return "Tipo de IOC inválido." + pAux[0];
                case CERRO_DATA_DO_SISTEMA:
                    return "A data do sistema está inválida. Verifique o campo PRDTATUAL.";
                case CERRO_REL_CODSIS_OBRIGATORIO:
                    return "Código do sistema é obrigatório.";
                case CERRO_REL_DIRCONF_OBRIGATORIO:
                    return "Diretório de configuração é obrigatório.";
                case CERRO_REL_DIRSAIDA_OBRIGATORIO:
                    return "Diretório de saída é obrigatório.";
                case CERRO_REL_NOMEREL_OBRIGATORIO:
                    return "Nome do relatório é obrigatório.";
                case CERRO_REL_SIGLACLIENTE_OBRIGATORIO:
                    return "Sigla do cliente é obrigatório.";
                case CERRO_TABELA_TIPO_CALCULO_NAO_SUPORTADO:
                    return "Tipo de Calculo não Suportado";
                case CERRO_ORIGEM1_VAZIA:
                    return "Origem 1 vazia.";
                case CERRO_ORIGEM2_VAZIA:
                    return "Origem 2 vazia.";
                case CERRO_ORIGEM3_VAZIA:
                    return "Origem 3 vazia.";
                case CERRO_ORIGEM5_VAZIA:
                    return "Origem 5 vazia.";
                case CERRO_OPERADOR_INVALIDO:
                    return "Operador Inválido.";
                case CERRO_PARC_NUMPARC_INVALIDO:
                    return "Número da parcela inválido.";
                case CERRO_PARC_DTVENC_INVALIDO:
                    return "Data de vencimento da parcela é inválida.";
                case CERRO_PARC_DTJR1_INVALIDO:
                    return "Data de juros1 da parcela é inválida.";
                case CERRO_PARC_DTJR2_INVALIDO:
                    return "Data de juros2 da parcela é inválida.";
                case CERRO_PARC_VLRPRINC_INVALIDO:
                    return "Valor principal da parcela inválido";
                case CERRO_PARC_VLRJR_INVALIDO:
                    return "Valor dos juros da parcela inválido";
                case CERRO_PARC_TPPAG_INVALIDO:
                    return "Tipo de pagamento da parcela inválido";
                case CERRO_TIPO_PESSOA_IOC_INVALIDO:
                    return "Tipo de Pessoa do IOC inválida." + pAux[0];
                case CERRO_CLIENTE_CODIGO_OBRIGATORIO:
                    return String.Format("Código do {0} é obrigatório.", pAux[0]);
                case CERRO_CLIENTE_CPFCNPJ_INVALIDO:
                    return String.Format("CPF/CNPJ do {0} é inválido.", pAux[0]);
                case CERRO_CLIENTE_NOME_OBRIGATORIO:
                    return String.Format("Nome do " + pAux[0] + " é obrigatório.", pAux[0]);
                case CERRO_CLIENTE_TIPOPESSOA_INVALIDO:
                    return String.Format("Tipo de pessoa do {0} é inválido.", pAux[0]);
                case CERRO_CLIENTE_RENDA_OBRIGATORIO:
                    return String.Format("Valor da Renda do {0} é obrigatório.", pAux[0]);
                case CERRO_CLIENTE_NACIONALIDADE_INVALIDO:
                    return String.Format("Nacionalidade do {0} é inválida.", pAux[0]);
                case CERRO_CLIENTE_RG_INVALIDO:
                    return String.Format("RG do {0} é obrigatório.", pAux[0]);
                case CERRO_CLIENTE_IE_INVALIDO:
                    return "Inscrição estadual da empresa é inválida.";
                case CERRO_CLIENTE_ESTADOCIVIL_INVALIDO:
                    return String.Format("Estado civil do {0} é inválido.", pAux[0]);
                case CERRO_CLIENTE_DATANASCIMENTO_INVALIDO:
                    return String.Format("Data de nascimento do {0} é obrigatório.", pAux[0]);
                case CERRO_CLIENTE_DATAFUNDACAO_INVALIDO:
                    return "Data de fundação da empresa é obrigatório.";
                case CERRO_CLIENTE_SEXO_INVALIDO:
                    return String.Format("Sexo do {0} é inváildo.", pAux[0]);
                case CERRO_CLIENTE_LOGRADOURO_OBRIGATORIO:
                    return String.Format("Logradouro do endereço {0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_CLIENTE_BAIRRO_OBRIGATORIO:
                    return String.Format("Bairro do endereço {0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_CLIENTE_CIDADE_OBRIGATORIO:
                    return String.Format("Cidade do endereço {0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_CLIENTE_CEP_OBRIGATORIO:
                    return String.Format("CEP do endereço {0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_CLIENTE_UF_OBRIGATORIO:
                    return String.Format("UF do endereço {0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_PLANO_CARENCIA_NAO_LOCALIZADO:
                    return "Não existe plano cadastrado para esta quantidade de parcelas/carência.";
                case CERRO_FATOR_PRICE_ZERADO:
                    return "Fator price zerado.";
                case CERRO_PRODUTO_NAO_ENCONTRADO:
                    return "Produto não encontrado.";
                case CERRO_CLIENTE_NAOENCONTRADO:
                    return "Cliente não encontrado.";
                case CERRO_PARCELA_NAOENCONTRADA:
                    return "Não foi encontrada nenhuma parcela.";
                case CERRO_COMISSAO_MAX_REGRA:
                    return "Não é possível calcular, pois o número máximo de regras de comissões foi ultrapassado. Favor verificar o cadastro de regras de comissões.";
                case CERRO_DESPESA_TIPO_CALCULO_NAO_SUPORTADO:
                    return String.Format("Tipo de Calculo {0} da Despesa não Suportado", pAux[0]);
                case CERRO_PRODUTO_OBRIGATORIO:
                    return "O código do produto é obrigatório.";
                case CERRO_ORIGEM4_OBRIGATORIO:
                    return "Origem 4 é obrigatória.";
                case CERRO_TIPO_SISTEMA_OBRIGATORIO:
                    return "O tipo do sistema é obrigatório.";
                case CERRO_DATA_CAD_PROPOSTA_OBRIGATORIO:
                    return "Data de cadastro da proposta é obrigatório.";
                case CERRO_VALOR_LIBERACAO_DIFERENTE:
                    return "Valor total das liberações está diferente do valor da proposta.";
                case CERRO_TABELA_FINANC_OBRIGATORIA:
                    return "O Código da Tabela de financiamento é obrigatório.";
                case CERRO_CLIENTE_OBRIGATORIO:
                    return "Cliente é obrigatório.";
                case CERRO_TAC_TIPO_DE_CALCULO_INVALIDO:
                    return "Tipo de calculo de TC inválido.";
                case CERRO_ACESSO_CANCELAR_PROPOSTA:
                    return "Não foi possível cancelar a proposta pois o usuário ou o grupo não possui acesso.";
                case CERRO_NAO_ATUA_FASE:
                    return "Usuário não pode atuar nesta fase da proposta.";
                case CERRO_TROCA_ALCADA:
                    return "Usuário não pode alterar alçada da proposta, para uma alçada inferior a sua alçada de atuação.";
                case CERRO_LIMITE_APROVA:
                    return "Valor financiado maior que o limite de aprovação do usuário.";
                case CERRO_APROVACAO_CONSECUTIVA:
                    return "Atividade atual, não permite aprovação consecutiva pelo mesmo usuário.";
                case CERRO_ATIVIDADE_NULA:
                    return "Não foi encontrada a Proxima Atividade!";
                case CERRO_MAXIMO_REANALISE:
                    return "Número máximo de reanálises foi atingido";
                case CERRO_RENEGOCIACAO_INSS:
                    return "Renegociações/Refinanciamentos de operações do INSS não podem ser reprovadas, após o retorno da DataPrev. Para alterar as condições de contratação, a operação deve ser integrada no Backoffice e Renegociadas/Refinanciadas novamente.";
                case CERRO_CONDICAO:
                    return "Não foi possível resolver a condição informada";
                case CERRO_COMISSAO_ERRO_PROC_DE_CALC:
                    return String.Format("Erro retornado pela procedure de Calculo de Comissão. ({0})", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_DTBASE_MIN:
                    return String.Format("Data base não pode ser anterior à {0} dias úteis", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_DTBASE_MAX:
                    return String.Format("Data base não pode ser posterior à {0} dias úteis ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_QTDPARC_MIN:
                    return String.Format("Quantidade de parcela não pode ser menor que a quantidade mínima cadastrada no produto. Quantidade mínima : {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_QTDPARC_MAX:
                    return String.Format("Quantidade de parcela não pode ser maior que a quantidade mínima cadastrada no produto. Quantidade máxima : {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_VLRPARC_MIN:
                    return String.Format("Valor da Parcela não pode ser menor que o valor mínimo cadastrada no produto. valor mínimo: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_VLRPARC_MAX:
                    return String.Format("Valor da Parcela não pode ser maior que o valor máximo cadastrada no produto. valor máximo: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_VLRFIN_MIN:
                    return String.Format("Valor financiado não pode ser menor que o valor mínimo cadastrada no produto. valor mínimo: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_VLRFIN_MAX:
                    return String.Format("Valor financiado não pode ser maior que o valor máximo cadastrada no produto. valor máximo: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_IDADE_MIN_PF:
                    return String.Format("Idade mínima para financiar: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_IDADE_MIN_PJ:
                    return String.Format("Tempo de constituição mínima para financiar: {0} ", pAux[0]);
                case CERRO_SIMULACAO_PRODUTO_HR_FUNC:
                    return String.Format("Horário de lançamento de propostas excedido. Proposta não pode ser cadastrada com Data informada: {0} ", pAux[0]);
                case CERRO_COD_OCUPACAO_INVALIDA:
                    return String.Format("Código da ocupação do {0} inválido.", pAux[0]);
                case CERRO_CONDICAO_FINANC_OBRIGATORIA:
                    return "As condições de financiamento são obrigatórias.";
                case CERRO_LIB_CONTA_ORIGEM_NAO_DEFINIDA:
                    return String.Format("Não foi possível encontrar a conta corrente da liberação {0} para a origem {1}", pAux[0], pAux[1]);
                case CERRO_LIB_TIPO_BENEFICIARIO_INVALIDO:
                    return String.Format("O tipo do beneficiario da liberação {0} é inválido para o produto da proposta.", pAux[0]);
                case CERRO_LIB_NUMERO_DUPLICADO:
                    return "Número da liberação duplicado.";
                case CERRO_LIB_NUMERO_OBRIGATORIO:
                    return "Número da liberação é obrigatório.";
                case CERRO_LIB_NUMERO_MAIOR_QUE_MAX:
                    return String.Format("Número da liberação não pode ser maior que {0}.", pAux[0]);
                case CERRO_AGENCIA_CLIENTE_INVALIDO:
                    return String.Format("Agencia {0} do {1} dos dados bancários é inválida.", pAux[0], pAux[1]);
                case CERRO_BANCO_CLIENTE_INVALIDO:
                    return String.Format("Banco {0} do {1} dos dados bancários é inválido.", pAux[0], pAux[1]);
                case CERRO_TABELA_NAO_RELACIONADA:
                    return "Tabela de financiamento não relacionada a origem 4 e/ou ao produto.";
                case CERRO_VALOR_PARC_OU_FINANC_OBRIGATORIO:
                    return "Informe o valor da parcela ou o valor financiado";
                case CERRO_ORIGEM_X_INVALIDA:
                    return String.Format("Origem {0} inválida.", pAux[0]);
                case CERRO_GRUPO_CRITICA:
                    return String.Format("{0} do {1} é obrigatório.", pAux[0], pAux[1]);
                case CERRO_RELACIONAMENTO_ORG_INVALIDA:
                    // With {"3","A","4","B"} this gives "...A origem 3 (A) não está relacionada
                    // com a origem 4 (B)."; a shorter array throws IndexOutOfRangeException.
                    return String.Format("Relacionamento de origens inválida. A origem {0} ({1}) não está relacionada com a origem {2} ({3}).", pAux[0], pAux[1], pAux[2], pAux[3]);
                case CERRO_REGISTRO_NAO_EXISTENTE:
                    return "Registro inexistente.";
                case CERRO_TAXA_IRR_NEGATIVA:
                    return "Taxa IRR negativa.";
                case CERRO_LIB_DT_LIB_MENOR_DT_SIS:
                    return String.Format("Data da liberação deve ser maior ou igual a data do sistema. Liberação: {0}", pAux[0]);
                case CERRO_CARENCIA_NEGATIVA:
                    return "Carencia Negativa.";
                case CERRO_DATABASE_DIA_UTIL:
                    return "Data Base deve ser um dia útil";
                case CERRO_VALOR_PARC_MAIOR_PERC_RENDA:
                    return String.Format("Valor da parcela não pode ser maior que {0} % da renda.", pAux[0]);
                case CERRO_DATA_NASC_DATA_SISTEMA:
                    return String.Format("Data de Nascimento do {0} não pode ser maior que a data do sistema.", pAux[0]);
                case CERRO_DATA_FUNDACAO_DATA_SISTEMA:
                    return "Data de Fundação da empresa não pode ser maior que a data do sistema.";
                case CERRO_UF_INVALIDA:
                    return String.Format("UF inválida - {0}", pAux[0]);
                case CERRO_TEMPO_RESIDENCIA_IDADE_CLIENTE:
                    return String.Format("Tempo de residência deve ser menor ou igual a idade do {0}.", pAux[0]);
                case CERRO_TEMPO_RESIDENCIA_MESES_11:
                    return String.Format("Tempo de residência em meses do {0}, deve ser menor ou igual que 11", pAux[0]);
                case CERRO_CLIENTE_OUTROS_DIFERENTE:
                    return String.Format("Cliente e {0} devem ser diferentes.", pAux[0]);
                case CERRO_DATA_ADMISSAO_MAIOR_DATA_SISTEMA:
                    return String.Format("Data de admissão do {0} não pode ser maior que a data do sistema.", pAux[0]);
                case CERRO_DATA_ADMISSAO_MENOR_DATA_NASC:
                    return String.Format("Data de nascimento do {0} não pode ser maior ou igual a data de admissão.", pAux[0]);
                case CERRO_DATA_AB_CONTA_MAIOR_DATA_SISTEMA:
                    return String.Format("Data de Abertura da conta do {0} não pode ser maior que a data do sistema.", pAux[0]);
                case CERRO_DATA_AB_CONTA_MENOR_PRODUTO:
                    return "Data de abertura da conta menor que a permitida";
                case CERRO_EMAIL_INVALIDO:
                    return "Email inválido.";
                case CERRO_PROPOSTA_INVALIDA:
                    return "Número da Proposta não localizado.";
                case CERRO_SELECIONE_TIPO_DOCUMENTACAO:
                    return "Selecione um tipo de documentação";
                case CERRO_CODIGO_CONFIGURACAO_INVALIDO:
                    return "Código de configuração de importação de propostas é inválido.";
                case CERRO_CODIGO_EXTERNO_PRODUTO_INVALIDO:
                    return "Código externo do produto não localizado na tabela de de/para de produtos.";
                case CERRO_PRODUTO_DEFAULT_JA_DEFINIDO:
                    return "Produto inválido. Já existe um produto default definido.";
                case CERRO_TABELA_JA_DEFINIDA:
                    return "Tabela de financiamento inválida. Já existe uma tabela de financiamento default definida.";
                case CERRO_REGRA_JA_DEFINIDA:
                    return "Regra inválida. Já existe uma regra default definida.";
                case CERRO_TAXA_CL_INVALIDO:
                    // Each ternary checks null and length for its own index, so {"5"} gives "Valor
                    // Máximo: 5, valor mínimo: , valor de entrada: ." and a null array gives three
                    // blanks.
                    return String.Format("Taxa CL inválida. Valor maior ou menor que o diferencial de acate permitido. Valor Máximo: {0}, valor mínimo: {1}, valor de entrada: {2}.",
                                                (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]),
                                                (pAux == null || pAux.Length <= 1 ? string.Empty : pAux[1]),
                                                (pAux == null || pAux.Length <= 2 ? string.Empty : pAux[2]));
                case CERRO_IOF_INVALIDO:
                    return String.Format("Valor do IOF inválido. Valor maior ou menor que o diferencial de acate permitido. Valor Máximo: {0}, valor mínimo: {1}, valor de entrada: {2}.",
                                             (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]),
                                             (pAux == null || pAux.Length <= 1 ? string.Empty : pAux[1]),
                                             (pAux == null || pAux.Length <= 2 ? string.Empty : pAux[2]));
                case CERRO_ORIGEM1_PROPOSTA_INVALIDA:
                    return "Origem1 inválida. Origem1 da proposta difere da Origem1 definida no produto.";
                case CERRO_ORIGEM2_PROPOSTA_INVALIDA:
                    return "Origem2 inválida. Origem2 da proposta difere da Origem2 definida no produto.";
                case CERRO_ORIGEM3_PROPOSTA_INVALIDA:
                    return "Origem3 inválida. Origem3 da proposta difere da Origem3 definida no produto.";
                case CERRO_ORIGEM4_PROPOSTA_INVALIDA:
                    return "Origem4 inválida. Origem4 da proposta difere da Origem4 definida no produto.";
                case CERRO_ORIGEM5_PROPOSTA_INVALIDA:
                    return "Origem5 inválida. Origem5 da proposta difere da Origem5 definida no produto.";
                case CERRO_USUARIO_ESTEIRA_DEFAULT_INVALIDO:
                    return "Usuário default para andamento da esteira é inválido.";
                case CERRO_ADICIONAR_CAMPO_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Campo).";
                case CERRO_ADICIONAR_OPERADOR_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Operador).";
                case CERRO_ADICIONAR_VALOR_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Valor).";
                case CERRO_ADICIONAR_CONDICAO_FILTRO_PADRAO:
                    return "Deve ser adicionado uma (Condicao).";
                case CERRO_VALOR_MENOR_CAMPO_FILTRO_PADRAO:
                    // Passes pAux[0] through as the whole message. If that entry is null,
                    // String.Format prints it as an empty string.
                    return String.Format("{0}", pAux[0]);
                case CERRO_VALOR_MAIOR_CAMPO_FILTRO_PADRAO:
                    return String.Format("{0}", pAux[0]);
                case CERRO_CONTEUDO_CAMPO_FILTRO_PADRAO:
                    return "Tipo de dado incorreto.";
                case CERRO_CAMPO_OBRIGATORIO_FILTRO_PADRAO:
                    return "Obrigatório informar um valor.";
                case CERRO_PROPOSTA_JA_CADASTRADA:
                    // The guard lets DesErro(code, null) and an empty array both produce "Proposta
                    // de n.º  já cadastrada".
                    return String.Format("Proposta de n.º {0} já cadastrada", pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]);
                case CERRO_DATA_MAIOR_DATA_DO_SISTEMA:
                    return "Data informada é maior que a data do sistema.";
                case CERRO_DATA_MENOR_DATA_LIMITE:
                    return "Data informada é menor que a limite de 01/01/1900.";
                case CERRO_TAMANHO_SQL_FILTRO_PADRAO:
                    return "A estrutura SQL possui mais de 5000 caracteres, por gentileza dimunuir o filtro.";
                case CERRO_CODIGO_ITEM_EXTERNO_DESPESA_INVALIDO:
                    // Same guarded pair as the next case; {"A"} gives "(Despesa A/)".
                    return String.Format("Código externo do item (Despesa {0}/{1}) é inválido ou não foi informado.", (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]), (pAux == null || pAux.Length <= 1 ? string.Empty : pAux[1]));
                case CERRO_POLITICA_DESPESA_DIFERENTE_TABELA_FINANCIAMENTO:
                    return String.Format("Código da política de despesas (Despesa {0}/{1}) difere do utilizado pela Tabela de Financimento informada.", (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]), (pAux == null || pAux.Length <= 1 ? string.Empty : pAux[1]));

                case CERRO_FILTRO_PADRAO_TESTADO:
                    return "Não foi selecionado Filtro.";
                case CERRO_FILTRO_PADRAO_TESTE_COM_ERRO:
                    return String.Format("Filtro selecionado NÃO está correto. Verifique novamente. Erro original : {0} ", pAux[0]);
                case CERRO_FILTRO_GRAVAR_SEM_TESTAR:
                    return "Só é possível a gravação após a execução do Teste, e se não retornar erro.";
                case CERRO_FILTRO_TESTADO:
                    return "O filtro selecionado não possui erro(s) de sintaxe.";
                case CERRO_REGISTRO_NAO_EXCLUIDO:
                    return String.Format("O registro não pode ser excluido. {0}", pAux[0]);
                case CERRO_DECISAO_PARAM_PROX_ATIVIDADE:
                    return "Parâmetros para Decisão da Próxima Atividade é de preenchimento obrigatório.";
                case CERRO_DECISAO_LIMITE_OBSERVACAO:
                    return String.Format("O limite de caracteres para observação é de 500 porém foi enviado {0}", pAux[0]);
                case CERRO_DECISAO_ATRIBUIDO_PRODUTO:
                    return "Não foi possível efetuar a alteração, pois o modelo está atribuído para um ou mais produtos";
                case CERRO_DECISAO_MODELO:
                    return "Código do modelo de decisão inválido.";
                case CERRO_DECISAO_NUMERO:
                    return "Código do número da decisão inválido.";
                case CERRO_DECISAO_JA_CADASTRADO:
                    return "Código do Modelo/Decisão já cadastrado.";
                case CERRO_DECISAO_PARAM_OBRIGATORIO:
                    return "Para o processo selecionado é necessário informar os parametros de entrada.";
                case CERRO_CARENCIA_DESLOCADA_NAO_SUPORTADA:
                    return "Carencia deslocada não suportada para plano sim.";
                case CERRO_USUARIO_METODO_OBS:
                    return "Usuario não informado no método de consulta observação.";
                case CERRO_USUARIO_TIPO_OBS:
                    return String.Format("Usuario não tem acesso ao tipo de observação: {0}", pAux[0]);
                case CERRO_TIPO_OBS_OBRIGATORIO:
                    return "Tipo de observação é obrigatório.";
                case CERRO_ESTEIRA_PROCESSO_NAODISPONIVEL:
                    return String.Format("Processo da esteira não disponivel. Processo: {0}", pAux[0]);
                case CERRO_ESTEIRA_PROBLEMA:
                    return String.Format("Problema ao executar a esteira. {0}", pAux[0]);
                case CERRO_BLOQUEIO_PROBLEMA:
                    return String.Format("Não foi possível gerar o bloqueio. {0}", pAux[0]);
                case CERRO_BLOQUEIO_REGISTRO_UTILIZADO:
                    return String.Format("O registro está sendo utilizado pelo usuário: {0}. Em outra instância.", pAux[0]);
                case CERRO_ALGO_INVALIDO:
                    return String.Format("{0} inválida", pAux[0]);
                case CERRO_ORIGEM_DESATIVADA:
                    return String.Format("Origem {0} não está ativa.", pAux[0]);
                case CERRO_RELACIONAMENTO_VALIDO:
                    return String.Format("Não existe relacionamento válido para a origem {0}: {1} .", pAux[0], pAux[1]);
                case CERRO_ARVORE_INVALIDA:
                    return String.Format("Atividade não encontrada nesta árvore de decisão.");
                case CERRO_USUARIO_NAO_TEM_ALCADA:
                    return "Usuário não tem alçada para efetuar esta operação.";
                case CERRO_RETORNO_FLUXO_INVALIDO:
                    return String.Format(" Não é possível voltar atividades de propostas {0}", pAux[0]);
                case CERRO_CPF_CNPJ_IGUAL:
                    return String.Format("{0} do {1} não pode ser igual ao do {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_DATA_INVALIDA:
                    return String.Format("Data {0} é inválida.", pAux[0]);
                case CERRO_CEP_NAO_ENCONTRADO:
                    return String.Format("Cep {0} não Encontrado", pAux[0]);
                case CERRO_BANCO_NAO_ENCONTRADO:
                    return String.Format("Banco {0} não Encontrado", pAux[0]);
                case CERRO_CNF_PROCESSO_DESC_OBRIGATORIO:
                    return String.Format("Campo Descrição é de preenchimento obrigatório.");
                case CERRO_CNF_PROCESSO_PROC_OBRIGATORIO:
                    return String.Format("Campo Nome do Processo é de preenchimento obrigatório.");
                case CERRO_CNF_PROCESSO_TITULO_TELA_OBRIGATORIO:
                    return String.Format("Campo Título da Tela é de preenchimento obrigatório.");
                case CERRO_CNF_PROCESSO_USUARIO_CADASTRO_OBRIGATORIO:
                    return String.Format("Campo Usuário Resp. Cadastro é de preenchimento obrigatório.");
                case CERRO_CNF_PROCESSO_DATA_CADASTRO_OBRIGATORIO:
                    return String.Format("Campo Data de Cadastro é de preenchimento obrigatório.");
                case CERRO_NOME_ROTINA_OBRIGATORIO:
                    return String.Format("Nome da Rotina é Obrigatório.");
                case CERRO_VALOR_SOL_OBRIGATORIO:
                    return String.Format("Valor Solicitado é de preenchimento obrigatório.");
                case CERRO_VALOR_SOL_PARC_OBRIGATORIO:
                    return String.Format("Valor Solicitado ou Valor da Parcela é de preenchimento obrigatório.");
                case CERRO_VALOR_SOL_PARC_PREENCHE_SIMU:
                    return String.Format("Valor Solicitado e Valor Parc. não podem ser preenchidos simultaneamente");
                case CERRO_TAXA_PARC_PREENCHE_SIMU:
                    return String.Format("T.M. e Valor Parc. não podem ser preenchidos simultâneamente.");
                case CERRO_TAXA_PARC_MAIOR_ZERO:
                    return String.Format("T.M. ou Valor Parc. deve ser maior que zero");
                case CERRO_PARC_INI_FIM_OBRIGATORIO:
                    return String.Format("Qtd.Parc.Inicial e Qtd.Parc.Final não podem ser zero.");
                case CERRO_PARC_INI_MAIOR_FIM:
                    return String.Format("Qtd.Parc.Inicial não pode ser maior de a Qtd.Parc.Final.");
                case CERRO_PARC_QTD_INTERVALO:
                    return String.Format("O intervalo entre a Qtd.Parc.Inicial e a Qtd.Parc.Final não pode ser maior que {0}", pAux[0]);
                case CERRO_TAB_FIN_ANO_INICIO:
                    return String.Format("O ano de início da tabela esta vazio. Verificar a tabela de financiamento.");
                case CERRO_TAB_FIN_ANO_FABRICACAO:
                    return String.Format("Ano de fabricação do veículo {0}, faixa de Ano da tabela de {1} à {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_TAB_FIN_ANO_FIM:
                    return String.Format("O ano de final da tabela esta vazio. Verificar a tabela de financiamento.");
                case CERRO_TAB_FIN_DTVENCTO_INVALIDO:
                    return String.Format("Data do 1. vcto não suportada pela tabela de financiamento (carência)");
                case CERRO_TAB_FIN_NUMERO_PARC_INVALIDO:
                    return String.Format("Número de parcelas não suportado pela tabela de financiamento");
                case CERRO_INTEGRACAO_PROP_NAOLIBERADA:
                    return String.Format("Proposta não está na situação LIB - Liberada.");
                case CERRO_INTEGRACAO_ORG1_EXCLUIDA:
                    return String.Format("Origem1 foi excluída após o cadastro da mesma.");
                case CERRO_ORIGEM6_VAZIA:
                    return String.Format("Origem 6 vazia.");
                case CERRO_INTEGRACAO_ORG2_EXCLUIDA:
                    return String.Format("Origem2 foi excluída após o cadastro da mesma.");
                case CERRO_INTEGRACAO_ORG3_EXCLUIDA:
                    return String.Format("Origem3 foi excluída após o cadastro da mesma.");
                case CERRO_INTEGRACAO_ORG4_EXCLUIDA:
                    return String.Format("Origem4 foi excluída após o cadastro da mesma.");
                case CERRO_INTEGRACAO_ORG5_EXCLUIDA:
                    return String.Format("Origem5 foi excluída após o cadastro da mesma.");
                case CERRO_INTEGRACAO_ORG6_EXCLUIDA:
                    return String.Format("Origem6 foi excluída após o cadastro da mesma.");
                case CERRO_ORIGEM4_VAZIA:
                    return String.Format("Origem 4 vazia.");
                case CERRO_PROP_REFINRENEG_NAO_INT_SP:
                    return String.Format("Propostas Renegociadas/Refinanciadas não podem ser Integradas pela Store Procedure");
                case CERRO_GRPCLI_VAZIO:
                    return "Grupo do Cliente não informado.";
                case CERRO_CODNASC_VAZIO:
                    return "Código da Nacionalidade não informado.";
                case CERRO_CODLIB_VAZIO:
                    return "Código de liberação financeira não preenchido.";
                case CERRO_TPMORA_VAZIO:
                    return "Tipo de Mora vazio.";
                case CERRO_TPJRMORA_DIF_SMPCMP:
                    return String.Format("Tipo de Juros de Mora diferente de Simples ou Composto");
                case CERRO_IDXMORA_VAZIO:
                    return String.Format("Indexador de mora vazio.");
                case CERRO_MODALIDADE_NAO_ENCONTRADA:
                    return String.Format("Modalidade não foi localizada.");
                case CERRO_OPERACAO_EXISTE:
                    return String.Format("Essa operação já existe no BackOffice.");
                case CERRO_OPERACAO_DTBASE_MAIOR_MAXDU:
                    return String.Format("Operação com data base superior a quantidade máxima de dias uteis.");
                case CERRO_OPERACAO_DTBASE_MENOR_DTFECHAMENTO_CONTABIL:
                    return String.Format("Data base inferior ou igual a data de fechamento contábil.");
                case CERRO_RENDA_OBRIGATORIO:
                    return String.Format("Campo Renda é de preenchimento obrigatório");
                case CERRO_NUMERO_OPERACAOORI_OBRIGATORIO:
                    return String.Format("Número de operação original é obrigatório.");
                case CERRO_QTDPARC_DIF_CPROP:
                    return String.Format("QTD. Parc. não é igual a enviada na CPROP");
                case CERRO_TPMORA_INVALIDO:
                    return String.Format("Tipo de mora Inválido");
                case CERRO_OPERACAO_DTBASE_RETRO:
                    return String.Format("Operação com data base retroativa.");
                case CERRO_OPERACAO_DTBASE_FUTURA:
                    return String.Format("Operação com data base futura.");
                case CERRO_OPERACAO_QTDLIB_INVALIDA:
                    return String.Format("Erro na quantidade de liberação. Incompatibilidade com a quantidade de liberações.");
                case CERRO_OPERACAO_CODLIQ_VAZIO:
                    return String.Format("Há comissões sem o código de liberação devidamente preenchido.");
                case CERRO_OPERACAO_ERRO_INTERNO:
                    return String.Format("Erro interno ao integrar parcelas");
                case CERRO_MASK_OPER_INVALIDA:
                    return String.Format("Picture da operação é inválida.");
                case CERRO_TPNROPER_INVALIDO:
                    return String.Format("Número de operação é inválido.");
                case CERRO_TPGER_NROPER:
                    return String.Format("Não é possível gerar o número de operação, a forma escolhida para geração não é suportada para esta proposta, pois a mesma não é uma renegociação ou refinanciamento. Verifique a configuração no produto para geração de número de operação.");
                case CERRO_GERACAO_NROPER:
                    return String.Format("Não foi possível gerar o número de operação.");
                case CERRO_ALCADA_INSUFICIENTE:
                    return String.Format("Não foi possível executar essa ação na esteira. Alçada insuficiente.");
                case CERRO_PERMITE_ALTERACAO_EXCLUSAO:
                    // Guarded like CERRO_PROPOSTA_JA_CADASTRADA, so a null array still produces a
                    // message.
                    return String.Format("Operação não permitida. O registro de n.º {0} encontra-se inativo.", (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]));
                case CERRO_DTBASENOVA_MENOR_ATUAL:
                    return String.Format("Data Base Nova não pode ser menor que a Data Base Atual.");
                case CERRO_DTBASENOVA_MAIOR_DTSISTEMA:
                    return String.Format("Data Base não pode ser maior que a data do sistema.");
                case CERRO_PROPOSTA_REP_INT:
                    return String.Format("Não foi possível alterar a database da proposta. Proposta reprovada ou integrada.");
                case CERRO_LIB_VALOR_ACIMA_DISPONIVEL:
                    return String.Format("Valor da liberação {0} acima do valor total liberado", pAux[0]);
                case CERRO_RENDA_CLIENTE_MAIOR_R_VLMAXRND:
                    return String.Format("A renda informada para o cliente é maior que o máximo permitido pela instituição: {0}", pAux[0]);
                case CERRO_DATA_1VENCTO_OBRIGATORIO:
                    return String.Format("A data do primeiro vencimento é de preenchimento obrigatório");
                case CERRO_VALORES_CARTAO_MULTIPLO:
                    return String.Format("O(s) valor(es) liberado(s) para cartão deve(m) ser múltiplo(s) de {0}", pAux[0]);
                case CERRO_CET_MAIOR_QPERMITIDO:
                    return String.Format("Taxa CET ( {0} ao mês) calculada para a proposta é superior ao máximo permitido.", pAux[0]);
                case CERRO_PAI_OBRIGATORIO:
                    return String.Format("Campo Nome do Pai é obrigatório.");
                case CERRO_VALOR_PARC_SOL_OBRIGATORIO:
                    return String.Format("Valor Solicitado e da Parcela é de preenchimento obrigatório.");
                case CERRO_COD_BENEFICIO_MAIOR_21:
                    return String.Format("Espécie do benefício não é valido para idade acima de 21 anos.");
                case CERRO_COD_BENEFICIO_MENOR_21:
                    return String.Format("Espécie do benefício não é valido para idade menor que 22 anos");
                case CERRO_TAXA_FORA_REGRA:
                    return String.Format("Valor da taxa {0} está fora dos limites do parâmetro", pAux[0]);
                case CERRO_LIMITE_VALOR_PARCELA:
                    return String.Format("Valor da parcela não pode ser maior que o limite disponível.");
                case CERRO_REGRA_MAXIMO_FINANCIAMENTO_DTBASE:
                    // The + operators join the literals before String.Format runs, so the
                    // placeholders {1} and {2} in the second part still resolve against pAux.
                    return String.Format("Este convenio não poderá ser utilizado, pois o cliente possui {0} anos \\n " + "\r\n" +
                                         "e não existe planos à serem aplicados para o cadastro da proposta devido \\r\\n o limite de idade ser de {1} anos na data base da Operação e o limite de valor R$ {2}. \\n Favor utilizar outro convenio.", pAux[0], pAux[1], pAux[2]);
                case CERRO_REGRA_MAXIMO_FINANCIAMENTO_1VCTO:
                    return String.Format("Este convenio não poderá ser utilizado, pois o cliente possuirá {0} anos no vencimento da operação \\n " + "\r\n" +
                                         "e não existe planos à serem aplicados para o cadastro da proposta devido \\r\\n o limite de idade ser de {1} anos no vencimento da Operação e o limite de valor R$ {2}. \\n Favor utilizar outro convenio.", pAux[0], pAux[1], pAux[2]);
                case CERRO_VALOR_LIB_PISO:
                    return String.Format("O Valor da liberação {0} é inferior ao valor mínimo permitido: {1}", pAux[0], pAux[1]);
                case CERRO_VALOR_LIB_TETO:
                    return String.Format("O Valor da liberação {0} ultrapassou o valor máximo permitido: {1}", pAux[0], pAux[1]);
                case CERRO_ID_LIGACAO_INVALIDO:
                    return String.Format("ID da Ligação Inválido.");
                case CERRO_ID_LIGACAO_UTILIZADO:
                    return String.Format("ID da Ligação já está cadastrado para a Proposta: {0}", pAux[0]);
                case CERRO_COMPENSACAO_INVALIDO:
                    return String.Format("Número de compensação inválido. Liberação: {0}", pAux[0]);
                case CERRO_VALOR_MAX_DOC:
                    return String.Format("O Valor do DOC ultrapassou o valor máximo permitido : {0} . Liberação: {1}", pAux[0], pAux[1]);
                case CERRO_AGENCIA_NAO_PERMITE_OP:
                    return String.Format("Agência não permite ordem de pagamento. Liberação: {0}", pAux[0]);
                case CERRO_BANCO_NAO_RELAC_ORG3_OP:
                    return String.Format("Banco para Ordem de Pagamento não está relacionada com Origem 3. Liberação: {0}", pAux[0]);
                case CERRO_HORARIO_FUNCIONAMENTO:
                    return "Horário de lançamento de propostas excedido. Proposta não pode ser cadastrada com Data base de hoje.";
                case CERRO_TIPO_CADASTRO_PROPOSTA:
                    return "Informe o tipo de cadastro da proposta.";
                case CERRO_PRODUTO_VALIDO_REGRA:
                    return String.Format(" Não foi localizado um produto válido no convênio {0}.", pAux[0]);
                case CERRO_CARENCIA_INVALIDA:
                    return String.Format("Carencia de {0} dias é inválida.", pAux[0]);
                case CERRO_REGRA_HFINANC_RELACIONADO:
                    return String.Format("O histórico financeiro ({0}) não está relacionado com a regra. Liberação {1}", pAux[0], pAux[1]);
                case CERRO_REGRA_LIB_HABILITADA:
                    return String.Format("A liberação {0} não está habilitada na regra.", pAux[0]);
                case CERRO_REGRA_HFINANC_ALT_DEFAULT:
                    return String.Format("Não é possivel alterar o histórico financeiro padrão da liberação {0}.", pAux[0]);
                case CERRO_REGRA_BENEF_ALT_DEFAULT:
                    return String.Format("Não é possivel alterar o beneficiario padrão da liberação {0}.", pAux[0]);
                case CERRO_NUMERO_LIBERACAO:
                    return String.Format("Informe a liberação {0} ", pAux[0]);
                case CERRO_REGRA_NAO_ENCONTRADA:
                    return String.Format("Regra não encontrada. {0}", pAux[0]);
                case CERRO_BANCO_AGENCIA_INVALIDO:
                    return String.Format("Banco ou Agência inválido.");
                case CERRO_SECRETARIA_INVALIDO:
                    return String.Format("Código da secretaria inválido.");
                case CERRO_AGENCIA_INATIVA:
                    return String.Format("Agência Inativa.");
                case CERRO_DTEMI_RG_MAIOR_DTSIS:
                    return String.Format("Data de Emissão do RG não pode ser maior que a data do sistema.");
                case CERRO_DTEMI_RG_MENOR_DTNASC:
                    return String.Format("Data de Emissão do RG do {0} não pode ser menor que a data de nascimento.", pAux[0]);
                case CERRO_PROC_EXPLOSAO:
                    return String.Format("Mensagem retornada pela Inclusão da proposta: {0}", pAux[0]);
                case CERRO_PRODUTO_INVALIDO:
                    return String.Format("Produto inválido.");
                case CERRO_TABELA_INVALIDA:
                    return String.Format("Tabela inválida.");
                case CERRO_VALOR_SOL_MENOR_VALOR_PRODUTO:
                    return "Valor solicitado não pode ser menor que o valor minimo cadastrado no produto.";
                case CERRO_CARTAO_DUPLICADO:
                    return "Número de cartão duplicado ou substituido.";
                case CERRO_CARTAO_ORBITAL_INVALIDO:
                    return "Status do Cartão Orbitall inválido.";
                case CERRO_CARTAO_PROMOTORA_NAO_INFORMADO:
                    return "Código da Promotora não informado.";
                case CERRO_CARTAO_ORBITAL_NAO_INFO:
                    return "Código do Cartão Orbitall não informado.";
                case CERRO_CARTAO_ORBITAL_NAO_LOCALIZADO:
                    return "Cartão Orbitall não Localizado.";
                case CERRO_CARTAO_ORBITAL_NAO_RELAC_PROMOTORA:
                    return "O Cartão Orbitall informado não está associado à Promotora Informada.";
                case CERRO_CARTAO_ORBITAL_INDISPONIVEL:
                    return "O Cartão Orbitall informado não se encontra Disponível para Utilização.";
                case CERRO_CARTAO_ORBITAL_NAO_UTILIZAVEL:
                    return "O Cartão Orbitall informado não se encontra Disponível para Utilização.";
                case CERRO_CARTAO_ORBITALNAO_SUBSTITUIDO:
                    return "O Cartão Orbitall informado não foi Substituido.";
                case CERRO_DADOS_INCONSISTENTES_PROP:
                    return "Dados da proposta inconsistentes, liberação para cliente com CPF / CNPJ do Beneficiário diferente do CPF / CNPJ do Cliente. Entrar em contato com a Nortec Sistemas.";
                case CERRO_FUNCIONARIO_AFASTADO:
                    return "Funcionário encontra-se afastado.";
                case CERRO_FUNCIONARIO_TABELA_FUNC:
                    return "Funcionário não localizado na tabela de funcionários.";
                case CERRO_TIPO_LIMITE_PRODUTO_INVALIDO:
                    return "Tipo de limite no produto diferente de origem 3, 4 ou cliente.";
                case CERRO_VALOR_SOL_MAIOR_MAX_PRODUTO:
                    return "Valor solicitado não pode ser maior que o valor máximo cadastrado no produto.";
                case CERRO_LIMITE_DISPONIVEL_ORG4:
                    return "Não há limite disponível para Origem 4.";
                case CERRO_LIMITE_DISPONIVEL_ORG3:
                    return "Não há limite disponível para Origem 3.";
                case CERRO_LIMITE_DISPONIVEL_CLIENTE:
                    return "Não há limite disponível para o cliente.";
                case CERRO_UTILIZACAO:
                    return "Erro na utilização da função, entrar em contato com a Nortec Sistemas.";
                case CERRO_TBACK_VAZIO:
                    return "Erro - TBack Vazio.";
                case CERRO_OPER_NAO_EXISTE:
                    return "Número de operação já existente.";
                case CERRO_QUANTIDADE_CAMPOS:
                    return "Erro Interno. Quantidade de campos não é compativel com o processo de inclusão da proposta.";
                case CERRO_VALOR_SOL_MAIOR_IDADE_BLOQ:
                    return "Valor solicitado é maior do que o permitido para a Idade do Financiado.";
                case CERRO_PRAZO_MAIOR_IDADE_BLOQ:
                    return "Prazo da proposta é maior do que o permitido para a idade do financiado.";
                case CERRO_CONVENIO_INVALIDO:
                    return "Convênio inválido.";
                case CERRO_ORIGEM_CONVENIO_INVALIDO:
                    return "Código da origem {0} não é válida para este convênio.";
                case CERRO_GRUPO_INVALIDO:
                    return "Código do Grupo de Clientes é inválido";
                case CERRO_BANCO_NAO_CADASTRADO:
                    return "Código do Banco não cadastrado.";
                case CERRO_CODIGO_OPERADOR_INVALIDO:
                    return "Código do operador inválido.";
                case CERRO_OPERADOR_VS_CONVENIO_INVALIDO:
                    return String.Format("Operador {0} não é válido para este convênio.", pAux[0]);
                case CERRO_ALTERAR_AGENCIA_DEFAULT:
                    return String.Format("Não é possivel alterar a agencia padrão da liberação {0} de acorco com a regra.", pAux[0]);
                case CERRO_ALTERAR_BANCO_DEFAULT:
                    return String.Format(" Não é possivel alterar o banco padrão da liberação {0} de acorco com a regra.", pAux[0]);
                case CERRO_OPERACOES_ABERTO:
                    // The \r\n is a real line break, so the operation list in pAux[1] starts on
                    // its own line.
                    return string.Format("Cliente com CPF {0} possui a(s) seguite(s) operação(ões) em atraso: \r\n{1}", pAux[0], pAux[1]);
                case CERRO_NUMERO_AUTORIZACAO_INVALIDO:
                    return string.Format("Número de Autorização não encontrado.");
                case CERRO_NUMERO_AUTORIZACAO_NAO_APR:
                    return string.Format("Número de Autorização não encontra-se Aprovado.");
                case CERRO_NUMERO_AUTORIZACAO_REPROVADO:
                    return string.Format("Número de Autorização encontra-se Reprovado.");
                case CERRO_NUMERO_AUTORIZACAO_CONFIRMADO:
                    return string.Format("Número de Autorização já Confirmado.");
                case CERRO_CODIGO_AVERBACAO_ORBIGATORIO:
                    return "Código de Averbação é de preenchimento obrigatório.";
                case CERRO_AVISO_PROP_CAD_PROX_DIA_UTIL:
                    return String.Format("O dia {0} não é um dia útil. A proposta criada com data do próximo dia útil.", pAux[0]);
                case CERRO_AVISO_PROP_CAD_PROX_DIA_UTIL_PRACA:
                    return String.Format("Feriado na praça {0}. A proposta será incluida com a data do próximo dia útil. Dirija-se a agencia mais próxima para formalização do contrato.", pAux[0]);
                case CERRO_CRITICA_SIMULACAO:
                    return String.Format("Critica da simulação: {0}", pAux[0]);
                case CERRO_SIMULAR_NOVAMENTE:
                    return "Dados da simulação foram alterados é necessário simular novamente.";
                case CERRO_SIMULACAO_INVALIDA:
                    return "Simulação inválida.";
                case CERRO_VALOR_SOL_MAIOR_IDADE_ALERTA:
                    return "Valor solicitado é maior do que o permitido para a Idade do Financiado.";
                case CERRO_PRAZO_MAIOR_IDADE_ALERTA:
                    return "Prazo da proposta é maior do que o permitido para a idade do financiado.";
                case CERRO_COD_BENEFICIO_INVALIDO:
                    return "Espécie do benefício inválido.";
                case CERRO_TIPO_PERFIL_OBRIGATORIO:
                    return "Tipo de Perfil Obrigatório";
                case CERRO_CODIGO_CHECKLIST_OBRIGATORIO:
                    return "Código do CheckList Obrigatório";
                case CERRO_DATA_1VENCTO_INVALIDA_REGRA:
                    return "Data do 1º Vencimento inválida de acordo com as configurações da regra.";
                case CERRO_TIPOS_INVALIDOS_VENCIMENTO:
                    return "Não é permitido utilizar os tipos de vencimento Carência e Aniversário";
                case CERRO_NUMERO_OPERACAO_EXISTENTE_RECOMPRA:
                    return "Número da operação já existente na recompra.";
                case CERRO_CODIGO_CONSIGNACAO_MESMO_CODIGO_DESCONTO:
                    return "Código de consignação não pode ter 2 operações com o mesmo código de desconto.";
                case CERRO_EMPREGADORES_DIRENTES_NAO_PERMITIDOS_REGRA:
                    return "Não é permitido o uso de 2 ou mais empregadores diferentes neste convênio.";
                case CERRO_REFIN_RENEG_OPERACAO_MESMO_CLIENTE:
                    return "Não é permitido refinanciar/renegociar mais de uma operação de um mesmo cliente.";
                case CERRO_SUBITEM_OPERACAO_SELECIONADA:
                    return "Só é possível escolher um subitem de uma operação selecionada.";
                case CERRO_SUBITEM_MAIS_DE_UM_SELECIONADO:
                    return "Não é permitido selecionar mais de um subitem.";
                case CERRO_SUBITEM_NAO_SELECIONADO:
                    return "Selecione um subitem para nova operação.";
                case CERRO_OPERACAO_SEM_PARCELA_SELECIONADA:
                    return "Todas as operações escolhidas devem ter parcelas selecionadas.";
                case CERRO_REFINRENEG_SEM_PARCELA_SELECIONADA:
                    return "Não há parcelas selecionadas";
                case CERRO_VALOR_SIMU_MENOR_VALOR_REFIN:
                    return "Valor da simulação não pode ser menor ou igual ao valor total do refinanciamento.";
                case CERRO_EXISTE_CAMPOS_OBRIGATORIOS_ATIVOS_REGRA:
                    return "Já existe Campo Obrigatório Ativo para esta Tela";
                case CERRO_DESCONTO_MENOR_MINIMO_REGRA:
                    return String.Format("Desconto menor que mínimo cadastrado na regra {0}.", pAux[0]);
                case CERRO_DESCONTO_MAIOR_MAXIMO_REGRA:
                    return String.Format("Desconto maior que máximo cadastrado na regra {0}.", pAux[0]);
                case CERRO_CONTRATO_SEM_PARCELAS_PARA_REFINRENEG:
                    return String.Format("Não existem parcelas no(s) contrato(s) {0} que possam ser refinanciadas.", pAux[0]);
                case CERRO_DATA_SISTEMA_INFERIOR:
                    return "A data não pode ser inferior ou igual a data do sistema.";
                case CERRO_BENEFICARIO_LIBERACAO_OBRIGATORIO:
                    return String.Format("É necessário selecionar um beneficiário para a liberação de n.º {0}.", pAux[0]);
                case CERRO_TIPO_OPERACAO_REGRA:
                    return " Tipo de Proposta não informado. (Nova/Refin/Reneg)";
                case CERRO_QTDE_MAXIMA_PARCELAS_NAO_RENEG_REFIN:
                    return String.Format("Quantidade máxima de parcelas não renegociadas/refinanciadas ({0}) excedida para os contratos:\r\n{1}", pAux[0], pAux[1]);
                case CERRO_REGRA_NUMERO_PARC_INVALIDO:
                    return "Número de parcelas não suportado pela regra de financiamento";
                case CERRO_CLIENTE_OBRIGATORIO_ALTERACAO_REFIN_RENEG:
                    return "É necessário alterar os dados do cliente.";
                case CERRO_CONSULTA_CRIVO_PENDENTE:
                    return "Consulta crivo está PENDENTE, aguarde.";
                case CERRO_CONSULTA_CRIVO_TRANSACAO:
                    return "Consulta crivo está em TRANSAÇÃO, aguarde.";
                case CERRO_DATA_CALC_MENOR_DATABASE_RETRO:
                    return String.Format("Não é permitido utilizar uma data de cálculo menor que a data base menos {0} dias.", pAux[0]);
                case CERRO_HFIN_ORIGEM3:
                    return "Histórico Financeiro não relacionado com Origem 3.";
                case CERRO_VALOR_LIB_MENOR_SALDO:
                    return "Valor liberado não pode ser menor que o saldo calculado.";
                case CERRO_TAXA_MORA_MULTA_INVALIDA:
                    return String.Format("Taxa de {0} inválida.", pAux[0]);
                case CERRO_TAXA_MORA_MULTA_MENOR_REGRA:
                    return String.Format("Desconto da {0} menor que o mínimo cadastrado na regra ({1}).", pAux[0], pAux[1]);
                case CERRO_TAXA_MORA_MULTA_MAIOR_REGRA:
                    return String.Format("Desconto da {0} maior que o máximo cadastrado na regra ({1}).", pAux[0], pAux[1]);
                case CERRO_PERC_ACRESCIMO_MENOR_REGRA:
                    return String.Format("Percentual de acréscimo menor que o mínimo cadastrado na regra ({0}).", pAux[0]);
                case CERRO_PERC_ACRESCIMO_MAIOR_REGRA:
                    return String.Format("Percentual de acréscimo maior que o máximo cadastrado na regra ({0}).", pAux[0]);
                case CERRO_VALOR_SIMU_DIF_VALOR_RENEG:
                    return "Valor simulado não pode ser diferente do valor total da renegociação.";
                case CERRO_DATA_CALCULO_MENOR_DATA_BASE_AJUSTADO:
                    return String.Format("A data de cálculo {0} não é um dia útil. Foi ajustado para o próximo dia útil.", pAux[0]);
                case CERRO_CLIENTE_FATURAMENTO_MENSAL_OBRIGATORIO:
                    return String.Format("Valor do faturamento mensal do {0} é obrigatório.", pAux[0]);
                case CERRO_ESTEIRA_PROCESSO_NAODISPONIVEL_SISTEMA:
                    // The placeholder order is reversed relative to the array: {1} appears first,
                    // so pAux[1] is printed before pAux[0].
                    return String.Format("Processo da esteira não disponivel para propostas do sistema {1}. Processo: {0}", pAux[0], pAux[1]);
                case CERRO_CONFIG_APROV_CONS_INVALIDA:
                    return "Configuração não localizada. É necessário configurar a tela de Aprovação/Consulta no Autorizador CS.";
                case CERRO_PLACA_EXISTE_PARA_PROPOSTA:
                    return String.Format("A Placa {0} já consta cadastrada no bem {1} e bem {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_RENAVAN_EXISTE_PARA_PROPOSTA:
                    return String.Format("O Renavan {0} já consta cadastrado no bem {1} e bem {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_DIF_ANOFAB_ANOMOD:
                    return String.Format("A diferença entre o Ano de Fabricação e o Ano de Modelo não pode ser superior a 1 ano.");
                case CERRO_ANOFAB_TABELA:
                    return String.Format("Tabela {0} cadastrada para veículos com ano de fabricação de {1} a {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_CHASSI_EXISTE_PARA_PROPOSTA:
                    return String.Format("O Chassi {0} já consta cadastrado no bem {1} e bem {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_BEM_NAO_CADASTRADO:
                    return "Necessário Cadastrar o bem antes de efetuar a simulação";
                case CERRO_VLRSOL_VLRVENDA:
                    return "Valor solicitado não pode ser maior que o valor da venda";
                case CERRO_DIA_FECHAMENTO_FOLHA:
                    return "Dia do fechamento da folha não definido ou inválido.";
                case CERRO_TAXA_INTERNA_RETORNO:
                    return String.Format("Taxa Interna de Retorno fora da faixa de taxa cadastrada na regra. Taxa Interna de retorno = {0}", pAux[0]);
                case CERRO_FAIXA_PARCELAS_INVALIDA:
                    return string.Format("Faixa de Parcelas {0} Inválida.", pAux[0]);
                case CERRO_EXCLUSAO_PROPOSTA_INTEGRADA:
                    return String.Format("Propostas integradas não podem ser excluídas");
                case CERRO_EXCLUSAO_PROPOSTA_INSS:
                    return String.Format("Proposta já enviada para DATAPREV");
                case CERRO_RECALC_MAIS_DE_UMA_LIB:
                    return String.Format("Sistema não faz recalculo p/ operações de mais de uma liberação");
                case CERRO_AJUSTE_INVALIDO:
                    return String.Format("Tipo de ajuste inválido. ({0})", pAux[0]);
                case CERRO_REFORMATACAO_PROPOSTA_SEM_CLIENTE:
                    return String.Format("Só é possível realizar a Reformatação de Propostas que possuem no mínimo uma liberação para o Cliente.");
                case CERRO_RECALCULO_DESP_TC:
                    return String.Format("Recálculo da proposta não pode ser realizado, pois não existem liberações válidas para o lançamento dos valores recalculados.");
                case CERRO_RECALCULO_VALOR_ABATIDO_SEM_SALDO_ALT_VCTO:
                    return String.Format("Recálculo com alteração de vencimentos e valor solicitado não pode ser efetuado porque a liberação a ser abatida ( 1ª Liberação do Cliente ) não possui saldo suficiente.");
                case CERRO_RECALCULO_VALOR_ABATIDO_SEM_SALDO:
                    return String.Format("Reformatação não pode ser efetuada porque a liberação a ser abatida ( 1ª Liberação do Cliente ) não possui saldo suficiente.");
                case CERRO_RECALCULO_PROPOSTA_FLUXO_VARIAVEL:
                    return String.Format("Não é possível recalcular propostas de fluxo variável.");
                case CERRO_HISTORICO_FINANCIAMENTO:
                    return "Histórico Financeiro Inválido";
                case CERRO_VALOR_TAXA:
                    return "A soma das Taxas é maior que a Taxa Máxima";
                case CERRO_VALOR_BRUTO:
                    return "A soma do Valor Bruto é maior que o Valor Bruto Máximo";
                case CERRO_VALOR_FIXO:
                    return "A soma do Valor Fixo é maior que o Valor Fixo Máximo";
                case CERRO_DATA_PAGAMENTO_INVALIDA:
                    return String.Format("Data de Pagamento Inválida. {0}", pAux[0]);
                case CERRO_DESPESA_DEB_RENEG:
                    return String.Format("Não é permitido despesas/comissões debitadas do valor liberado para uma operação de Renegociação.");
                case CERRO_MATRICULA_OBRIGATORIO:
                    return String.Format("Número da matricula é obrigatório.");
                case CERRO_USUARIO_CADASTRADO:
                    return String.Format("Usuário já Cadastrado.");
                case CERRO_CPF_CADASTRADO:
                    return String.Format("Cpf já Cadastrado.");
                case CERRO_NAO_HA_PARCELAS_DISPONIVEIS:
                    return String.Format("Não há parcelas disponíveis nestas condições.");
                case CERRO_DATA_ADMISSAO_OBRIGATORIO:
                    return String.Format("Data de admissão é obrigatório.");
                case CERRO_TAXA_CET_INVALIDO:
                    return String.Format("Taxa CET inválida. Valor maior ou menor que o diferencial de acate permitido. Valor Máximo: {0}, valor mínimo: {1}, valor de entrada: {2}.",
                                                (pAux == null || pAux.Length == 0 ? string.Empty : pAux[0]),
                                                (pAux == null || pAux.Length <= 1 ? string.Empty : pAux[1]),
                                                (pAux == null || pAux.Length <= 2 ? string.Empty : pAux[2]));
                case CERRO_TAG_PERFILGEDOC_NAO_ENCONTRADO:
                    return String.Format("Configurar a Tag \"PERFILGEDOC\" do AppSettings.config com o código do Perfil do Gedoc utilizado.");
                case CERRO_TAG_PERFILGEDOC_INVALIDO:
                    return String.Format("Tag \"PERFILGEDOC\" do AppSettings.config está com conteúdo vazio ou inválido.\r\nConfigurar a Tag \"PERFILGEDOC\" do AppSettings.config com o código do Perfil do Gedoc utilizado.");
                case CERRO_NAO_HA_OPERACOES_CPF:
                    return String.Format("Nenhuma operação encontrada para o CPF/CNPJ informado.");
                case CERRO_TOKEN_INVALIDO:
                    return String.Format("Token inválido");
                case CERRO_PROPOSTA_NAO_LOCALIZADA:
                    return String.Format("Proposta não foi localizada");
                case CERRO_NUMERO_PROPOSTA_NAO_INFORMADO:
                    return String.Format("O número da proposta não foi informado");
                case CERRO_NOME_DOCUMENTO_NAO_INFORMADO:
                    return String.Format("O nome do documento não foi informado");
                case CERRO_PROPOSTA_INTEGRADA:
                    return String.Format("A proposta já se encontra integrada");
                case CERRO_PROPOSTA_CANCELADA:
                    return String.Format("A proposta já se encontra cancelada");
                case CERRO_ARQUIVO_SEM_PROPOSTA:
                    return String.Format("Nenhuma proposta encontrada no arquivo.");
                case CERRO_TIPO_CALCULO_POLITICA_INVALIDO:
                    return String.Format("Regra não informada na parametrização para calculo das politicas de despesas. Verifique se o calculo {0} está disponivel para o sistema utilizado.",pAux[0]);
                case CERRO_PERFIL_CONSULTA_NAO_LOC:
                    return String.Format("Perfil de consulta não localizado.");
                case CERRO_WEBSERVICE_SIC:
                    return String.Format("WebService SIC: {0}", pAux[0]);
                case CERRO_BANCO_COBRADOR_INEXISTENTE:
                    return String.Format("Código do Banco Cobrador não encontrado.");
                case CERRO_QTDE_PARC_DIFERENTE:
                    return String.Format("A quantidade de parcelas foi alterada, deve-se efetuar o cálculo inicial novamente.");
                case CERRO_COD_PRODUTO_INVALIDO:
                    return String.Format("Código do produto inválido.");
                case CERRO_COD_PRODUTO_JA_CADASTRADO:
                    return String.Format("Código do produto já cadastrado.");
                case CERRO_ANO_FABR_OBRIG:
                    return String.Format("Informe o ano de fabricação.");
                case CERRO_ANO_MOD_OBRIG:
                    return String.Format("Informe o ano do modelo.");
                case CERRO_PERFIL_CONSULTA_INVALIDO:
                    return String.Format("Perfil de consulta inválido. {0}", pAux[0]);
                case CERRO_TIPO_LIB_AUTBANK_INVALIDO:
                    return String.Format("Não foi definido a DLL de liberação do AutBank. {0}", pAux[0]);
                case CERRO_ANO_MODELO_DATA_SISTEMA:
                    return String.Format("O ano do modelo não pode ser superior a {0}", pAux[0]);
                case CERRO_MAX_OPER_SEL_RENEGCDC:
                    return String.Format("O número maximo de operações selecionadas é de {0}", pAux[0]);
                case CERRO_SEL_PRD_RENEGCDC:
                    return String.Format("Selecione um produto para a operação {0}", pAux[0]);
                case CERRO_MIN_OPER_SEL_RENEGCDC:
                    return String.Format("A quantidade mínima de operações que devem ser selecionadas é de {0}", pAux[0]);
                case CERRO_PROPOSTA_MAE_SEM_FILHOTES:
                    return "Proposta Mãe não possui propostas filhotes para integração.";
                case CERRO_ARVORE_DECISAO_INVALIDA:
                    return "Esta árvore de decisão não é válida. Fim de Atividade não encontrado.";
                case CERRO_QTD_REANALISE_USUARIO:
                    return "Quantidade máxima de reanálises atingida para o usuário.";
                case CERRO_ENGINE_GRAVA_PECULIO:
                    return String.Format("Critica: {0} (ENGINE_GRAVA_PECULIO)", pAux[0]);
                case CERRO_REFIN_RENEG_INVALIDO:
                    return "Proposta de Renegociação / Refinanciamento inconsistente. Não há parcelas a serem Renegociadas / Refinanciadas";
                case CERRO_MATRICULA_OBRIGATORIO_CAD_USU:
                    return "Número da Matrícula é obrigatório no cadastro de usuário.";
                case CERRO_WS_TIPOACAO_CODMOTIVO:
                    return String.Format("Tipo de ação {0} requer código do motivo.", pAux[0]);
                case CERRO_WS_PROPOSTA_NAOLOCALIZADA:
                    return String.Format("Proposta de número {0} não localizada.", pAux[0]);
                case CERRO_WS_PROPOSTA_CODDECISAO_INVALIDO:
                    return String.Format("Código de Decisão {0} é inválido para a Proposta de número {1}.", pAux[0], pAux[1]);
                case CERRO_WS_NDECISAO_INVALIDO:
                    return String.Format("Número de Decisão {0} é inválido para a Proposta de número {1}.", pAux[0], pAux[1]);
                case CERRO_WS_PROCESSO_NAOENCONTRADO:
                    return String.Format("Processo {0} não foi encontrado. Numero da proposta: {1}.", pAux[0], pAux[1]);
                case CERRO_WS_PROCESSO_COMTELA:
                    return String.Format("Não é possivel acionar a esteira da proposta {0} pois o processo {1} é com tela.", pAux[0], pAux[1]);
                case CERRO_ENGINE_INCLUSAO_FINANCIAMENTO:
                    return String.Format("Critica da inclusão de financiamento da ENGINE: {0}", pAux[0]);
                case CERRO_PERCENTUAL_ENTRADA_MINIMA:
                    return String.Format("O percentual de entrada não pode ser inferior a {0}%.", pAux[0]);
                case CERRO_OBSERVACAO_PENDENTE:
                    return String.Format("Existem observações pendentes de gravação.");
                case CERRO_DTEMI_EMISSAO_MAIOR_DTSIS:
                    return String.Format("Data de Emissão não pode ser maior que a data do sistema.");
                case CERRO_MARCA_NAO_ENCONTRADA:
                    return String.Format("Marca não existente ou inválida.");
                case CERRO_MODELO_NAO_ENCONTRADO:
                    return String.Format("Modelo não existente ou inválido.");
                case CERRO_SUBMODELO_NAO_ENCONTRADO:
                    return String.Format("Sub-Modelo não existente ou inválido.");
                case CERRO_FORNECEDOR_NAO_ENCONTRADO:
                    return String.Format("Fornecedor não existente ou inválido.");
                case CERRO_BEM_NAO_ENCONTRADO:
                    return String.Format("Código do bem não existente ou inválido.");
                case CERRO_NAO_EXISTE_REGISTRO_PARA_EXCLUIR:
                    return String.Format("Não existe registro para excluir.");
                case CERRO_NAO_EXISTE_REGISTRO_PARA_ALTERAR:
                    return String.Format("Não existe registro para alterar");
                case CERRO_QTD_MAX_BENS:
                    return String.Format("Não é possível inserir mais que {0} bens", pAux[0]);
                case CERRO_NAO_EXISTE_REGISTRO_PARA_CONSULTAR:
                    return "Não existe registro para consultar.";
                case CERRO_CONFIRMACAO_AUTORIZACAO:
                    return "Necessário confirmar a Solicitação de Autorização para finalizar o cadastro.";
                case CERRO_DATA_EMISSAO_MENOR_DATA_NASCIMENTO:
                    return String.Format("Data de emissão do RG do {0} não pode ser menor do que data de nascimento.", pAux[0]);
                case CERRO_DATA_EMISSAO_MAIOR_DATA_SISTEMA:
                    return String.Format("Data de emissão do RG do {0} não pode ser maior do que data do sistema.", pAux[0]);
                case CERRO_PDF_NAO_EXISTE:
                    return "Não foi possível emitir o relatório.";
                case ERRO_ARQUIVO_HASH:
                    return "Arquivo corrompido. O hash do arquivo está inválido!";
                case CERRO_REGRA_SEM_TAXA_POR_VALIDADE:
                    return String.Format("Regra não possui taxas configuradas por validade.");
                case CERRO_NECESSARIO_SELECIONAR:
                    return String.Format("É necessário selecionar um item.");
                case CERRO_TIPO_FJ_NAO_INF_LIBERACAO:
                    return String.Format("Tipo de Pessoa não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_CPF_CNPJ_NAO_INF_LIBERACAO:
                    return String.Format("CPF / CNPJ do Beneficiário não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_NOME_BENEF_NAO_INF_LIBERACAO:
                    return String.Format("Nome do Beneficiário não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_NUM_BANCO_NAO_INF_LIBERACAO:
                    return String.Format("Número do Banco não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_NUM_AGENCIA_NAO_INF_LIBERACAO:
                    return String.Format("Número da Agência não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_NUM_CONTA_NAO_INF_LIBERACAO:
                    return String.Format("Número da Conta não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_TIPO_CONTA_NAO_INF_LIBERACAO:
                    return String.Format("Tipo da Conta não informado para a liberação de n.º {0}.", pAux[0]);
                case CERRO_INEXISTENTE_OU_USUARIO_NAO_POSSUI_ACESSO:
                    return String.Format("{0} inexistente ou usuário não possui acesso.", pAux[0]);
                case CERRO_RETORNO_ECONSIG:
                    return String.Format("Erro no retorno do eConsig.\nErro original: {0}.", pAux[0]);
                case CERRO_PROPOSTA_REFIN_ECONSIG:
                    return String.Format("Processo utilizado apenas para propostas de Refinanciamento / Renegociação.");
                case CERRO_LIMITE_TENTATIVAS_EXCEDIDO_ECONSIG:
                    return String.Format("Limite de tentativas atingido para a chamada do processo de {0} na eConsig.", pAux[0]);
                case CERRO_GRAVACAO_COEMP_ECONSIG:
                    return String.Format("Erro na geração da COEMP: \n{0} - {1}", pAux[0], pAux[1]);
                case CERRO_CANC_RENEG_ECONSIG:
                    return String.Format("Não foi possível realizar {0}. Meta não atingida no eConsig.", pAux[0]);
                case CERRO_VLR_LIB_MIN_HIST_FIN_REGRA:
                    // With {"2","100"} this gives "...histórico financeiro da 2ª liberação é
                    // inferior ao valor mínimo permitido (100) configurado na regra."
                    return String.Format("Valor liberado para o histórico financeiro da {0}ª liberação é inferior ao valor mínimo permitido ({1}) configurado na regra.", pAux[0], pAux[1]);
                case CERRO_VLR_LIB_MAX_HIST_FIN_REGRA:
                    return String.Format("Valor liberado para o histórico financeiro da {0}ª liberação é superior ao valor máximo permitido ({1}) configurado na regra.", pAux[0], pAux[1]);
                case CERRO_MAIS_DE_UM_TIPO_COMISSAO_TX_MAX:
                    return String.Format("Não é possível calcular, pois há mais de uma tipo de pagamento sobre as regras de comissões '% sobre valor liberado conf taxa máxima'. Favor verificar o cadastro de regras de comissões.");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_IGUAL:
                    return String.Format("O valor da parcela deverá ser igual ao da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_MAIOR_OU_IGUAL:
                    return String.Format("O valor da parcela deverá ser maior ou igual ao da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_MENOR_OU_IGUAL:
                    return String.Format("O valor da parcela deverá ser menor ou igual ao da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_DIFERENTE:
                    return String.Format("O valor da parcela deverá ser diferente da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_MAIOR:
                    return String.Format("O valor da parcela deverá ser maior que o valor da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_PARCELA_MENOR:
                    return String.Format("O valor da parcela deverá ser menor que o valor da parcela da(s) operação(ões) selecionada(s)");
                case CERRO_NOVA_OPERACAO_VALOR_MINIMO_LIBERACAO:
                    return String.Format("Valor da liberação {0} deve ser no mínimo {1}", pAux[0], pAux[1]);

                case CERRO_OPERACAO_NAO_DISPONIVEL:
                    return String.Format("Operação {0} não disponível.", pAux[0]);
                case CERRO_SALDO_OPERACAO_INVALIDO:
                    return String.Format("Valor do saldo da operação {0} é inválido.", pAux[0]);
                case CERRO_TOTAL_SALDO_OPERACOES_INVALIDO:
                    return String.Format("Total do saldo das operações é inválido.");
                case CERRO_TOTAL_SALDO_OPERACOES_DIFERENTE_1_LIBERACAO:
                    return String.Format("Total do saldo das operações é diferente do valor da 1ª liberação");
                case CERRO_OPERACOES_NAO_PREENCHIDAS:
                    return String.Format("As operações não foram preenchidas.");
                case CERRO_CLIENTE_NAO_LOCALIZADO_OPERACAO:
                    return String.Format("Cliente não localizado na operação {0}.", pAux[0]);
                case CERRO_NAO_FOI_POSSIVEL_ASSUMUIR_DADOS_OPERACAO_FORAM_ENVIADAS_MAIS_DE_UMA_OPERACAO:
                    return String.Format("Não foi possível assumir os dados da operação, foram enviadas mais de uma operação.");
                case CERRO_MARCA_COD_OBRIGATORIO:
                    return String.Format("Código da marca não informado.");
                case CERRO_MODELO_COD_OBRIGATORIO:
                    return String.Format("Código do modelo não informado.");
                case CERRO_SUBMODELO_COD_OBRIGATORIO:
                    return String.Format("Código do sub-modelo não informado.");
                case CERRO_INTEGRACAO_LIBERACAO_SPB:
                    return String.Format("Erro na Integração da Liberação {0} com o SPB. \nErro original: {1}", pAux[0], pAux[1]);
                case CERRO_INTEGRACAO_LIBERACAO_SPB_NAO_REALIZADA:
                    return String.Format("Liberação {0} não foi integrada no SPB", pAux[0]);
                case CERRO_PRODUTO_BENS_INVALIDOS:
                    return String.Format("Produto não permite propostas com bens do tipo {0}", pAux[0]);
                case CERRO_LEA_TAXA_MIN_MAX:
                    return String.Format("Taxa de leasing deve ser maior que {0} e menor que {1}", pAux[0], pAux[1]);
                case CERRO_LEA_TAXA_SPREAD_MIN_MAX:
                    return String.Format("Taxa de Spread deve ser maior que {0} e menor que {1}", pAux[0], pAux[1]);
                case CERRO_LEA_TAXA_RETORNO_MIN_MAX:
                    return String.Format("Taxa de Retorno deve ser maior que {0} e menor que {1}", pAux[0], pAux[1]);
                case CERRO_LEA_TAXA_TIR_MIN_MAX:
                    return String.Format("Taxa de TIR {0} deve ser maior que {1} e menor que {2}", pAux[0], pAux[1], pAux[2]);
                case CERRO_LEA_VCTO_RETROATIVO:
                    return String.Format("Não é permitido a inclusão de vencimento retroativo.");
                case CERRO_LEA_FLXPRC_INCOMPLETO:
                    return String.Format("O fluxo de parcelas não foi completamente preenchido.");
                case CERRO_LEA_TABFIN_TPCALC_INVALIDO:
                    return String.Format("Esta rotina suporta apenas Tabelas cujo Tipo de cáculo for Leasing Confere Spread");
                case CERRO_LEA_VLRESTVND:
                    // Environment.NewLine puts each value on its own line; on Windows that is
                    // CRLF.
                    return String.Format("Valor Estimado de Venda informado, não bate com a soma dos bens." + Environment.NewLine +
                                         "Valor somado dos bens: {0}" + Environment.NewLine +
                                         "Valor informado: {1}", pAux[0], pAux[1]);
                case CERRO_LEA_VRG_PERC_RES_TOTAL:
                    return String.Format("A soma do percentual do VRG {0} não pode ser maior que o Percentual de residual total {1}, configurado nos parâmetros do leasing na tabela de financiamento.", pAux[0], pAux[1]);
                case CERRO_LEA_QTD_PARC_LEASING_FINANCEIRO:
                    return String.Format("A quantidade de parcelas para este tipo de operação é inválida!" + Environment.NewLine +
                                        "Para Leasing Financeiro o mínimo é de {0} parcela(s).", pAux[0]);
                case CERRO_LEA_QTD_PARC_LEASING_OPERACIONAL:
                    return String.Format("A quantidade de parcelas para este tipo de operação é inválida!" + Environment.NewLine +
                                         "Para Leasing Operacional o mínimo é de {0} o máximo é de {1} parcela(s).", pAux[0], pAux[1]);
                case CERRO_INFORME_LIBERACAO:
                    return String.Format("Informe uma liberação para o valor solicitado.");
                case CERRO_LEA_VRG_PERC_MAIOR_ZERO:
                    return String.Format("A soma dos valores do VRG deve ser maior que zero(0)");
                case CERRO_VEIC_NOVO_USADO_TABELA:
                    return String.Format("Tabela de financiamento cadastrada apenas para veículos {0}.", pAux[0]);
                case CERRO_LEA_SOMA_VLRPRES_PARC:
                    return String.Format("A somatória dos valores presentes das parcelas não pode ser superior a {0}% do valor dos bens", pAux[0]);
                case CERRO_VALOR_RESERVA_MARGEM_ABAIXO_VALOR_MINIMO:
                    return String.Format("Valor da Reserva da Margem abaixo do Valor Mínimo configurado.");

                case CERRO_VALOR_RESERVA_MARGEM_ACIMA_VALOR_MAXIMO:
                    return String.Format("Valor da Reserva da Margem acima do Valor Máximo configurado.");

                case CERRO_VALOR_PREVISTO_LIMITE_CARTAO_ACIMA_VALOR_MAXIMO:
                    return String.Format("Valor Previsto para Limite do Cartão acima do Valor Máximo configurado.");

                case CERRO_VALOR_PREVISTO_LIMITE_CARTAO_ABAIXO_VALOR_MINIMO:
                    return String.Format("Valor Previsto para Limite do Cartão abaixo do Valor Mínimo configurado.");

                case CERRO_LIMITE_SAQUE_MAIS_LIMITE_COMPRA_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO:
                    return String.Format("A soma do Vlr. limite para Saque mais o Vlr. Limite para Compra não pode ser maior que o Vlr. previsto p/ limite do cartão.");

                case CERRO_LIMITE_CARTAO_ADICIONAL_MAIOR_LIMITE_CARTAO:
                    return String.Format("Valor Limite do {0}º Cartão Adicional maior que o Valor Limite do Cartão da proposta.", pAux[0]);

                case CERRO_SERVICO_PROTECAO_PERDA_ROUBO_CARTAO_ADICIONAL_DIFERENTE_PROPOSTA:
                    return String.Format("Serviço de proteção de perda e roubo do {0}º Cartão Adicional está diferente do configurado para a proposta.", pAux[0]);

                case CERRO_QUANTIDADE_MAXIMA_CARTOES_ADICIONAIS:
                    return String.Format("A quantidade máxima de cartões adicionais permitida é de {0} cartões.", pAux[0]);

                case CERRO_QUANTIDADE_CARTOES_ADICIONAIS_MAIOR_REGRA:
                    return String.Format("A quantidade de cartões adicionais não pode ser maior que a quantidade configurada na regra.");

                case CERRO_REGRA_NAO_PERMITE_CARTOES_ADICIONAIS:
                    return String.Format("A regra não permite cartões adicionais.");

                case CERRO_VALOR_SAQUE_ACIMA_VALOR_LIMITE_SAQUE:
                    return String.Format("Valor do Saque acima do Valor Limite para Saque.");
                case CERRO_VALOR_SAQUE_ABAIXO_VALOR_MINIMO_SAQUE:
                    return String.Format("Valor do Saque abaixo do Valor Mínimo para Saque.");
                case CERRO_VALOR_SAQUE_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO:
                    return String.Format("Valor do Saque maior que o Valor Previsto para Limite do Cartão.");
                case CERRO_VALOR_COMPRA_ACIMA_VALOR_LIMITE_COMPRA:
                    return String.Format("Valor da Compra acima do Valor Limite para Compra.");
                case CERRO_VALOR_COMPRA_ABAIXO_VALOR_MINIMO_COMPRA:
                    return String.Format("Valor da Compra abaixo do Valor Mínimo para Compra.");
                case CERRO_VALOR_SAQUE_MAIS_VALOR_COMPRA_MAIOR_VALOR_PREVISTO_LIMITE_CARTAO:
                    return String.Format("A soma do Vlr. do Saque mais o Vlr. da Compra não pode ser maior que o Vlr. previsto p/ limite do cartão.");
                case CERRO_ORIGEM_DIFERENTE_REGRA:
                    // Placeholder {0} appears twice, so pAux[0] is printed twice, while pAux[1] is
                    // printed once.
                    return String.Format("{0} : {1} é diferente do(a) {0} definido(a) na regra.", pAux[0], pAux[1]);
                case CERRO_IDADE_CARTAO:
                    return "Cliente não possui idade permitida para o Condições de Crédito";

                case CERRO_LIBERACAO_CREDITO_APENAS_HIST_FIN_CONTA_CORRENTE:
                    return String.Format("A liberação de crédito no Banco {0} - {1} apenas pode ser realizada através de históricos financeiros que contemplem a liberação através de conta corrente.", pAux[0], pAux[1]);
                case CERRO_LIBERACAO_DEVE_SER_PREENCHIDA_VALOR_SAQUE:
                    return String.Format("A liberação 1 deve ser preenchida com o valor do saque.");
                case CERRO_CAMPO_NOME_PAI_NAO_ACEITA_NUMEROS:
                    return String.Format("Campo Nome do Pai não aceita números.");
                case CERRO_CAMPO_NOME_PAI_NAO_ACEITA_CARACTERES_ESPECIAIS:
                    return String.Format("Campo Nome do Pai não aceita caracteres especiais.");
                case CERRO_CAMPO_NOME_PAI_QTD_DIGITOS_REPETIDOS_INVALIDA:
                    return String.Format("Quantidade de dígitos repetidos inválida para o nome do pai.");
                case CERRO_CAMPO_NOME_PAI_QTD_MINIMA_DIGITOS:
                    return String.Format("Quantidade mínima de dígitos para o nome do pai é {0}.", pAux[0]);
                case CERRO_VALOR_LIBERACAO1_DIFERENTE_VALOR_SAQUE:
                    return String.Format("Valor da liberação 1 é diferente do valor de saque.");
                case CERRO_BENEFICIARIO_LIBERACAO1_VALOR_SAQUE_DEVE_SER_TIPO_CLIENTE:
                    return String.Format("Beneficiário da liberação 1 referente ao valor de saque deve ser do tipo Cliente.");
                case CERRO_REGRA_NAO_E_CARTAO_DE_CREDITO:
                    return String.Format("Regra não é de Condições de Crédito.");
                case CERRO_LIMITE_CARTAO_ADICIONAL_DIFERENTE_LIMITE_CARTAO_TITULAR:
                    return String.Format("Valor Limite do {0}º Cartão Adicional diferente do Valor Limite do Cartão do Titular.", pAux[0]);
                case CERRO_CARTAO_ADICIONAL_NAO_PODE_POSSUIR_SERVICO_PROTECAO_PERDA_ROUBO_TITULAR_NAO_POSSUI:
                    return String.Format("{0}º Cartão Adicional não pode possuir o serviço de proteção de perda e roubo, pois o titular não possui.", pAux[0]);
                case CERRO_SERVICO_PROTECAO_PERDA_ROUBO_TITULAR_DIFERENTE_REGRA:
                    return String.Format("Serviço de proteção de perda e roubo do cartão do titular diferente da configuração da regra.");
                case CERRO_CPF_PRODUTOR_OBRIGATORIO:
                    return "CPF do produtor é obrigatório.";
                case CERRO_CPF_PRODUTOR_INVALIDO:
                    return "CPF do produtor é inválido.";
                case CERRO_LINHA_DIGITAVEL_OBRIGATORIO:
                    return "Preenchimento da Linha Digitável é obrigatorio";
                case CERRO_REGRA_SEM_TAXA_NA_DATA_BASE:
                    return String.Format("Regra não possui taxa configurada para a data base: {0}.", pAux[0]);
                case CERRO_QTD_MAX_DIAS_INTERVALO_PESQUISA:
                    return String.Format("Quantidade máxima de dias de intervalo para pesquisa é de : {0}.", pAux[0]);
                case CERRO_TAG_APPSETTINGS_INVALIDA:
                    return string.Format("Tag {0} do arquivo AppSettings.Config inválida.", pAux[0]);
                case CERRO_RELACAOCLIENTELOJISTA_INVALIDA:
                    return "Relação Cliente/Lojista inválida.";
                case CERRO_NECESSARIO_ATUALIZA_CALCULO:
                    return "Os dados do refinanciamento/compra foram alterados. É necessário atualizar o calculo";
                case CERRO_NAO_HA_OPER_PARC_REFIN:
                    return "Não há operações/parcelas selecionadas para refinanciamento.";
                case CERRO_OPERADOR_DESATIVADO:
                    return String.Format("Operador está desativado para {0} selecionada.", pAux[0]);
                case CERRO_RETORNO_AVERBONLINE:
                    return String.Format("Erro no retorno do {0}.\nErro original: {1}.", pAux[0], pAux[1]);
                case CERRO_PROPOSTA_REFIN_AVERBONLINE:
                    return String.Format("Processo utilizado apenas para propostas de Refinanciamento / Renegociação.");
                case CERRO_LIMITE_TENTATIVAS_EXCEDIDO_AVERBONLINE:
                    return String.Format("Limite de tentativas atingido para a chamada do processo de {0} na {1}.", pAux[0], pAux[1]);
                case CERRO_GRAVACAO_COEMP_AVERBONLINE:
                    return  String.Format("Erro na geração da COEMP: \n{0} - {1}", pAux[0], pAux[1]);                 
                case CERRO_CANC_RENEG_AVERBONLINE:
                    return String.Format("Não foi possível realizar {0}. Meta não atingida no {1}.", pAux[0], pAux[1]);
                case CERRO_LINHA_DIGITAVEL_INVALIDA:
                    return "Linha digitável inválida!";
                case CERRO_PROPOSTA_NAO_E_CARTAO_DE_CREDITO:
                    return "Proposta não é do tipo Condições de Crédito.";
                case CERRO_AGENCIA_CORREIO_INVALIDA:
                    return "Agência do Correio inválida.";
                case CERRO_PROPOSTA_NAO_PODE_POSSUIR_CARTOES_ADICIONAIS:
                    return "Proposta não pode possuir cartões adicionais.";
                case CERRO_COBRANCA_TC_LANTETIX:
                    return string.Format("{0}", pAux[0]);
                case CERRO_SALDO_DEVEDOR:
                    return "Saldo devedor mais valor solicitado excede o valor de RISCO MÁXIMO.";
                case CERRO_CODIGO_AUTORIZACAO_TAMANHO_INVALIDO:
                    return "Código de Autorização não pode ser menor que 8";
                case CERRO_DATA_ABERTURA_CONTA_CORRENTE:
                    return String.Format("Data de Abertura {0} da Conta não pode ser maior que a Data do Sistema {1}", pAux[0], pAux[1]);
                case CERRO_CHECKLISTINVALIDO:
                    return "Código do CheckList Inválido";
                case CERRO_JA_EXIST_GRUPOCHKLST:
                    return "Código do CheckList ja cadastrado";
                case CERRO_COD_PENDENCIA_INVALIDO:
                    return "Código de pendência Inválido";
                case CERRO_ORIGEM_X_OBRIGATORIA:
                    return string.Format("Origem {0} é obrigatória", pAux[0]);
                case CERRO_TODAS_LIBS_AINDA_NAO_PROCESSADAS:
                    return "Todas as liberações ainda não foram processadas.";
                case CERRO_DADOS_CARTAO_ADICIONAL_OBRIGATORIO:
                    return string.Format("Todos os dados dos cartões adicionais são de preenchimento obrigatório.");
                case CERRO_VERSAO_FORMULARIO_OBRIGATORIO:
                    return string.Format("O campo Versão do Formulário é de preenchimento obrigatório.");
                case CERRO_COBRANCA_TC_INDEVIDA:
                    return string.Format("Não é permitida a cobrança de TC para este cliente, pois já houve uma cobrança dentro do prazo cadastrado para a política de despesa atrelada a esta proposta. \nRecalcular a proposta para regularização da mesma.");
                case CERRO_CODIGO_UPAG_INVALIDO:
                    return string.Format("O Código para UPAG não é Valido");
                case CERRO_ORIGEM5_SIAPE_INVALIDA_ORIGEM4:
                    return string.Format("Origem 5 informada não pode ser SIAPE porque a Origem 4 não é SIAPE");
                case CERRO_ORIGEM5_INVALIDA_ORIGEM4_SIAPE:
                    return string.Format("Origem 5 informada não é SIAPE");
                case CERRO_CPF_CONJUGE_INVALIDO:
                    return string.Format("CPF do Cônjuge é inválido.");
                case CERRO_CODIGO_FASE_JA_EXISTE:
                    return string.Format("Código da fase {0} já cadastrado.", pAux[0]);
                case CERRO_CODIGO_MODULO_JA_EXISTE:
                    return string.Format("Código do módulo {0} já cadastrado.", pAux[0]);
                case CERRO_PROCESSO_EXISTENTE:
                    return string.Format("Processo {0} - {1} já existe na lista de processos.", pAux[0], pAux[1]);
                case CERRO_CAMPOXML_PERFIL_CONSULTA_INVALIDO:
                    return string.Format("A concatenação dos campos prefixo e campo não pode ser maior que 49 caracteres.");
                case CERRO_LIBERACAO_AUTBANK_PROP_OPER:
                    return string.Format("Informe se a liberação é do tipo Proposta ou Operação.");
                case CERRO_RESTRICAO_JA_EXISTE:
                    return string.Format("Já existe uma restrição com essas condições");
                case CERRO_RESTRICAO_DATA_SISTEMA_INFERIOR:
                    return string.Format("A data inicial não pode ser inferior a data do sistema.");
                case CERRO_CAMPO_PREENCHIMENTO_OBRIGATORIO:
                    return string.Format("O campo {0} é de preenchimento obrigatório.", pAux[0]);
                case CERRO_ULTRAPASSOU_LIMITE_CAMPO:
                    return string.Format("O campo {0} ultrapassou o limite de {1} caractere(s).", pAux[0], pAux[1]);
                case CERRO_LIB_1_OBRIGATORIA:
                    return string.Format("É obrigatório informar a primeira liberação.");
                case CERRO_DATABASE_MIOR_VENCIMENTO_PARCELA_MAIS_ANTIGA_ABERTO:
                    return string.Format("Data Base não pode ser superior a data de vencimento da parcela mais antiga em aberto");
                case CERRO_AVERBACAO_PTBR:
                    return "Este cliente já possui 99 (noventa e nove) averbações.";
                case CERRO_BORDERO_NAO_HA_PROPOSTAS_SELECIONADAS:
                    return string.Format("Não foi selecionada nenhuma proposta para geração de borderô.");
                case CERRO_CODIGO_BLOQUETO_INVALIDO:
                    return String.Format("Código do Bloqueto do Banco Cobrador inválido");
                case CERRO_MODULO_NAO_ENCONTRADO:
                    return "Módulo não encontrado.";
                case CERRO_SIGLA_MODULO_JA_EXISTE:
                    return string.Format("Sigla {0} já cadastrada para outro módulo.", pAux[0]);
                case CERRO_CODIGO_FASE_MAXIMO:
                    return string.Format("Código da fase não pode ser maior do que {0}.", pAux[0]);
                case CERRO_LISTA_IMPEDITIVA:
                    return string.Format("Erro durante execução do processo da Lista Impeditiva: {0}", pAux[0]);
                case CERRO_TAXA_FORA_FAIXA:
                    return String.Format("Não há faixa de taxas configurada para a taxa informada.");

                case CERRO_QTD_COMPRA_EXCEDE_LIMITE:
                    return String.Format("Quantidade de Compras de Dívidas excede limite de liberações da regra.");
                case CERRO_EMAIL_OBRIGATORIO:
                    return String.Format("Email do cliente é obrigatório.");
                case CERRO_AVALISTA_CLIENTE_PROPOSTA:
                    return string.Format("O cliente selecionado não pode ser o avalista, pois o mesmo já é o cliente da proposta.");
                case CERRO_AVALISTA_AVALISTA_PROPOSTA:
                    return string.Format("O cliente selecionado não pode ser o avalista, pois o mesmo já é avalista da proposta.");
                case CERRO_AVERBACAO_MPFD:
                    return "Este cliente já possui 1000 (mil) averbações.";
                case CERRO_AVALISTA_NECESSARIO:
                    return string.Format("É necessário ao menos um avalista para a proposta.");
                case CERRO_FALTA_AVALISTA_1:
                    return string.Format("É necessario informar o Avalista 1 para poder cadastrar o Avalista 2.");
                case CERRO_NR_CHEQUE_VAZIO:
                    return string.Format("A Liberação {0} é do Tipo Cheque, portanto o Nr do Cheque é obrigatório!", pAux[0]);
                case CERRO_NR_AUTORIZACAO_DIFERENTE_TIPO_PROPOSTA:
                    return string.Format("O Nº da Autorização informado não corresponde a uma Proposta do tipo: {0}.", pAux[0]);
                case CERRO_CONVENIO_PENDENTE:
                    return string.Format("O Convênio desta proposta está pendente de aprovação.");
                case CERRO_ORIGEM_NAO_INFORMADA:
                    return string.Format("O campo: {0}, não foi informado!", pAux[0]);
                case CERRO_CAMPO_GRID_APROVACAO_TAMANHO_INVALIDO:
                    return String.Format("O preenchimento do tamanho do campo {0} é obrigatório.", pAux[0]);
                case CERRO_CAMPO_GRID_APROVACAO_ORDEM_INVALIDA:
                    return String.Format("O preenchimento da ordem do campo {0} é obrigatório.", pAux[0]);
                case CERRO_CAMPO_GRID_APROVACAO_ORDEM_DUPLICADA:
                    return string.Format("Existe duplicidade de ordens nos campos do grid.");
                case CERRO_FALHA_CONVERTER_NRLIB:
                    return string.Format("Falha ao converter o número da liberação da operação {0}", pAux[0]);
                case CERRO_FALHA_CONSULTA_AUTBANK:
                    return string.Format("Critica ao consultar o status: {0} ", pAux[0]);
                case CERRO_NAO_DEF_LIBERACAO_REGRA:
                    return string.Format("Não foram definidas as regras de liberação para o convênio atual.");
                case CERRO_TAMANHO_MAX_CAMPO:
                    return string.Format("Campo {0} está acima do tamanho máximo. Tamanho máximo para o campo: {1}", pAux[0], pAux[1]);
                case CERRO_ORIGEM_OBRIGATORIO:
                    return string.Format("Campo Órgão* de preenchimento obrigatório");
                    case CERRO_DISTRIB_VALOR_LIB:
                    return string.Format("Não foi possivel distribuir o valor liberado entre as liberações disponiveis.");
                case CERRO_NAO_EXISTE_CONSULTA:
                    return string.Format("Não existe consulta para esta proposta.");
                case CERRO_CONSULTA_CRIVO_ERRO:
                    return string.Format("A consulta CRIVO retornou com status de ERRO: {0}", pAux[0]);
                case CERRO_CONSULTA_CRIVO_PENDENTE_2:
                    return string.Format("Consulta CRIVO Pendente. Aguarde um instante e clique em 'Visualizar' para refazer a consulta.");
                case CERRO_CONSULTA_CRIVO_EXECUTANTO:
                    return string.Format("Consulta CRIVO esta em execução. Favor aguarde um instante e pressione 'Visualizar' em seguida.");
                case CERRO_CADASTRO_REFIN_NOVO_CLIENTE:
                    return String.Format("Não é possível cadastrar um {0} para um novo cliente.", pAux[0]);
                case CERRO_CPF_AGENTE_JA_CADASTRADO:
                    return String.Format("CPF do agente já cadastrado para outro usuário.");
                case CERRO_ORIGEM4_SEM_MARGEM_CONSIGNAVEL:
                    return String.Format("Não existe margem consignável configurada para a origem 4 selecionada");
                case CERRO_FUNCIONARIO_NAO_LOCALIZADO:
                    return string.Format("Funcionário não localizado na tabela de funcionários");
                case CERRO_CPF_NAO_LOCALIZADO_NO_ARQUIVO_MARGENS:
                    return string.Format("CPF não localizado no arquivo de margens");
                case CERRO_MATRICULA_NAO_LOCALIZADA_NO_ARQUIVO_MARGENS:
                    return string.Format("Matrícula não localizado no arquivo de margens");
                case CERRO_CODIGO_PECULIO_JA_CADASTRADO:
                    return string.Format("Código do Pecúlio já cadastrado.");
                case CERRO_NR_MINIMO_E_DE:
                    return string.Format("Valor mínimo para o código do pecúlio informado na tela é de {0}.", pAux[0]);
                case CERRO_PERCENTUAL_PECULIO_INVALIDO:
                    return string.Format("Somatório dos percentuais dos beneficiários deve ser de 100%");
                case CERRO_CHECKLIST_NAO_ENCONTRADO_SEM_ITENS:
                    return string.Format("Checklist não encontrado ou não possui itens configurados.");
                case CERRO_CHECKLIST_ITEM_INEXISTENTE:
                    return string.Format("Item de Checklist inexistente.");
                case CERRO_CODIGO_GRUPOCLIENTE_NULO_INVALIDO:
                    return string.Format("Código do Grupo de Cliente é obrigatório (Condições de Crédito)");
                case CERRO_TIPO_PESSOA_NULO_INVALIDO:
                    return string.Format("Tipo de pessoa conveniada não definido (Condições de Crédito)");
                case CERRO_TIPO_CONSISTENCIA_MAXIMO_NAO_DEFINIDO:
                    return string.Format("Tipo de consistência máx. financiado Não Definido no limite por idade (Condições de Crédito)");
                case CERRO_CONSISTENCIA_NAO_DEFINIDO:
                    return string.Format("Consistência  não definido no limite por idade (Condições de Crédito)");
                case CERRO_CONSISTENCIA_IDADE_NAO_DEFINIDO:
                    return string.Format("Cosistencia de idade  não definido no limite por idade (Condições de Crédito)");
                case CERRO_CONSITENCIA_DADOS_FUNCIONARIO_NAO_DEFINIDO:
                    return string.Format("Cosistencia de dados do funcionário não definido (Condições de Crédito)");
                case CERRO_TEMPO_DE_EMPRESA_NULO_INVALIDO:
                    return string.Format("Tempo de empresas funcionarios é de preenchimento obrigatório (Condições de Crédito)");
                case CERRO_APURACAO_MARGEM_CONSIG_NULO_INVALIDO:
                    return string.Format("Tipo de apuração de limites da margem consignável não definido (Condições de Crédito)");
                case CERRO_MARGEM_CONSIG_NULO_INVALIDO:
                    return string.Format("Margem consignável é obrigatório (Condições de Crédito)");
                case CERRO_TIPO_CALCULO_DATABASE_NAO_DEFINIDO:
                    return string.Format("Cálculo de database não definido (Condições de Crédito)");
                case CERRO_DIA_DATABASE_VALOR_INVALIDO:
                    return string.Format("Valor da data base de cálculo inválida (Condições de Crédito)");
                case CERRO_TIPO_CRITICA_RESTRICAO_ATRASO_NAO_DEFINIDO:
                    return string.Format("Critica de restrição de atraso não definido (Condições de Crédito)");
                case CERRO_TIPO_CALCULO_DATABASE_LIMITE_TEMPORENDA_NAO_DEFINIDO:
                    return string.Format("Cálculo de data base do limites conforme tempo/renda não definido (Condições de Crédito)");
                case CERRO_CODIGO_POLITICA_DESPESA_TARIFA_INVALIDO_NULO:
                    return string.Format("Código da política de despesa/tarifa não definido ou inválido (Despesas)");
                case CERRO_HISTORICO_INVALIDO:
                    return string.Format("Histórico {0} Inválido de {1} (Liberações de Crédito)", pAux[0], pAux[1]);
                case CERRO_FORMA_RECEBIMENTO_NAO_DEFINIDO:
                    return string.Format("Forma de recebimento não definido (Recebimento)");
                case CERRO_TIPO_RECEBIMENTO_NAO_DEFINIDO:
                    return string.Format("Tipo de recebimento não definido (Recebimento)");
                case CERRO_HISTORICO_ENTRADA_INVALIDO:
                    return string.Format("Histórico inválido (Refinanciamento / Renegociação)");
                case CERRO_REFERENCIA_CALCULO_MARGEM_DISPONIVEL_NAO_DEFINIDO:
                    return string.Format("Referência para cálculo da margem dísponivel não definido (Refinanciamento / Renegociação)");
                case CERRO_REFINRENEG_EMPREGADOR_NAO_DEFINIDO:
                    return string.Format("Tipo empregador não definido (Refinanciamento / Renegociação)");
                case CERRO_TIPOS_QTDE_PARC_VCTO_MAIOR_MES_ATUAL:
                    return string.Format("Tipo de quantidade de parcela não definido (Refinanciamento / Renegociação)");
                case CERRO_TAXA_CALCULO_SALDO_DEVEDOR_NAO_DEFINIDO:
                    return string.Format("Taxa para cálculo do saldo devedor ({0} 3516) não definido (Refinanciamento / Renegociação)", pAux[0]);
                case CERRO_TIPO_DESCONTO_PARCELAS_NAO_DEFINIDO:
                    return string.Format("Tipo de desconto não definido (Refinanciamento / Renegociação)");
                case CERRO_TIPO_OPERACAO_COM_VALOR_PARCELA_NAO_DEFINIDO:
                    return string.Format("Tipo operacao com valor da operação não definido (Refinanciamento / Renegociação)");
                case CERRO_SIMULACAO_POLITICA_RENEG_REFIN_QTDPARC_MAX:
                    return string.Format("Quantidade de parcelas da nova operação maior que o limite configurado na política de (Refinanciamento/renegociação)");
                case CERRO_SIMULACAO_POLITICA_RENEG_REFIN_QTDPARC_MAX_INC:
                    return string.Format("Quantidade adicional de parcelas da nova operação em relação a operação original (maior que o configurado na política de refinanciamento/renegociação)");
                case CERRO_TAXA_MIN_CONTROLE:
                    return string.Format("\r\nParcelas não disponíveis. Taxa de controle calculada é menor que a Taxa de Controle configurada.");
                case CERRO_REGRA_ORIGENS_FIXAS_DESATIVADAS:
                    // Three shapes: a null or empty array gives a generic sentence, one entry
                    // gives an inline sentence, and more entries give a list.
                    if (pAux == null || pAux.Length == 0)
                    {
                        return "A regra selecionada contém origens fixas que estão desativadas.";
                    }
                    else
                    {
                        // Declared before the length check but used only on the list branch.
                        string messageAux = string.Empty;
                        // The single-entry path returns before the loop, so messageAux stays empty
                        // there.
                        if (pAux.Length == 1)
                        {
                            return String.Format("A regra selecionada contém a seguinte origem fixa desativada: {0}.", pAux[0]);
                        }
                        else
                        {
                            // Each origin is put on its own line with Environment.NewLine before
                            // it, so {"A","B"} gives the heading followed by a line break, A, a
                            // line break, B.
                            for (int i = 0; i < pAux.Length; i++)
                            {
                                messageAux += Environment.NewLine + pAux[i];
                            }

                            // The heading ends with a space, and the first entry starts after a
                            // newline, so the list begins on the line below the heading.
                            return "A regra selecionada contém as seguintes origens fixas desativadas: " + messageAux;
                        }
                    }
                case CERRO_TOTAL_LIBERACOES_MENOR_QUE_VALOR_PADRAO_5:
                    return string.Format("Necessário cadastrar as cinco liberações de {0} (Liberações de Crédito)", pAux[0]);
                case CERRO_VALOR_PARAMETROS_REGRA_TAC:
                    return string.Format("Valor solicitado {0} é menor que valor solicitado {1} (Refinanciamento / Renegociação)", pAux[0], pAux[1]);
                case CERRO_CODIGO_REGRA_NULO:
                    return string.Format("Código do covênio inválido");
                case CERRO_DATA_INICIO_MENOR_QUE_DATASISTEMA:
                    return string.Format("Data início não pode ser menor que a data do sistema");
                case CERRO_DATA_FIM_MENOR_QUE_DATA_INCIO:
                    return string.Format("Data fim é não poder ser menor que data início");
                case CERRO_TIPO_OPERACAO_NAO_CONFIGURADA:
                    return string.Format("Tipo de operação {0} não configurado", pAux[0]);
                case CERRO_CODIGO_MODULO_NULO:
                    return string.Format("Código do modulo não definido");
                case CERRO_CODIGO_CONVENIO_NULO:
                    return string.Format("Código do convênio não definido");
                case CERRO_DESCRICAO_CONVENIO_NULO:
                    return string.Format("Descrição do convênio não definido");
                case CERRO_TIPO_ORIGEM_NAO_DEFINIDO:
                    return string.Format("Tipo de origem não definida");
                case CERRO_ORIGEM_INVALIDA_REGRA:
                    return string.Format("Código {0} inválido", pAux[0]);
                case CERRO_TIPO_CADASTROAV1_NAO_DEFINIDO:
                    return string.Format("Critica de cadastro avalista definido");
                case CERRO_TIPO_CRITICA_MATRICULA_NAO_DEFINIDO:
                    return string.Format("Tipo de critica da matrícula não definido");
                case CERRO_CODIGO_MATRICULA_NULO:
                    return string.Format("Código da matrícula não definido");
                case CERRO_TIPO_REGRA_CALCULO_NAO_DEFININDO:
                    return string.Format("Tipo cálculo não definido (Condições de Crédito )");
                case CERRO_TIPO_OPERACAO_NAO_DEFINIDO:
                    return string.Format("Tipo de operação não informado");
                case CERRO_TIPO_TIPOS_QTDE_PARC_VCTO_MAIOR_MES_ATUAL:
                    return string.Format("Tipo de quantidade não definido (Refinanciamento / Renegociação)");
                case CERRO_LISTA_RESTRITIVA:
                    return string.Format("{0}", pAux[0]);
                case CERRO_TIPO_CALCULO_OPERACAO_NAO_DISPONIVEL_METODO_CALCULO:
                    return string.Format("Tipo de cálculo de operação {0} não disponível para o método de cálculo {1}.", pAux[0], pAux[1]);
                case CERRO_FAIXA_PARCELAS_JA_INFORMADA:
                    return string.Format("Faixa de parcelas já informada.");
                case CERRO_FAIXA_TAXA_INVALIDA:
                    return string.Format("Faixa de taxa inválida.");
                case CERRO_FAIXA_CARENCIA_INVALIDA:
                    return string.Format("Faixa de carência inválida.");
                case CERRO_MES_SEM_DESCONTO_INVALIDO:
                    return string.Format("Mês sem desconto inválido (Taxas e Prazos).");
                case CERRO_CARENCIA_INICIAL_MAIOR_FINAL:
                    return string.Format("Faixa de carência inicial maior que a carência final.");
                case CERRO_CARENCIA_DEFAULT_NAO_ESTA_NA_FAIXA:
                    return string.Format("Carência default não está na faixa de carência.");
                case CERRO_QUANTIDADE_CASAS_DECIMAIS_MENOR_4:
                    return string.Format("Quantidade de casas decimais não pode ser menor que 4.");
                case CERRO_DIA_DEBITO_INVALIDO:
                    return string.Format("Dia do débito inválido.");
                case CERRO_DIA_FECHAMENTO_30_DIA_DEBITO_29:
                    return string.Format("Configuração dia do fechamento 30 e dia do débito 29 não é válida para o cálculo.");
                case CERRO_CAMPO_MENOR_ZERO:
                    return string.Format("Campo {0} não pode ser menor que zero.", pAux[0]);
                case CERRO_DATA_VALIDADE_MENOR_DATA_SISTEMA:
                    return string.Format("A data de validade não pode ser menor que a data do sistema!");
                case CERRO_DATA_VALIDADE_JA_POSSUI_TAXA_CONFIGURADA:
                    return string.Format("A data de validade {0} já possui taxa configurada.", pAux[0]);
                case CERRO_TIPO_IOF_DESATIVADO:
                    return string.Format("Tipo de IOF desativado.");
                case CERRO_TAXA_INVALIDA:
                    return string.Format("Taxa {0} inválida.", pAux[0]);
                case CERRO_PREENCHER_DIAS_CORTE_FECHAMENTO_FOLHA:
                    return string.Format("Necessário preencher os dias de corte do fechamento da folha.");
                case CERRO_DIA_CORTE_FECHAMENTO_FOLHA_JA_INFORMADO:
                    return string.Format("Dia de Corte do fechamento da folha já informado.");
                case CERRO_MES_FECHAMENTO_FOLHA_INVALIDO:
                    return string.Format("Mês informado para o dia de corte do fechamento da folha é inválido.");
                case CERRO_IOF_DIFERENTE_BACKOFFICE:
                    return string.Format("Os parâmetros das alíquotas de IOC estão diferentes dos parâmetros cadastrados no Backoffice. Serão carregados os parâmetros do Backoffice.");
                case CERRO_TAXA_FORA_FAIXA_TAXAS:
                    return string.Format("Taxa {0} fora da faixa de taxas.", pAux[0]);
                case CERRO_SUBTIPO_OBRIGATORIO:
                    return string.Format("É obrigatório selecionar um subtipo de operação.");
                case CERRO_CLIENTE_COD_VAZIO:
                    return string.Format("Código do cliente vazio.");
                case CERRO_CLIENTE_AUTBANK_COD_ERRO:
                    return string.Format("Erro na gravação do código do AutBank.");
                case CERRO_CLIENTE_ERRO_COMPLUS:
                    return string.Format("{0} .Verifique se o COM+ encontra-se instalado e operando corretamente. ", pAux[0]);
                case CERRO_CLIENTE_ERRO_GENERICO:
                    return string.Format(" {0}.", pAux[0]);
                case CERRO_INTERVALO_IDADE_INVALIDO:
                    return string.Format("Intervalo de idade inválido (Condições de Crédito)");
                case CERRO_INTERVALO_INVALIDO_PARCELAS_DESCONTO:
                    return string.Format("Intervalo entre parcelas inválido (Refinanciamento / Renegociação)");
                case CERRO_INTERVALO_INVALIDO_INCREMENTO_PARCELAS:
                    return string.Format("Intervelo do incremento de parcelas inválido (Renegociação / Refinanciamento)");
                case CERRO_NAO_PERMITE_VISUALIZAR_FASE:
                    return string.Format("Usuario não tem permissão para visualizar a fase {0}.", pAux[0]);
                case CERRO_NAO_PERMITE_ATUAR_FASE:
                    return string.Format("Usuario não tem permissão para atuar na fase {0}.", pAux[0]);
                case CERRO_NAO_PERMITE_ALTERAR_USUARIO:
                    return string.Format("Sem permissão para alterar o usuário informado");
                case CERRO_RECALCULO_ADICIONADO_VALOR_TC:
                    return String.Format("Através do processo de recálculo da proposta, foi adicionado o valor da tarifa de cadastro ( R$ {0} ), pois o mesmo não foi cobrado na realização da proposta e se encontra no período válido para a cobrança.", pAux[0]);
                case CERRO_RECALCULO_RETIRADO_VALOR_TC:
                    return String.Format("Através do processo de reálculo da proposta, foi retirado o valor da tarifa de cadastro ( R$ {0} ), pois o mesmo já foi cobrado através da realização de outra proposta no período válido para a cobrança.", pAux[0]);
                case CERRO_MATRICULA_INSTITUIDOR_OBRIGATORIA:
                    return string.Format("Matrícula do instituidor é obrigatória.");
                case CERRO_SENHA_E_CONFIRMACAO_NAO_CONFEREM:
                    return string.Format("As senhas digitadas não conferem, favor verificar.");
                case CERRO_VALOR_RENDA_MAIOR_ZERO:
                    return string.Format("O valor da renda deve ser maior que zero.");
                case CERRO_NENHUMA_ATIVIDADE_SELECIONADA:
                    return string.Format("Nenhuma atividade selecionada.");
                case CERRO_NENHUM_USUARIO_SELECIONADO:
                    return string.Format("Nenhum {0} selecionado.", pAux[0]);
                case CERRO_MESA_CREDITO_INEXISTENTE:
                    return string.Format("Mesa de crédito inexistente");
                case CERRO_NOME_CAMPO_ENVIO_PERFIL_OBRIGATORIO:
                    return string.Format("O preenchimento do Nome do Campo é obrigatório.");
                case CERRO_PREFIXO_CAMPO_ENVIO_PERFIL_OBRIGATORIO:
                    return string.Format("O preenchimento do Prefixo é obrigatório.");
                case CERRO_REGRA_INCREMENTO_MAIOR_FAIXA_PARCELAS:
                    return string.Format("A soma da quantidade de parcelas em aberto com seu incremento não se enquadra em nenhuma faixa de parcelas configurada na regra.");
                case CERRO_REGRA_INCREMENTO_QTD_PARCELAS_INVALIDA:
                    return string.Format("Quantidade de parcelas não se enquadra na quantidade mínima permitida pela regra: {0}.", pAux[0]);
                case CERRO_NAO_PERMITE_VISUALIZAR_ESTATISTICA:
                    return String.Format("Gestor {0} não tem permissão para visualizar as estátisticas.", pAux[0]);
                case CERRO_AUTBANK_CLIENTE_RET_COD_BRANCO:
                    return String.Format("O Componente do Autbank não retornou um código valido.");
                case CERRO_REGRA_DATA_ADMISSAO_MAIOR_QUE_DATA_DO_SISTEMA:
                    return String.Format("A data de admissão está maior que a data atual do sistema.");
                case CERRO_MENOR_QUE_PISO_HISTORICO_FINANCEIRO:
                    return string.Format("Valor da liberação {0} menor que o piso do histórico financeiro ", pAux[0]);
                case CERRO_MAIOR_QUE_TETO_HISTORICO_FINANCEIRO:
                    return string.Format("Valor da liberação {0} maior que o teto do histórico financeiro ", pAux[0]);
                case CERRO_MARGEM_CONSIGNADA_NAO_CADASTADA:
                    return string.Format("Margem consignável configurada para este EMPREGADOR não cadastrada.");
                case CERRO_EXCLUSAO_PROPOSTA_ENVIADA_AVERBACAO:
                    return string.Format("Proposta já enviada para averbação e não pode ser excluída. Nessa situação faça sua reprova ou cancelamento.");

                case CERRO_TIPO_SISTEMA_NAO_DISPONIVEL_PARA_CLIENTE:
                    return String.Format("Caro usuário, você não possui licença para o produto '{0}'. Entrar em contato com a área comercial da Nortec Sistemas.", pAux[0]);

                case CERRO_PRODUTO_CONTRATO_DUPLICADO:
                    return string.Format("Contrato {0} já cadastrado ao produto.", pAux[0]);
                case CERRO_SIMULACAO_CUSTO_INEXISTENTE:
                    return string.Format("Não existe valor de custo para a tabela de financiamento {0}.", pAux[0]);
                case CERRO_SIMULACAO_TAXA_OPERACAO_MENOR_QUE_MINIMA:
                    return string.Format("Taxa da operação menor que a taxa mínima.");
                case CERRO_SIMULACAO_TAXA_OPERACAO_MAIOR_QUE_MAXIMA:
                    return string.Format("Taxa da operação maior que a taxa máxima.");
                case CERRO_SIMULACAO_PARCELA_OPERACAO_MENOR_QUE_MINIMA:
                    return string.Format("Parcela da operação menor que a parcela mínima.");
                case CERRO_SIMULACAO_PARCELA_OPERACAO_MAIOR_QUE_MAXIMA:
                    return string.Format("Parcela da operação maior que a parcela máxima.");
                case CERRO_SIMULACAO_DIFERENCA_ACATE_PARCELA_INVALIDA:
                    return string.Format("Valor do parâmetro de acate (R_DIFPARC) deve estar entre 0 e 0,10.");


                case CERRO_TAG_PRINCIPAL_NAO_ENCONTRADA_NO_XML:
                    return string.Format("Tag principal {0} não encontrada no XML", pAux[0]);
                case CERRO_TAG_NAO_LOCALIZADA_NO_XML:
                    return string.Format("Tag {0} não localizada no XML", pAux[0]);
                case CERRO_NAO_FOI_POSSIVEL_ENCONTRAR_DADOS_DO_CLIENTE_NO_XML:
                    return "Não foi possível encontrar dados do cliente no XML.";
                case CERRO_CAMPO_CLIENTE_NAO_INFORMADO:
                    return string.Format("{0} do cliente não informado no XML.", pAux[0]);
                case CERRO_CLIENTE_NAO_LOCALIZADO:
                    return "Cliente não localizado.";


                case CERRO_DESCONTO_DE_JUROS_PERC_MAIOR_QUE_PERC_MAXIMO:
                    return "Desconto de juros (mora) para parcelas vencidas tem porcentagem mínima maior que porcentagem máxima.";
                case CERRO_DESCONTO_DE_MULTA_PERC_MAIOR_QUE_PERC_MAXIMO:
                    return "Desconto de multa para parcelas vencidas tem porcentagem mínima maior que porcentagem máxima.";
                case CERRO_PERCENTUAL_DE_ACRESCIMO_PERC_MAIOR_QUE_PERC_MAXIMO:
                    return "Percentual para acréscimo tem porcentagem mínima maior que porcentagem máxima.";
                case CERRO_DESCONTO_DE_JUROS_PERC_DEFAULT_FORA_DO_INTERVALO:
                    return "Desconto de juros (mora) para parcelas vencidas está com o valor default fora do intervalo de porcentagem mínima e máxima.";
                case CERRO_DESCONTO_DE_MULTA_PERC_DEFAULT_FORA_DO_INTERVALO:
                    return "Desconto de multa para parcelas vencidas está com o valor default fora do intervalo de porcentagem mínima e máxima.";
                case CERRO_PERCENTUAL_DE_ACRESCIMO_DEFAULT_FORA_DO_INTERVALO:
                    return "Percentual de acréscimo está com o valor default fora do intervalo de porcentagem mínima e máxima.";

                case CERRO_CODIGO_MODULO_NAO_ENCONTRADO:
                    return "Código do módulo não encontrado.";
                case CERRO_CODIGO_CONVENIO_NAO_ENCONTRADO:
                    return "Código do convênio não encontrado.";
                case CERRO_CODIGO_CONVENIO_NAO_EXISTE_MODULO:
                    return "Não existem convênios para esse módulo.";


                case CERRO_NAO_PERMITE_PROPOSTA_REANALISE_RETORNO_FLUXO:
                    return "Não é permitido retonar o fluxo de propostas reprovadas com motivo de reanálise igual a não.";

                case CERRO_METODO_NAO_DISPONIVEL:
                    return "Método não disponível.";
                case CERRO_INSTANCIAR_COMPONENTE:
                    return String.Format("Não foi possível instanciar o componente {0}.\nErro: {1}", pAux[0], pAux[1]);
                case CERRO_EXEC_COMPONENTE:
                    return String.Format("Erro na execução do componete {0}.\nErro: {1}", pAux[0], pAux[1]);

                case CERRO_DTVCTO_LINHA_DIGITAVEL_INVALIDA:
                    return string.Format("Não foi possível extrair a data de vencimento da linha digitável.");
                case CERRO_VLR_COMPRA_DIFERENTE_LINHA_DIGITAVEL:
                    return string.Format("Valor da compra não corresponde aos dados da linha digitável.");
                case CERRO_VENCIMENTO_LINHA_MENOR_DATA_SISTEMA:
                    return string.Format("Data do vencimento do boleto menor que a data do sistema.");
                case CERRO_LINHA_DIGITAVEL_EXISTENTE:
                    return string.Format("A linha digitável informada já foi cadastrada.");
                case CERRO_FORMATO_NR_OPERACAO_INVALIDO:
                    return string.Format("Formato do número da operação inválido para o configurado no produto.");
                case CERRO_INSTITUICAO_NAO_ENCONTRADA:
                    return string.Format("Instituição não encontrada.");

                case CERRO_QTD_PARCELAS_NAO_INFORMADA:
                    return string.Format("A quantidade de parcelas não foi informada.");
                case CERRO_EXISTE_PROPOSTA_NA_ESTEIRA_PARA_O_PRODUTO:
                    return string.Format("Há propostas pendentes na Esteira para o produto {0}.", pAux[0]);
                case CERRO_CODIGO_MENSAGEM_JA_UTILIZADO:
                    return string.Format("O código de mensagem selecionado já está sendo utilizado.");
                case CERRO_TAMANHO_MENSAGEM_EXCEDE_LIMITE:
                    return String.Format("O tamanho da mensagem excede o limite permitido de {0} caracteres.", pAux[0]);
                case CERRO_VALIDACAO_EMPREGADOR_INTEGRACAO:
                    return string.Format("Erro na validação do Empregador. {0}",pAux[0]);
                case CERRO_PARCELA_XML_DIF_PARCELA_CALCULADA:
                    return string.Format("Valor da parcela informado no XML ( {0} ) é diferente do valor calculado ( {1} ).", pAux[0], pAux[1]);

                case CERRO_OPERACAO_VALOR_PRINCIPAL_PARCELAS:
                    return "Somatório do Valor principal das parcelas está diferente do valor principal da operação.";
                case CERRO_OPERACAO_VALOR_BRUTO_PARCELAS:
                    return "Somatório do Valor principal das parcelas + Juros está diferente do valor bruto da operação.";
                case CERRO_OPERACAO_VALOR_PRINCIPAL_OPERACAO:
                    return "Valor financiado + IOC + Despesas financiadas diferente do valor principal da operação.";
                case CERRO_OPERACAO_VALOR_DESPESAS_FINANCIADAS:
                    return "Somatório das Despesas financiadas cadastradas diferente do valor de despesas financiadas da operaçao.";
                case CERRO_OPERACAO_VALOR_DESPESAS_NAO_FINANCIADAS:
                    return "Somatório das Despesas não financiadas cadastradas diferente do valor de despesas não financiadas da operaçao.";
                case CERRO_OPERACAO_GARANTIA_NAO_CADASTRADA:
                    return "Operação não possui garantia cadastrada.";
                case CERRO_OPERACAO_CHASSI_NAO_CADASTRADO:
                    return "Bem Financiado da operação não possui chassi cadastrado.";
                case CERRO_TPNROPER_INEXISTENTE:
                    return string.Format("Número de operação {0} inexistente", pAux[0]);
                case CERRO_TPNROPER_SALDO_OPERACAO:
                    return string.Format("O saldo correto da operação {0} é ( {1} ).",pAux[0], pAux[1]);
                case CERRO_PARCELAS_NAO_INFORMADA_XML:
                    return string.Format("É necessário informar as parcelas da operação {0} no XML.",pAux[0]);
                case CERRO_VALOR_PARC_DIF_CALCULADO:
                    return string.Format("O valor da parcela informado no XML ( {0} ) é diferente do valor calculado ( {1} ) na operação {2}.", pAux[0], pAux[1], pAux[2]);
                case CERRO_QTDE_PARC_DIF_XML:
                    return string.Format("A quantidade de parcelas informada ( {0} ) para Reneg/Refin é diferente da quantidade no registro <ParcelasReneg> ( {1} ) na operação {2}.", pAux[0], pAux[1], pAux[2]);

                case CERRO_USUARIO_NAO_POSSUI_DIREITO_ATI_TELA_SELEC:
                    return string.Format("O usuário não possui permissão para alterar/visualizar a atividade/tela selecionada.");
                
                case CERRO_URL_WSMONITOR:
                    return string.Format("Solicitação não executada. A URL do Webservice do Monitor de Consulta não esta definida no arquivo de configuração do sistema. ({0})", pAux[0]);

                case CERRO_AVB_ENGINE_PROC_RETORNO_INVALIDO:
                    return String.Format("Averbação ENGINE: Não foi localizado o número da decisão destino para o retorno(PROC_RETORNO): {0}", pAux[0]);
                case CERRO_AVB_ENGINE_STATUS_CONSULTA:
                    return String.Format("O processamento do serviço SrvEngine está como: {0}", pAux[0]);
                case CERRO_AVB_ENGINE_STATUS_CONSULTA_ERRO:
                    return String.Format("Não foi possivel executar a averbação na ENGINE. Mensagem original: {0}", pAux[0]);
                case CERRO_AVB_ENGINE_PARAM_PROCESSO_NAODEF:
                    return String.Format("Para o processamento da solicitação no serviço SrvEngine é necessário informar o campo '{0}' na tela de configuração de processo.", pAux[0]);
                case CERRO_AVB_ENGINE_CANC_SOL_SERVCON:
                    return String.Format("Não foi possivel efetuar o cancelamento no monitor de consulta. {0}",pAux[0]);
                case CERRO_EXCLUI_PROP_AVB_CANC:
                    return String.Format("É necessário cancelar a proposta antes de excluir");
                case CERRO_LINHACOMANDO_PARAM_USU_NAO_DEFINIDO:
                    return string.Format("Usuário não definido no parâmetro G_NMUSULNH para linha de comando.");
                case CERRO_NUMERO_LIBERACAO_RENEGOCIACAO_OBRIGATORIO:
                    return string.Format("Liberação não informada para a operação {0}.",pAux[0]);
                case CERRO_NUMERO_LIBERACAO_NAO_ENCONTRADO_RENEGOCIACAO:
                    return string.Format("Liberação {0} informada na operação {1} não encontrada nas liberações da proposta.",pAux[0],pAux[1]);
                case CERRO_VALOR_LIBERACAO_DIFERENTE_VALOR_SALDO_DA_RENEGOCIACAO:
                    return string.Format("Valor da liberação {0} não corresponde ao valor do saldo da operação {1}.", pAux[0], pAux[1]);
                case CERRO_FORMA_RECEBIMENTO_INVALIDA_MORA_INDEXADA_VENDOR:
                    return string.Format("Forma de Recebimento inválida. Para mora indexada, o tipo Bloqueto não é permitido.");
                case CERRO_ORIGEM4_SEM_AVERBACAO_PROPOSTA:
                    return string.Format("{0} não possui Averbação OnLine selecionada.",pAux[0]);
                case CERRO_CONSULTA_TRABALHANDO:
                    return string.Format("Consulta {0} está trabalhando.",pAux[0]);
                case CERRO_CONSULTA_PENDENTE:
                    return string.Format("Consulta {0} está pendente.",pAux[0]);
                case CERRO_CONSULTA_ERRO:
                    // Only pAux[0] is required; the length check below makes pAux[1] optional.
                    string messageErro = string.Format("Consulta {0} retornou erro.", pAux[0]);
                        // With {"X"} the text is "Consulta X retornou erro."; with {"X","E"} "
                        // Erro: E" is appended.
                        if(pAux.Length > 1){
                            messageErro += string.Format(" Erro: {0}",pAux[1]);
                        }
                    return messageErro;
                case CERRO_NAO_PERMITIDO_REFIRENEG_CONTRATO_X:
                    return string.Format("Não é permitido refinanciar/renegociar o contrato {0}.", pAux[0]);

                case CERRO_VENCIMENTO_COMPRA_BOLETO:
                    return string.Format("Erro ao calcular vencimento da linha digitável : {0}",pAux[0]);
                case CERRO_SOMA_DESPESA_PARC_MAIOR_DESPESA:
                    return string.Format("O valor das despesas das parcelas é maior que o valor da despesa.");
                case CERRO_DATA_REF_MENOR_DATA_SISTEMA:
                    return string.Format("Data de referência deve ser maior ou igual a data do sistema.");
                case CERRO_DATA_REF_NAO_UTIL_ALTERADA_PROXIMO_DIA_UTIL:
                    return string.Format("Data de referência selecionada não é um dia útil. Data de referência alterada para o próximo dia útil.");

                case CERRO_ATIVIDADE_EM_LOOPING:
                    return string.Format("A atividade na esteira está em looping por isso a mesma foi abortada.");

                case CERRO_LOTE_NAO_LOCALIZADO:
                    return string.Format("Lote de propostas não localizado.");
                case CERRO_ARQUIVO_NAO_POSSUI_EXTENSAO:
                    return string.Format("Arquivo {0} não possui a extensão {1}.", pAux[0], pAux[1]);
                case CERRO_ARQUIVO_COM_PREFIXO_INVALIDO:
                    return string.Format("Arquivo {0} não possui o prefixo {1}.", pAux[0], pAux[1]);
                case CERRO_ARQUIVO_COM_CABECALHO_INVALIDO:
                    return string.Format("Arquivo {0} não possui o cabeçalho {1}.", pAux[0], pAux[1]);
                case CERRO_TODOS_OS_CAMPOS_OBRIGATORIOS:
                    return string.Format("Todos os campos são obrigatórios!");
                case CERRO_NAO_HA_DADOS_GERAR_ARQUIVO:
                    return string.Format("Não há dados para gerar arquivo CSV.");

                case ERRO_PARAMETRO_ROTINA_NAO_INFORMADO:
                    return string.Format("Parâmetro de rotina não informado: {0}",pAux[0]);
                case CERRO_EXCEPTION:
                    // The code used for any exception raised by GerarErroAut: the text is pAux[0],
                    // and a null entry prints as empty.
                    return string.Format("{0}", pAux[0]);

                default:
                    // The fallback for unlisted codes appends the number, so a code given as 123
                    // ends the text with "Código: 123".
                    return "Erro desconhecido. Favor contactar Nortec Sistemas. Código: " + pCodErro.ToString();
            }
        }

        /// <summary>
        /// Checks that a date lies within fixed bounds, treating the default DateTime as "not
        /// filled". fObrigatorio decides whether an unfilled value is acceptable. Both sides of the
        /// test compare the culture-formatted text of fValor with DATA__INVALIDA, so an unfilled
        /// value is recognised only where DateTime.MinValue formats as that string.
        /// </summary>
        public static bool ValidarSmallDate(DateTime fValor, bool fObrigatorio)
        {
            // The unfilled case reduces to !fObrigatorio: false when the date is required, true
            // when it is optional. Any other value is formatted and parsed again, which drops
            // fractional seconds, and must then lie between the two bounds, both inclusive. A
            // value one second before the lower bound, or one second after the upper bound, fails.
            return ((fValor.ToString() != DATA__INVALIDA || !fObrigatorio)
                    && (fValor.ToString() == DATA__INVALIDA
                        || (DateTime.TryParse(fValor.ToString(), out fValor)
                            && fValor >= Convert.ToDateTime("1900-01-01 00:00:00")
                            && fValor <= Convert.ToDateTime("2079-06-06 23:59:59"))));
        }

        /// <summary>
        /// Throws, so it never returns. The exception carries the code, and no parametros.
        /// </summary>
        public static void GerarErroAut(int pCodErro)
        {
            // Three blank entries, so cases that read up to pAux[2] format with blanks instead of
            // throwing. CERRO_RELACIONAMENTO_ORG_INVALIDA reads pAux[3] and throws
            // IndexOutOfRangeException here before any ErroAut exists.
            String[] fAux = new String[3] { String.Empty, String.Empty, String.Empty };
            // The base code is CERRO_EXCEPTION; the specific code is the exception's Codigo.
            throw new ErroAut(CERRO_EXCEPTION, DesErro(pCodErro, fAux)) { codigo = pCodErro };
        }

        /// <summary>
        /// Throws an ErroAut whose text comes from DesErro(pCodErro, pAux) and which keeps both the
        /// code and the array passed in. If DesErro itself throws because pAux is null or too
        /// short, that exception propagates instead.
        /// </summary>
        public static void GerarErroAut(int pCodErro, String[] pAux)
        {
            // For example, GerarErroAut(CERRO_LIB_BANCO_INVALIDO, new[] {"3"}) throws with message
            // "Banco inválido. Liberação: 3", Codigo 90500005 and Parametros holding the same
            // array. The object initializer runs after the constructor, so codigo and parametros
            // are set before the throw.
            throw new ErroAut(CERRO_EXCEPTION, DesErro(pCodErro, pAux)) { codigo = pCodErro, parametros = pAux };
        }

        /// <summary>
        /// Returns true only when pUF exactly matches the name of a TipoUF member. String equality
        /// in Array.IndexOf is ordinal and case-sensitive. A null or empty pUF matches no enum name
        /// and returns false.
        /// </summary>
        public static bool ValidarUF(String pUF)
        {
            // Enum.GetNames builds a new array on every call; the test is whether IndexOf finds a
            // position, that is, a result of 0 or more.
            return Array.IndexOf(Enum.GetNames(typeof(TipoUF)), pUF) >= 0;
        }

        /// <summary>
        /// Translates a numeric code from another layer into a catalogue code. The out parameter is
        /// always assigned: it is empty for most inputs and holds an "Origem n" label for the
        /// inputs that map to CERRO_ORIGEM_DESATIVADA. Inputs with no case return CERRO_EXCEPTION,
        /// whose DesErro text is only pAux[0].
        /// </summary>
        public static int ConverterMpErroBoErro(int pCodMpErro, out String pParametro)
        {
            // Assigned before the switch so every return path leaves it set, as C# requires for
            // out parameters. Only the origin cases overwrite it.
            pParametro = String.Empty;
            // Case order has no effect, because C# matches by value. The regions only group the
            // inputs by the operation they belong to.
            switch (pCodMpErro)
            {

                #region GerarProposta

                case 963: return CERRO_VALOR_SOL_MAIOR_MAX_PRODUTO;
                case 1004: return CERRO_OPER_NAO_EXISTE;
                case 1006: return CERRO_FORMATO_NR_OPERACAO_INVALIDO;
                case 899: return CERRO_OPERACAO_QTDLIB_INVALIDA;
                case 921: return CERRO_MASK_OPER_INVALIDA;
                case 922: return CERRO_TPNROPER_INVALIDO;
                case 923: return CERRO_GERACAO_NROPER;
                case 924: return CERRO_TBACK_VAZIO;
                case 925: return CERRO_UTILIZACAO;
                case 926: return CERRO_VALOR_SOL_MENOR_VALOR_PRODUTO;
                case 927: return CERRO_DADOS_INCONSISTENTES_PROP;
                case 928: return CERRO_LIMITE_DISPONIVEL_ORG3;
                case 929: return CERRO_LIMITE_DISPONIVEL_ORG4;
                case 930: return CERRO_LIMITE_DISPONIVEL_CLIENTE;
                // Input 938 maps to the disabled-origin code with "Origem 1" as the parameter.
                // Inputs 739, 740, 741, 660 and 544 do the same for origins 2, 3, 5, 4 and 6.
                case 938: pParametro = "Origem 1"; return CERRO_ORIGEM_DESATIVADA;

                #endregion

                #region ConsultarStatusCartaoMultiplo

                case 950: return CERRO_CARTAO_ORBITAL_NAO_LOCALIZADO;
                case 951: return CERRO_CARTAO_ORBITAL_INDISPONIVEL;
                case 952: return CERRO_CARTAO_ORBITAL_NAO_UTILIZAVEL;
                case 953: return CERRO_CARTAO_ORBITALNAO_SUBSTITUIDO;
                case 954: return CERRO_CARTAO_ORBITAL_NAO_RELAC_PROMOTORA;
                case 955: return CERRO_CARTAO_ORBITAL_INVALIDO;
                case 956: return CERRO_CARTAO_PROMOTORA_NAO_INFORMADO;
                case 957: return CERRO_CARTAO_ORBITAL_NAO_INFO;

                #endregion

                #region RG

                case 846: return CERRO_AGENCIA_INATIVA;
                case 872: return CERRO_DTEMI_RG_MAIOR_DTSIS;
                case 873: return CERRO_DTEMI_RG_MENOR_DTNASC;

                #endregion

                #region AltProposta

                case 888: return CERRO_CARTAO_DUPLICADO;
                case 824: return CERRO_SIMULACAO_PRODUTO_VLRPARC_MIN;
                case 825: return CERRO_SIMULACAO_PRODUTO_VLRPARC_MAX;
                case 833: return CERRO_SECRETARIA_INVALIDO;
                case 834: return CERRO_COD_OCUPACAO_INVALIDA;
                case 778: return CERRO_TPGER_NROPER;
                case 813: return CERRO_DATA_ADMISSAO_MENOR_DATA_NASC;

                #endregion

                case 724: return CERRO_BANCO_AGENCIA_INVALIDO;
                case 739: pParametro = "Origem 2"; return CERRO_ORIGEM_DESATIVADA;
                case 740: pParametro = "Origem 3"; return CERRO_ORIGEM_DESATIVADA;
                case 741: pParametro = "Origem 5"; return CERRO_ORIGEM_DESATIVADA;
                case 774: return CERRO_TIPO_LIMITE_PRODUTO_INVALIDO;

                #region IncluirProposta
                case 660: pParametro = "Origem 4"; return CERRO_ORIGEM_DESATIVADA;
                case 670: return CERRO_GRUPO_INVALIDO;
                case 598: return CERRO_DATA_INVALIDA;
                case 631: return CERRO_DATA_ADMISSAO_MAIOR_DATA_SISTEMA;
                #endregion

                #region Simulador
                case 542: return CERRO_OPERADOR_INVALIDO;
                case 544: pParametro = "Origem 6"; return CERRO_ORIGEM_DESATIVADA;
                // Inputs 546 and 539, the latter under FTPCriticas, both return
                // CERRO_REGRA_NAO_ENCONTRADA. Several inputs may share an output; only the case
                // labels must be unique.
                case 546: return CERRO_REGRA_NAO_ENCONTRADA;
                case 553: return CERRO_GRUPO_CRITICA;
                case 560: return CERRO_ORIGEM_CONVENIO_INVALIDO;
                case 561: return CERRO_ORIGEM_INVALIDA;
                #endregion

                #region FTP

                case 505: return CERRO_OPERACAO_EXISTE;
                case 524: return CERRO_BANCO_NAO_CADASTRADO;
                #endregion

                #region FTPCriticas

                case 525: return CERRO_DATA_NASC_DATA_SISTEMA;
                case 528: return CERRO_FUNCIONARIO_TABELA_FUNC;
                case 529: return CERRO_FUNCIONARIO_AFASTADO;
                case 539: return CERRO_REGRA_NAO_ENCONTRADA;

                #endregion

                // The small inputs 16, 64, 78, 79 and 80 map to product, table and mora codes.
                case 16: return CERRO_PRODUTO_INVALIDO;
                case 64: return CERRO_TABELA_INVALIDA;
                case 78: return CERRO_TPMORA_VAZIO;
                case 79: return CERRO_TPJRMORA_DIF_SMPCMP;
                case 80: return CERRO_IDXMORA_VAZIO;

                // Any unlisted input, including negatives and zero, returns CERRO_EXCEPTION with
                // pParametro left empty.
                default: return CERRO_EXCEPTION;
            }
        }

        /// <summary>
        /// Raises a commission error from a code and message pair. The string comparison is exact
        /// and ordinal, so only "5" takes the first branch; "05" or " 5" go to the generic branch.
        /// Both branches throw, so the method never returns normally.
        /// </summary>
        public static void GerarErroAutComissao(String pCodigo, String pMensagem)
        {
            if (pCodigo == "5")
            {
                // pMensagem is discarded on this branch; the text for CERRO_ORIGEM_OBRIGATORIO is
                // fixed.
                GerarErroAut(CERRO_ORIGEM_OBRIGATORIO);
            }
            else
            {
                // The single parameter joins code and message with " - ". For example,
                // ("12","Falha") gives "Erro retornado pela procedure de Calculo de Comissão. (12
                // - Falha)". A null pCodigo concatenates as empty, giving " - Falha".
                GerarErroAut(CERRO_COMISSAO_ERRO_PROC_DE_CALC, new String[] { pCodigo + " - " + pMensagem });
            }
        }

        #endregion
    }
}
