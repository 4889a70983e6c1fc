/*
 * Declares the integer error codes used across this code, turns each one into a Portuguese user
 * message through DesErro, and raises them as ErroCDC exceptions through GerarErroCdc.
 * GerarErroCdc builds the text with DesErro and passes CERRO_EXCEPTION with that text to the
 * JDErro base. It then stores the requested code, and in one overload the message parameters, in
 * the private fields behind Codigo and Parametros. Many messages fill placeholders from the pAux
 * array by position, so callers must supply at least as many entries as the chosen message reads.
 * Two static helpers, ValidarSmallDate and ValidarUF, check a date against a fixed inclusive range
 * and a text against the member names of TipoUF.
 */
using TELVOVIO.Modulos.DML;
using TELVOVIO.Modulos.DML.Infraestrutura.Constantes;
using TELVOVIO.Util;
using System;

#pragma warning disable CA1305, CS0168
namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Exception type for this code's business errors, built on JDErro. Every code below is a C#
    /// const, so its value is copied into each calling assembly at compile time. Changing a number
    /// therefore only reaches other assemblies after they are rebuilt, and a stale build keeps
    /// raising the old value.
    /// </summary>
    public class ErroCDC : JDErro
    {
        /// <summary>
        /// This constant and CERRO_SEMERRO hold the same value, 90500000, so a test against either
        /// one matches both. Switch labels must be distinct, so DesErro could never have a case for
        /// both of them, and neither is one of its cases today.
        /// </summary>
        public const int CODIGO_SISTEMA_ERRO = 90500000;
        public const int CERRO_SEMERRO = 90500000;
        /// <summary>
        /// Within this first block the codes climb by one, from 90500001 to 90500032. Later blocks
        /// are not in numeric order, so a new code has to be checked against the whole list. A
        /// clash with a value already used as a DesErro case stops compilation, while a clash with
        /// a constant that has no case compiles without any warning.
        /// </summary>
        public const int CERRO_NCLC = 90500001;
        /// <summary>
        /// DesErro's text for this code speaks of a payment, "with discount/without discount"
        /// abbreviated, plus a maximum difference falling below the outstanding balance. The
        /// comparison itself is made by the caller; only the code and text live here.
        /// </summary>
        public const int CERRO_BXCDCD_SLDINF = 90500002;
        public const int CERRO_PARCLIQ = 90500003;
        public const int CERRO_PARCMOVAPOSPAG = 90500004;
        public const int CERRO_PARCMOVOUTUSU = 90500005;
        public const int CERRO_BXNORMIGUALZERO = 90500006;
        public const int CERRO_CODMOVNEXIST = 90500007;
        public const int CERRO_CODRECNEXIST = 90500008;
        /// <summary>
        /// The date-ordering codes from here to CERRO_DTMENORVALTAR each carry fixed text with no
        /// placeholders, so GerarErroCdc(int) is enough to raise them.
        /// </summary>
        public const int CERRO_DTBXAMAIORSIS = 90500009;
        public const int CERRO_DTBXAMENORFEC = 90500010;
        public const int CERRO_PARCNLOC = 90500011;
        public const int CERRO_DTBXAMENORDTBASE = 90500012;
        public const int CERRO_DTMENORDTVAL = 90500013;
        public const int CERRO_DTMENORVALDSP = 90500014;
        public const int CERRO_DTMENORVALTAR = 90500015;
        /// <summary>
        /// The message for this code contains the literal token R_SLDVEZES as plain text; DesErro
        /// does not replace it with any parameter value.
        /// </summary>
        public const int CERRO_VLRSUPNVEZES = 90500016;
        public const int CERRO_DTBXDIFDTREF = 90500017;
        public const int CERRO_PGPARCMESMADTREF = 90500018;
        public const int CERRO_DTPGTOANTCESS = 90500019;
        public const int CERRO_HONORARIOSACIMALMT = 90500020;
        public const int CERRO_NAOFAZBAIXAPARCIAL = 90500021;
        public const int CERRO_BX_SLDINFDESC = 90500022;
        /// <summary>
        /// Codes 90500022 through 90500032 form the second part of the consecutive run that opens
        /// this block.
        /// </summary>
        public const int CERRO_OPERPARCNAOCODAUT = 90500023;
        public const int CERRO_BX_DTVCTODIF = 90500024;
        public const int CERRO_BX_EXISTEJANELA = 90500025;
        public const int CERRO_BX_CODAUT = 90500026;
        public const int CERRO_REG_CAMPCOB = 90500027;
        public const int CERRO_BX_DTBXADIANAOUTIL = 90500028;
        public const int CERRO_BX_LOTEREJEITADO = 90500029;
        /// <summary>
        /// This code and CERRO_OPERACAO_NAO_LOCALIZADA and CERRO_ESTORNOBAIXA_OPERNLOCALIZADA all
        /// map to the same text, "Operação não localizada.". Only Codigo on the raised exception
        /// tells them apart, not the message.
        /// </summary>
        public const int CERRO_BX_OPERNAOLOCALIZADA = 90500030;
        public const int CERRO_BX_CLIENTENAOLOCALIZADO = 90500031;
        public const int CERRO_BX_TIPODEBAIXAINEXISTENTE = 90500032;

        /// <summary>
        /// Declared next to the early codes but valued 90500742, far from its neighbours, so
        /// declaration order says nothing about numeric order.
        /// </summary>
        public const int CERRO_VALOR_INSUFICIENTE_LIQUIDACAO = 90500742;
        /// <summary>
        /// The next three codes sit at 90500039 to 90500041, leaving a gap after 90500032 that no
        /// constant in this class fills.
        /// </summary>
        public const int CERRO_TABFIN_TABINVALIDA = 90500039;
        public const int CERRO_PLNFIN_PLNINVALIDA = 90500040;
        public const int CERRO_ORIGEM_INVALIDA = 90500041;
        /// <summary>
        /// The message names the product code as mandatory and has no placeholder.
        /// </summary>
        public const int CERRO_PRODUTO_OBRIGATORIO = 90500090;
        // Filtro Padrao
        public const int CERRO_REGISTRO_NAO_EXISTENTE = 90500133;
        /// <summary>
        /// The three "must add" codes here report an empty field, operator or value in a filter
        /// row, each with fixed text.
        /// </summary>
        public const int CERRO_ADICIONAR_CAMPO_FILTRO_PADRAO = 90500165;
        public const int CERRO_ADICIONAR_OPERADOR_FILTRO_PADRAO = 90500166;
        public const int CERRO_ADICIONAR_VALOR_FILTRO_PADRAO = 90500167;
        /// <summary>
        /// This code and the next both return pAux[0] unchanged. The whole message comes from the
        /// caller, and raising either through GerarErroCdc(int) yields an empty string.
        /// </summary>
        public const int CERRO_VALOR_MENOR_CAMPO_FILTRO_PADRAO = 90500169;
        public const int CERRO_VALOR_MAIOR_CAMPO_FILTRO_PADRAO = 90500170;
        /// <summary>
        /// Reports a wrong data type for a filter value, with fixed text and no parameters.
        /// </summary>
        public const int CERRO_CONTEUDO_CAMPO_FILTRO_PADRAO = 90500171;
        public const int CERRO_CAMPO_OBRIGATORIO_FILTRO_PADRAO = 90500172;
        public const int CERRO_DATA_MAIOR_DATA_DO_SISTEMA = 90500174;
        /// <summary>
        /// The message states the lower date limit as 01/01/1900, which is the same lower bound
        /// that ValidarSmallDate enforces.
        /// </summary>
        public const int CERRO_DATA_MENOR_DATA_LIMITE = 90500175;
        /// <summary>
        /// The text cites a 3500-character limit on the generated SQL. That figure appears only in
        /// the message; no length is checked in this class.
        /// </summary>
        public const int CERRO_TAMANHO_SQL_FILTRO_PADRAO = 90500176;
        public const int CERRO_FILTRO_PADRAO_TESTADO = 90500179;
        /// <summary>
        /// The message appends the caller's original error from pAux[0] after a fixed prefix.
        /// </summary>
        public const int CERRO_FILTRO_PADRAO_TESTE_COM_ERRO = 90500180;
        /// <summary>
        /// The next two codes report, respectively, that saving needs a prior successful test and
        /// that the tested filter has no syntax errors. Both are fixed strings.
        /// </summary>
        public const int CERRO_FILTRO_GRAVAR_SEM_TESTAR = 90500181;
        public const int CERRO_FILTRO_TESTADO = 90500182;

        //Relacionamento de sistemas
        public const int CERRO_ALGO_INVALIDO = 90500199;
        /// <summary>
        /// Needs pAux[0] for the origin shown in the message.
        /// </summary>
        public const int CERRO_ORIGEM_DESATIVADA = 90500200;
        /// <summary>
        /// Despite the name, this code reports that no valid relationship exists. Its message reads
        /// pAux[0] and pAux[1], so it needs two entries.
        /// </summary>
        public const int CERRO_RELACIONAMENTO_VALIDO = 90500201;
        /// <summary>
        /// Reads pAux[0] to show the offending date.
        /// </summary>
        public const int CERRO_DATA_INVALIDA = 90500206;
        public const int CERRO_INDEXADOR_INEXISTENTE = 90500207;
        public const int CERRO_INDEXADOR_NAOPRE = 90500208;
        public const int CERRO_CARTEIRA_INEXISTENTE = 90500209;
        /// <summary>
        /// Reads pAux[0] for the group the portfolio already belongs to.
        /// </summary>
        public const int CERRO_CARTEIRA_EXISTE_NO_GRUPO = 90500210;
        public const int CERRO_SITUACAO_COBRANCA_INEXISTENTE = 90500211;
        public const int CERRO_COBRADORA_INEXISTENTE = 90500212;
        /// <summary>
        /// Fixed text comparing a year with the year ahead; the values are not passed in.
        /// </summary>
        public const int CERRO_ANO_MAIOR_FRENTE = 90500213;
        public const int CERRO_BANCO_COBRADOR_INEXISTENTE = 90500214;
        public const int CERRO_LOCAL_RECEBIMENTO_INEXISTENTE = 90500215;
        public const int CERRO_CODIGO_CLIENTE_INEXISTENTE = 90500216;
        public const int CERRO_CODIGO_OPERACAO_INEXISTENTE = 90500217;
        /// <summary>
        /// The message is pAux[0] verbatim, so the caller supplies the full wording, for example
        /// the count of rows produced on screen.
        /// </summary>
        public const int CERRO_MAXREGISTROS_GERADOS_EM_TELA = 90500218;
        /// <summary>
        /// Fixed text requiring the reference date to fall on the last day of its month.
        /// </summary>
        public const int CERRO_DATA_REFERENCIA_ULTIMO_DIA_MES = 90500219;
        /// <summary>
        /// Maps to "Operação inexistente.", which differs from the text of the other
        /// operation-not-found codes.
        /// </summary>
        public const int CERRO_OPERACAONAOLOCALIZADA = 90500220;
        public const int CERRO_ULTIMOFECHAMENTOMAIORQUEAVALIDADE = 90500221;
        public const int CERRO_ULTIMOFECHAMENTOMAIORQUEADATABASE = 90500222;
        /// <summary>
        /// The codes from here to CERRO_PARCELASCEDIDAS each block an action on an operation and
        /// carry fixed text with no parameters.
        /// </summary>
        public const int CERRO_LIBERACAOJAEFETUADA = 90500223;
        public const int CERRO_OPERACAOJAPOSSUIDOC = 90500224;
        public const int CERRO_CESSAOBLOQUEADA = 90500225;
        public const int CERRO_NAOEXCLUIRENEGOCIADA = 90500226;
        public const int CERRO_NAOEXCLUIOPERCOMDOC = 90500227;
        public const int CERRO_OPERENVIADACONSIGNACAO = 90500228;
        public const int CERRO_PARCELASMOVIMENTADAS = 90500229;
        public const int CERRO_OPERACAOESTORNADA = 90500230;
        public const int CERRO_PARCELASCEDIDAS = 90500231;
        /// <summary>
        /// Valued 90500460 and 90500461 although listed in the relationship block. The text for the
        /// first names a general parameter and a system number literally.
        /// </summary>
        public const int CERRO_HISTRETENCAOINV = 90500460;
        public const int CERRO_ESTORNORETENCAO = 90500461;

        //Ocorrencia por Cliente
        public const int CERRO_MAXIMO_OCORRENCIA = 90500232;
        /// <summary>
        /// The message puts the caller's detail from pAux[0] on a new line after a fixed heading.
        /// </summary>
        public const int CERRO_FALHA_OCOR_CLIENTE = 90500233;
        /// <summary>
        /// Text says the instalment is not registered or already settled, so one code covers both
        /// cases.
        /// </summary>
        public const int CERRO_NAO_EXISTE_PARC_ABERTA = 90500234;
        public const int CERRO_DATA_OCORRENCIA_MAIOR_QUE_SISTEMA = 90500235;
        /// <summary>
        /// Reads pAux[0] and pAux[1], shown as "a/b" in the text.
        /// </summary>
        public const int CERRO_COD_PEND_JA_LANCADO = 90500236;
        /// <summary>
        /// Reads pAux[0], the date before which a pending item can no longer be changed.
        /// </summary>
        public const int CERRO_PENDENCIA_MENOR_DATA_SISTEMA = 90500237;
        public const int CERRO_DATA_AGENDA_MENOR_DATA_PENDENCIA = 90500238;
        public const int CERRO_PENDENCIA_ALIENADA = 90500239;
        public const int CERRO_DATA_BAIXA_MENOR_DATA_PENDENCIA = 90500240;
        public const int CERRO_DATA_BAIXA_MENOR_DATA_SISTEMA = 90500241;
        public const int CERRO_DATA_BAIXA_MAIOR_DATA_SISTEMA = 90500242;
        /// <summary>
        /// Reads pAux[0] for the operation's base date quoted in brackets.
        /// </summary>
        public const int CERRO_DATA_PENDENCIA_MENOR_DATA_BASE = 90500243;
        /// <summary>
        /// Reads pAux[0] and pAux[1] to name the related pending item whose date exceeds the
        /// write-off date.
        /// </summary>
        public const int CERRO_DATA_BAIXA_MENOR_DATA_PENDENCIA_RELACIONADA = 90500244;
        public const int CERRO_FAIXAPARCELASINVALIDA = 90500245;
        public const int CERRO_MAXIMO_PENDENCIA = 90500246;
        public const int CERRO_DATA_OCORRENCIA_MENOR_QUE_SISTEMA = 90500247;
        public const int CERRO_OCORRENCIA_DATA_CADASTRO_MENOR_DATA_SISTEMA_ACAO = 90500248;
        public const int CERRO_OCORRENCIA_EXCLUIR_USUARIO_DIFERENTE = 90500249;
        public const int CERRO_DATA_AGENDAMENTO_MENOR_DATA_SISTEMA = 90500250;
        /// <summary>
        /// Prefixes the caller's text in pAux[0] with a fixed web-service label.
        /// </summary>
        public const int CERRO_WEBSERVICE_SIC = 90500251;
        /// <summary>
        /// Reads pAux[0] as the maximum number of days allowed for rescheduling.
        /// </summary>
        public const int CERRO_QTDE_DIAS_REAGENDAMENTO_INVALIDO = 90500252;

        //Acordo
        public const int CERRO_RECALCULAR_TOTALIZADORES = 90500253;
        /// <summary>
        /// The agreement codes through CERRO_OCORRENCIA_OPERACAO_LIQUIDADA all map to fixed text.
        /// </summary>
        public const int CERRO_SEL_PARCELAS_ACORDO = 90500254;
        public const int CERRO_GERAR_ZERO_PARCELAS = 90500255;
        /// <summary>
        /// The text for this code says the value must be greater than or equal to zero. So despite
        /// the name it does not reject zero in wording; the check itself is made by the caller.
        /// </summary>
        public const int CERRO_VALOR_ZERO_PARCELA = 90500256;
        public const int CERRO_VALOR_INVALIDO_PARCELA = 90500257;
        public const int CERRO_CLIENTE_INVALIDO_OPERACAO = 90500258;
        /// <summary>
        /// The message names a negative-registration date field as mandatory, which is narrower
        /// than the constant's name suggests.
        /// </summary>
        public const int CERRO_DATA_EM_BRANCO = 90500259;
        public const int CERRO_DATA_MENOR_DATA_DO_SISTEMA = 90500260;
        public const int CERRO_OCORRENCIA_INEXISTENTE = 90500261;
        public const int CERRO_OCORRENCIA_OPERACAO_LIQUIDADA = 90500262;

        //Pendência - Detalhamento
        public const int CERRO_ANO_MODELO_EM_BRANCO = 90500263;
        /// <summary>
        /// The detail codes here report blank or invalid personal fields and take no parameters.
        /// </summary>
        public const int CERRO_CPFCNPJ_INVALIDO = 90500264;
        public const int CERRO_TPPESSOA_INVALIDO = 90500265;
        public const int CERRO_NOME_RAZAOSOCIAL_EM_BRANCO = 90500266;
        public const int CERRO_NOME_RESUMIDO_EM_BRANCO = 90500267;

        //Prorrogação de Vencimento
        public const int CERRO_OPERACAO_NAO_LOCALIZADA = 90500268;
        public const int CERRO_OPERACAO_LIQUIDADA = 90500269;
        public const int CERRO_NAO_EXISTEM_PARCELAS_ABERTO = 90500270;
        public const int CERRO_JA_EXISTE_MOVIMENTO_DIA = 90500271;
        /// <summary>
        /// This code and the next two read pAux[0], the operation number, inside a longer fixed
        /// explanation.
        /// </summary>
        public const int CERRO_OPERACAO_BLOQUEIO_COBRANCA = 90500272;
        public const int CERRO_OPERACAO_PREJUIZO = 90500273;
        public const int CERRO_PRORROGACAO_VENCIMENTO = 90500274;
        public const int CERRO_DATA_ALTERACAO_MENOR_ULTIMO_MOVIMENTO = 90500275;
        public const int CERRO_DATA_ALTERACAO_MENOR_IGUAL_DATA_FECHAMENTO = 90500276;
        public const int CERRO_DATA_ALTERACAO_MAIOR_DATA_SISTEMA = 90500277;
        /// <summary>
        /// The message asks for the R_MAXDIAS parameter to hold a whole number of at least zero.
        /// The name R_MAXDIAS is literal text.
        /// </summary>
        public const int CERRO_PARAMETRO_MAX_DIAS_NAO_PREENCHIDO = 90500278;
        public const int CERRO_DATA_VCTO_MENOR_IGUAL_VCTO_PARCELA_INICIAL = 90500279;
        public const int CERRO_DATA_VCTO_POSTERIOR_DATA_FECHAMENTO = 90500280;
        /// <summary>
        /// Reads pAux[0] as the maximum day count.
        /// </summary>
        public const int CERRO_DIF_DATA_VCTO_DATA_ALT_MAIOR_R_MAXDIAS = 90500281;
        /// <summary>
        /// Reads pAux[0] as the instalment number and pAux[1] as the operation number.
        /// </summary>
        public const int CERRO_PARCELA_SOFREU_MOVIMENTACAO = 90500282;
        public const int CERRO_USUARIO_INVALIDO = 90500283;

        //Cadastro de Operações MDC 3
        public const int CERRO_ORIGEM1_VAZIA = 90500284;
        public const int CERRO_ORIGEM2_VAZIA = 90500285;
        public const int CERRO_ORIGEM3_VAZIA = 90500286;
        public const int CERRO_ORIGEM4_VAZIA = 90500287;
        public const int CERRO_ORIGEM5_VAZIA = 90500288;
        public const int CERRO_CODLIB_VAZIO = 90500289;
        public const int CERRO_CODNASC_VAZIO = 90500290;
        public const int CERRO_GRPCLI_VAZIO = 90500291;
        public const int CERRO_NUMERO_OPERACAOORI_OBRIGATORIO = 90500292;
        public const int CERRO_OPERACAO_EXISTE = 90500293;
        /// <summary>
        /// Reads pAux[0] for the release number.
        /// </summary>
        public const int CERRO_REGRA_LIB_HABILITADA = 90500294;
        public const int CERRO_MODALIDADE_NAO_ENCONTRADA = 90500295;
        public const int CERRO_CLIENTE_DATANASCIMENTO_INVALIDO = 90500296;
        public const int CERRO_RENDA_OBRIGATORIO = 90500297;
        public const int CERRO_CLIENTE_ESTADOCIVIL_INVALIDO = 90500298;
        public const int CERRO_TPMORA_INVALIDO = 90500299;
        public const int CERRO_IDXMORA_VAZIO = 90500300;
        /// <summary>
        /// The message says the late-interest type is neither simple nor compound.
        /// </summary>
        public const int CERRO_TPJRMORA_DIF_SMPCMP = 90500301;
        public const int CERRO_TAXA_IRR_NEGATIVA = 90500302;
        public const int CERRO_OPERACAO_DTBASE_MENOR_DTFECHAMENTO_CONTABIL = 90500303;
        public const int CERRO_TAXA_JUROS_MORA_NEGATIVA = 90500304;
        public const int CERRO_OPERACAO_DTBASE_FUTURA = 90500305;
        public const int CERRO_OPERACAO_DTBASE_RETRO = 90500306;
        /// <summary>
        /// Text speaks of a maximum number of business days; the limit itself is not in the
        /// message.
        /// </summary>
        public const int CERRO_OPERACAO_DTBASE_MAIOR_MAXDU = 90500307;
        public const int CERRO_OPERACAO_QTDLIB_INVALIDA = 90500308;
        /// <summary>
        /// Reads pAux[0] as the instalment and pAux[1] as the maximum discount allowed.
        /// </summary>
        public const int CERRO_DESCONTO_CALCULADO_MAIOR_QUE_PERMITIDO = 90500309;
        public const int CERRO_DATA_REFERENCIA_MENOR_OU_IGUAL_DATA_SISTEMA = 90500310;
        /// <summary>
        /// Reads pAux[0] as the upper date shown. Its counterpart
        /// CERRO_DATA_REFERENCIA_MAIOR_OU_IGUAL_DATA_PARAM reads the lower one.
        /// </summary>
        public const int CERRO_DATA_REFERENCIA_MENOR_OU_IGUAL_DATA_PARAM = 90500311;
        public const int CERRO_HISTORICO_FINANCEIRO_NAO_E_ENTRADA = 90500312;
        public const int CERRO_HISTORICO_FINANCEIRO_INEXISTENTE = 90500313;
        /// <summary>
        /// The message names the R_CODREC parameter and MTBXPRAN in brackets as literal text.
        /// </summary>
        public const int CERRO_LOCAL_RECEBEDOR_PARAMETRO_INVALIDO = 90500314;
        public const int CERRO_PENDENCIA_INEXISTENTE = 90500315;
        /// <summary>
        /// Valued 90500423 although listed here. Reads pAux[0] as the instalment and pAux[1] as the
        /// operation.
        /// </summary>
        public const int CERRO_FAIXA_PARCELA_JANELA = 90500423;
        /// <summary>
        /// Valued 90500469. Its message states a fixed currency limit in text only.
        /// </summary>
        public const int CERRO_BOLETO_SEM_REGISTRO_VALOR_LIMITE = 90500469;
        //Alteração de Modalidade
        public const int CERRO_MODALIDADE_NOVA_DIFERENTE_MODALIDADE_ATUAL = 90500316;
        /// <summary>
        /// This code and the next two each read pAux[0] and pAux[1], the compared attribute and the
        /// current modality's value.
        /// </summary>
        public const int CERRO_ATIVIDADE_DIFERENTE_MODALIDADE_ATUAL = 90500317;
        public const int CERRO_TIPO_INDEXADOR_DIFERENTE_MODALIDADE_ATUAL = 90500318;
        public const int CERRO_TIPO_PESSOA_DIFERENTE_MODALIDADE_ATUAL = 90500319;

        //Estorno_Baixa
        public const int CERRO_ESTORNOBAIXA_SEMERRO = 90500320;
        public const int CERRO_ESTORNOBAIXA_TPHFINSAIDA = 90500321;
        public const int CERRO_ESTORNOBAIXA_TPHFININVLD = 90500322;
        public const int CERRO_ESTORNOBAIXA_TPHFINDESATIVADO = 90500323;
        public const int CERRO_ESTORNOBAIXA_OPERNLOCALIZADA = 90500324;
        public const int CERRO_ESTORNOBAIXA_USUSEMPERMISSAO = 90500325;
        /// <summary>
        /// This code and CERRO_ESTORNOBAIXA_OPERDISTRADA read pAux[0] as a date.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_OPERESTCANC = 90500326;
        public const int CERRO_ESTORNOBAIXA_OPERDISTRADA = 90500327;
        /// <summary>
        /// The message quotes modality code '999' as literal text.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_CODMODNCAD = 90500328;
        /// <summary>
        /// Reads pAux[0] for the assignment that settled the operation.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_OPERLIQCESS = 90500329;
        public const int CERRO_ESTORNOBAIXA_PARCNCAD = 90500330;
        public const int CERRO_ESTORNOBAIXA_PARCNMOVIMENTADA = 90500331;
        public const int CERRO_ESTORNOBAIXA_PARCRENEGOCIADA = 90500332;
        public const int CERRO_ESTORNOBAIXA_PARCBNDU = 90500333;
        public const int CERRO_ESTORNOBAIXA_PARCMOVULTBXA = 90500334;
        public const int CERRO_ESTORNOBAIXA_PARCNBXAEST = 90500335;
        public const int CERRO_ESTORNOBAIXA_BXAANTJRPORSLDDEV = 90500336;
        /// <summary>
        /// Reads pAux[0] for the assignment behind the write-off.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_BXACESSAO = 90500337;
        public const int CERRO_ESTORNOBAIXA_BXARENEG = 90500338;
        public const int CERRO_ESTORNOBAIXA_BXAMODEMPREGADOR = 90500339;
        public const int CERRO_ESTORNOBAIXA_BXANMODEMPREGADOR = 90500340;
        /// <summary>
        /// Reads pAux[0] as a count of business days. CERRO_ESTORNOBAIXA_EFETDIASMAIORBAIXA and
        /// CERRO_ESTORNOBAIXA_EFETDIASMAIOREST follow the same pattern.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_ESTDIASMAIORBAIXA = 90500341;
        public const int CERRO_ESTORNOBAIXA_ESTMAIORDTATUAL = 90500342;
        /// <summary>
        /// This code and CERRO_ESTORNOBAIXA_BXAMENORDTFECH read pAux[0] as the date shown in
        /// brackets.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_ESTMAIORDTBASE = 90500343;
        public const int CERRO_ESTORNOBAIXA_BXAMENORDTFECH = 90500344;
        public const int CERRO_ESTORNOBAIXA_ESTMENORLNCANT = 90500345;
        /// <summary>
        /// The three "before the last" reversal codes from here each read pAux[0] as the date they
        /// compare against.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_ESTMENORULTLNC = 90500346;
        public const int CERRO_ESTORNOBAIXA_ESTMENORULTDSP = 90500347;
        public const int CERRO_ESTORNOBAIXA_ESTMENORULTTAR = 90500348;
        public const int CERRO_ESTORNOBAIXA_EFETDIASMAIORBAIXA = 90500349;
        public const int CERRO_ESTORNOBAIXA_EFETMAIORDTATUAL = 90500350;
        public const int CERRO_ESTORNOBAIXA_EFETMENOREST = 90500351;
        public const int CERRO_ESTORNOBAIXA_EFETMAIORDTFECH = 90500352;
        public const int CERRO_ESTORNOBAIXA_EFETDIASMAIOREST = 90500353;
        /// <summary>
        /// Fixed text; unlike its two neighbours it takes no date parameter.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_EFETMENORULTEFE = 90500354;
        public const int CERRO_ESTORNOBAIXA_EFETMENORULTDSP = 90500355;
        public const int CERRO_ESTORNOBAIXA_EFETMENORULTTAR = 90500356;
        public const int CERRO_ESTORNOBAIXA_PARCCHEQUE = 90500357;
        /// <summary>
        /// Reads pAux[0] as the occurrence code that blocks the reversal.
        /// </summary>
        public const int CERRO_ESTORNOBAIXA_BLOQOCOR = 90500358;
        /// <summary>
        /// Valued 90500476 but declared with the reversal codes; its message has no parameters.
        /// </summary>
        public const int CERRO_HISTORICO_FINANC_OBRIGATORIO = 90500476;

        //CadastrarLimiteBeneficiario
        public const int CERRO_LIMITE_JA_CADASTRADO = 90500359;
        /// <summary>
        /// Reads pAux[0] as the maximum permitted value.
        /// </summary>
        public const int CERRO_LIMITE_VLR_AGENDADO_MAIOR_QUE_PERMITIDO = 90500360;
        public const int CERRO_LIMITE_TOTAL_AGENDADO = 90500361;
        public const int CERRO_LIMITE_TOTAL_EMPRESAS = 90500362;
        public const int CERRO_LIMITE_AGENDADO_MAIOR_QUE_LIMITE = 90500363;
        /// <summary>
        /// The message requires the limit to be greater than 0.
        /// </summary>
        public const int CERRO_LIMITE_VALOR = 90500364;

        //GereciarAgendamento
        public const int CERRO_DATA_VALIDA_INI_COM_DESCRICAO = 90500365;
        public const int CERRO_DATA_VALIDA_FIM_COM_DESCRICAO = 90500366;
        public const int CERRO_DATA_VALIDA_FIM_MAIOR_INI_COM_DESCRICAO = 90500367;

        //Mensagens de erro INICIALIZACAO DIARIA
        public const int CERRO_INICIADIARIA_DATAINFERIOR = 90500368;
        public const int CERRO_INICIADIARIA_DATASUPERIORSERVIDOR = 90500369;
        public const int CERRO_INICIADIARIA_SEMCARGAATVA = 90500370;
        /// <summary>
        /// Reads pAux[0] as a date and pAux[1] as the list of inconsistent operations. The list
        /// goes on its own line.
        /// </summary>
        public const int CERRO_INICIADIARIA_SEMEMOV1 = 90500371;
        public const int CERRO_INICIADIARIA_ERRONAOTRATADO = 90500372;

        //Critica da Ocorrência Direta
        public const int CERRO_CDDIR_TIPO_OCORRENCIA_DIFERENTE_OPERACAO = 90500373;
        public const int CERRO_CDDIR_CODIGO_OCORRENCIA_NAO_INFORMADO_OU_INVALIDO = 90500374;
        public const int CERRO_CDDIR_DATA_OCORRENCIA_DIFERENTE_DTSISTEMA = 90500375;

        //Guia de Garantia
        public const int CERRO_GARANTIA_NAO_LOCALIZADA = 90500377;
        /// <summary>
        /// The identifier contains a Ç, which C# accepts as a letter. Callers must spell it with
        /// that character, and likewise the next constant.
        /// </summary>
        public const int CERRO_GARANTIA_JA_LANÇADA = 90500378;
        public const int CERRO_GARANTIA_NAO_LANÇADA = 90500379;
        public const int CERRO_GARANTIA_NAO_EXCLUIDA = 90500380;
        /// <summary>
        /// Reads pAux[0] and pAux[1], the current and the new modality.
        /// </summary>
        public const int CERRO_MODALIDADE_REGRA_ALTERADA = 90500381;
        public const int CERRO_MODALIDADE_REGRA_ALTERADA_ABORTADA = 90500382;

        /// <summary>
        /// Fixed text requesting the client code.
        /// </summary>
        public const int CERRO_CLIENTE_PRIMEIRO = 90500384;
        public const int CERRO_BX_CLIENTE2_NAOLOCALIZADO = 90500385;
        /// <summary>
        /// Reads pAux[0] for the guarantor; the neighbouring client-2 and assignor codes take no
        /// parameters.
        /// </summary>
        public const int CERRO_AVALISTA_NAOLOCALIZADO = 90500386;
        public const int CERRO_CEDENTE_NAOLOCALIZADO = 90500387;

        /// <summary>
        /// Fixed text about finding no modality that fits the operation's profile.
        /// </summary>
        public const int CERRO_MODALIDADE_NAO_COMPATIVEL = 90500388;

        //Movimentação Contábil Avulsa (MDC032)
        public const int CERRO_HISTORICO_FINANCEIRO_NAO_E_SAIDA = 90500389;

        //Parcela fora do perfil da modalidade
        public const int CERRO_MODALIDADE_INCOMPATIVEL_PERF_OPER = 90500409;

        //Movimentação no ADT
        public const int CERRO_ADT_NUMERO_CC_OBRIGATORIO = 90500390;
        /// <summary>
        /// The ADT codes that follow mostly use fixed text. Their numbers run from 90500390 to
        /// 90500408 except CERRO_MODALIDADE_INCOMPATIVEL_PERF_OPER, which is 90500409 and declared
        /// above.
        /// </summary>
        public const int CERRO_ADT_NUMERO_HFIN_OBRIGATORIO = 90500391;
        public const int CERRO_ADT_NUMERO_HFIN_INVALIDO = 90500392;
        public const int CERRO_ADT_TIPO_HFIN_INVALIDO = 90500393;
        public const int CERRO_ADT_TIPO_DOCUM_HFIN_INVALIDO = 90500394;
        public const int CERRO_ADT_NUMERO_OPER_OBRIGATORIO = 90500395;
        public const int CERRO_ADT_NUMERO_LIB_OBRIGATORIO = 90500396;
        public const int CERRO_ADT_SALDO_DEVEDOR_INVALIDO = 90500397;
        public const int CERRO_ADT_VLR_MOVIMENTO_MAIOR_SALDO_ATUAL = 90500398;
        /// <summary>
        /// This code and the next one form a pair. Each demands the other number once one of
        /// operation or release is filled in.
        /// </summary>
        public const int CERRO_ADT_NR_LIB_OBR_OPER_INF = 90500399;
        public const int CERRO_ADT_NR_OPER_OBR_LIB_INF = 90500400;
        public const int CERRO_ADT_DEBITO_ABERTO_OPER_LIB = 90500401;
        public const int CERRO_ADT_VLR_DEB_MAIOR_LIMITE_DISPONIVEL = 90500402;
        public const int CERRO_ADT_NUMERO_LANC_ESTORNO_INVALIDO = 90500403;
        public const int CERRO_ADT_ESTORNO_APENAS_CREDITO_DEBITO = 90500404;
        public const int CERRO_ADT_NUMERO_CC_JA_CADASTRADO = 90500405;
        public const int CERRO_ADT_CC_ENCERRADA = 90500406;
        public const int CERRO_ADT_CC_INVALIDA = 90500407;
        public const int CERRO_ADT_CC_ADT_POR_PROMOTORA = 90500408; 
        /// <summary>
        /// Valued 90500410, inside the ADT group.
        /// </summary>
        public const int CERRO_CODIGO_OPERADOR_INEXISTENTE = 90500410;
        /// <summary>
        /// This code and the next are valued 90500438 and 90500439 though listed before 90500411.
        /// The second one's text says the closing date cannot precede the opening date.
        /// </summary>
        public const int CERRO_CC_DT_ENCERRAMENTO_INFORMADA = 90500438;
        public const int CERRO_CC_DT_ENCERRAMENTO_MAIOR_DT_ABERTURA = 90500439;

        //Tela de Lançamento de Cobradora
        public const int CERRO_LANCACOBRADORA_DTTRANSF_MENOR_DTSIST = 90500411;
        public const int CERRO_LANCACOBRADORA_DTTRANSF_MAIOR_PROX_DU = 90500412;
        public const int CERRO_LANCACOBRADORA_DTTRANSF_NAO_DU = 90500413;

        /// <summary>
        /// Every GerarErroCdc call passes this value, not the requested code, to the base
        /// constructor. DesErro's case for it returns pAux[0] unchanged, so
        /// GerarErroCdc(CERRO_EXCEPTION) produces an empty message.
        /// </summary>
        public const int CERRO_EXCEPTION = 90599999;

        public const int CERRO_TOKEN_INVALIDO = 90500414;

        /// <summary>
        /// Reads pAux[0] for the item said to have no brand link.
        /// </summary>
        public const int CERRO_ORG4_NAO_VINCULADO_MARCA = 90500415;

        public const int CERRO_CODIGO_INSTALACAO_OBRIGATORIO = 90500416;

        public const int CERRO_BOLETO_PARCELA_OBRIGATORIO = 90500417;

        public const int CERRO_BOLETO_PAGAMENTO_PARCELA = 90500418;

        public const int CERRO_BOLETO_NAO_EMITIDO = 90500419;

        public const int CERRO_BOLETO_PARCELA_ACORDADA = 90500420;

        /// <summary>
        /// Valued 90500485 and 90500486, out of order with the boleto codes around them.
        /// </summary>
        public const int CERRO_BOLETO_INDEXADOR = 90500485;

        /// <summary>
        /// The message for this code reads pAux[0], pAux[1] and pAux[2]: instalment, due date and
        /// day count.
        /// </summary>
        public const int CERRO_BOLETO_DIAS_ATRASO = 90500486;
        public const int CERRO_BOLETO_COM_REGISTRO_SEM_RETORNO = 90500489;

        public const int CERRO_OCORRENCIA_USUARIO_INCLUSAO = 90500421;
        public const int CERRO_PENDENCIA_USUARIO_INCLUSAO = 90500422;

        /// <summary>
        /// Reads pAux[0] as the asset and pAux[1] as the operation. The other asset codes use fixed
        /// text.
        /// </summary>
        public const int CERRO_BEM_NAO_LOCALIZADO = 90500424;
        public const int CERRO_BEM_NAO_EXCLUIDO_BNDU = 90500425;
        public const int CERRO_BEM_NAO_EXCLUIDO_VENDA = 90500426;
        public const int CERRO_BEM_NAO_EXCLUIDO = 90500427;
        public const int CERRO_BEM_NAO_ALTERADO_BNDU = 90500428;
        public const int CERRO_BEM_NAO_ALTERADO_VENDA = 90500429;
        public const int CERRO_BEM_NAO_ALTERADO = 90500430;

        /// <summary>
        /// Reads pAux[0] as the city and pAux[1] as the state.
        /// </summary>
        public const int CERRO_CIDADE_NAO_PERTENCE_UF = 90500431;

        /// <summary>
        /// This code and the next read pAux[0] as the date the operation was settled or cancelled.
        /// </summary>
        public const int CERRO_OPERACAO_LIQUIDADA_BFIN = 90500432;

        public const int CERRO_OPERACAO_ESTORNADA_BFIN = 90500433;

        /// <summary>
        /// Reads pAux[0] and pAux[1] and also inserts BibliotecaTermos.ValorFinanciado, read at the
        /// moment DesErro runs.
        /// </summary>
        public const int CERRO_VALOR_BENS_MAIOR_FINANCIAMENTO = 90500434;
        /// <summary>
        /// The message for this code reads pAux[0] and pAux[2], skipping pAux[1]. A caller must
        /// pass at least three entries even though only two appear in the text.
        /// </summary>
        public const int CERRO_VALOR_BENS_MENOR_FINANCIAMENTO = 90500435;

        /// <summary>
        /// Reads pAux[0] as the required character count.
        /// </summary>
        public const int CERRO_TAMANHO_CHASSI_INVALIDO = 90500436;

        public const int CERRO_PARCELA_SEM_MOVIMENTACAO = 90500440;

        public const int CERRO_ULTIMA_PARCELA_NAO_E_BAIXA_ESTORNO = 90500441;

        public const int CERRO_NUMERO_PARCELA_INVALIDO = 90500442;

        /// <summary>
        /// Fixed text; the reason codes that count as valid are checked by the caller.
        /// </summary>
        public const int CERRO_MOTIVO_BAIXA_INVALIDO = 90500443;

        public const int CERRO_UF_OBRIGATORIO = 90500444;

        public const int CERRO_CPF_CNPJ_JA_CADASTRADO = 90500445;

        public const int CERRO_CODIGO_EMPRESA_OBRIGATORIO = 90500446;

        public const int CERRO_NUMERO_CAIXA_OBRIGATORIO = 90500447;

        /// <summary>
        /// Fixed text for an invalid range.
        /// </summary>
        public const int CERRO_VALOR_FAIXA_INVALIDO = 90500448;

        //DataUtils
        public const int CERRO_TIPO_MOVIMENTACAO_NAO_INFORMADO = 90500452;

        //Vistoria
        public const int CERRO_FIELDEPOSITARIO_NAOLOCALIZADO = 90500453;
        /// <summary>
        /// Valued 90500437 though declared under the inspection heading. Reads pAux[0], shown in
        /// brackets after the configuration message.
        /// </summary>
        public const int CERRO_URL_WSMONITOR = 90500437;

        //CancelarDOC
        public const int CERRO_CANC_DOC_DOC_JA_EMITIDO = 90500454;
        /// <summary>
        /// The four DOC-cancellation codes each explain a state that blocks cancelling, with fixed
        /// text.
        /// </summary>
        public const int CERRO_CANC_DOC_DOC_CORRIGIDO = 90500455;
        public const int CERRO_CANC_DOC_DOC_CONFIRMADO = 90500456;
        public const int CERRO_CANC_DOC_DOC_CANCELADO = 90500457;

        /// <summary>
        /// Reads pAux[0] as the insurance product and pAux[1] as the expense.
        /// </summary>
        public const int CERRO_PRODUTO_SEGURO_LANCADO_OPERACAO = 90500458;

        public const int CERRO_OPERACAO_POSSUI_DOC_NAO_INTEGRADO = 90500459;

        /// <summary>
        /// Reads pAux[0] as the lower date limit.
        /// </summary>
        public const int CERRO_DATA_REFERENCIA_MAIOR_OU_IGUAL_DATA_PARAM = 90500462;

        /// <summary>
        /// Reads pAux[0] as the settlement date.
        /// </summary>
        public const int CERRO_OPERACAO_LIQUIDADA_EM = 90500463;

        public const int CERRO_DATA_BAIXA_MENOR_DATA_FECHAMENTO = 90500464;

        /// <summary>
        /// Reads pAux[0], the name of the required field, which starts the sentence.
        /// </summary>
        public const int CERRO_TEXTO_LIVRE_E_DE_PREENCIMENTO_OBRIGATORIO = 90500465;

        //AtualizarTabelaClientesBA
        public const int CERRO_CODIGO_CLIENTE_DIF_CDDIR_TABPESSOA = 90500466;
        /// <summary>
        /// This code and the previous one concern the people table. The first reads pAux[0] as the
        /// role named in the message.
        /// </summary>
        public const int CERRO_CODIGO_CDDIR_TABPESSOA_NAOINFORMADO = 90500467;

        /// <summary>
        /// Fixed text rejecting movements on the given date.
        /// </summary>
        public const int CERRO_CRITICA_MOVIMENTO_FERIADO_ADM = 90500468;

        public const int CERRO_CONVENIO_NAO_LOCALIZADO = 90500471;

        /// <summary>
        /// Valued 90500470 and declared after 90500471. Reads pAux[0] as the agreement shown as
        /// inactive.
        /// </summary>
        public const int CERRO_CONVENIO_DESATIVADO = 90500470;

        /// <summary>
        /// Valued 90500741. Reads pAux[0] as the origin number, unlike CERRO_ORIGEM_INVALIDA, which
        /// takes none.
        /// </summary>
        public const int CERRO_ORIGEMX_INVALIDA = 90500741;

        public const int CERRO_CRITICA_FILTRO_STATUS = 90500481;

        /// <summary>
        /// Reads six entries, pAux[0] through pAux[5]. It can only be raised through
        /// GerarErroCdc(int, string[]) with a long enough array.
        /// </summary>
        public const int CERRO_CRITICA_HIST_FIN_JA_UTILIZADO = 90500487;

        public const int CERRO_CRITICA_CONTROLE_JA_EXISTE = 90500488;

        /// <summary>
        /// Valued 90500763. Reads pAux[0] as the weekday name.
        /// </summary>
        public const int CERRO_CRITICA_DIA_DA_SEMANA_NAO_UTIL = 90500763;

        public const int CERRO_MOTIVO_OBRIGATORIO = 90500472;

        public const int CERRO_PARCELA_SEM_MOVIMENTACAO_BX_EST = 90500473;

        public const int CERRO_OPERACAO_POSSUI_MOV_POS_PRORROG = 90500474;

        public const int CERRO_OPERACAO_NAO_POSSUI_ESTORNO_PRORROG = 90500475;

        /// <summary>
        /// The four RAP-discount codes from here use fixed text except
        /// CERRO_ULTIMA_PARCELA_MOVIMENTACAO_DECONTO_RAP, which reads pAux[0] as the instalment.
        /// </summary>
        public const int CERRO_PARCELA_SEM_MOVIMENTACAO_DECONTO_RAP = 90500477;

        public const int CERRO_ULTIMA_PARCELA_MOVIMENTACAO_DECONTO_RAP = 90500478;

        public const int CERRO_PARCELA_POSTERIOR_MOVIMENTADA_DECONTO_RAP = 90500479;

        public const int CERRO_PARCELA_MOVIMENTADA_DECONTO_RAP = 90500480;

        public const int CERRO_DATA_ROTINA_NAO_SUPORTA_MOVIMENTACAO_SALDO_DEVEDOR = 90500482;

        /// <summary>
        /// Reads pAux[0] as the service type quoted in the message.
        /// </summary>
        public const int CERRO_NAO_HA_AGENDAMENTOS_DISPONIVEIS = 90500483;

        /// <summary>
        /// Reads pAux[0] as the directory path quoted in the message.
        /// </summary>
        public const int CERRO_DIRETORIO_INVALIDO = 90500484;

        /// <summary>
        /// The status codes through CERRO_STATUS_DTFIM_MAIOR_DTINI read at most two entries: an
        /// origin or motive in pAux[0], and for the date checks a second date in pAux[1].
        /// </summary>
        public const int CERRO_STATUS_ORIGEM_NAOLOCALIZADA = 90500743;

        public const int CERRO_STATUS_ORIGEM_PENDENTE = 90500744;

        public const int CERRO_STATUS_ORIGEM_EFETIVADO = 90500745;

        public const int CERRO_STATUS_ORIGEM_IGUAL = 90500746;

        public const int CERRO_STATUS_MOTIVO_NAO_INFORMADO = 90500747;

        public const int CERRO_STATUS_MOTIVO_NAO_LOCALIZADO = 90500748;

        public const int CERRO_STATUS_DTINI_MENOR_DTSIST = 90500749;

        public const int CERRO_STATUS_DTFIM_MENOR_DTSIST = 90500750;

        public const int CERRO_STATUS_DTFIM_MAIOR_DTINI = 90500751;

        /// <summary>
        /// Fixed text requiring a reference date.
        /// </summary>
        public const int CERRO_DATA_REF_OBRIGATORIO = 90500752;

        /// <summary>
        /// Reads pAux[0] as the code that already exists.
        /// </summary>
        public const int CERRO_COD_EXISTENTE = 90500753;

        public const int CERRO_PARCELA_IVALIDA_SEM_MOVIMENTACAO = 90500754;

        public const int CERRO_OBRIGATORIEDADE_PESQUISA_CNI = 90500755;

        public const int CERRO_NENHUMA_PARCELA_SELECIONADA = 90500756;

        public const int CERRO_NENHUM_HIST_FINANC_BX_DEV_CONFIG = 90500757;

        public const int CERRO_CODIGO_TARIFA_OBRIGATORIO = 90500758;

        public const int CERRO_TARIFA_INEXISTENTE = 90500759;

        /// <summary>
        /// Fixed text refusing invoice slips for banks with registration.
        /// </summary>
        public const int CERRO_GERACAO_BOLETO_FATURA_NAO_IMPLEMENTADO_BANCO_COBRADOR_COM_REGISTRO = 90500760;

        public const int CERRO_CODIGO_INSTALACAO_INVALIDO = 90500761;

        public const int CERRO_FATURA_NAO_LOCALIZADA = 90500762;

        public const int CERRO_METODO_INDISPONIVEL = 90500764;

        /// <summary>
        /// Reads pAux[0] as the item that was not found; the message is in the feminine.
        /// </summary>
        public const int CERRO_NAO_LOCALIZADA = 90500765;

        public const int CERRO_PRODUTO_INEXISTENTE = 90500766;

        /// <summary>
        /// The highest regular code here is 90500767; only CERRO_EXCEPTION, 90599999, sits above
        /// it.
        /// </summary>
        public const int CERRO_HISTORICO_FINANC_NAO_CONFIG = 90500767;

        /// <summary>
        /// Throws at once instead of building this instance, so the caller gets an exception coded
        /// CERRO_EXCEPTION that carries pMsg as its text, and no Codigo.
        /// </summary>
        public ErroCDC(string pMsg) : base()
        {
            throw new ErroCDC(CERRO_EXCEPTION, pMsg);
        }

        /// <summary>
        /// Constructor used by the one-string constructor and by both GerarErroCdc overloads. Built
        /// directly, an instance keeps Codigo at 0 and Parametros null, because only the object
        /// initializers in GerarErroCdc assign those fields.
        /// </summary>
        public ErroCDC(int pCodErro, string pErro) : base(pCodErro, pErro)
        {
        }

        /// <summary>
        /// The code that GerarErroCdc raised with this exception.
        /// </summary>
        private int codigo = 0;
        /// <summary>
        /// Read this, not the code given to the base, to learn which error GerarErroCdc raised,
        /// since the base always receives CERRO_EXCEPTION from there. For example,
        /// GerarErroCdc(CERRO_PARCLIQ) gives Codigo 90500003.
        /// </summary>
        public int Codigo
        {
            get { return codigo; }
        }

        /// <summary>
        /// Set with codigo. The one-argument GerarErroCdc leaves it null, and the overload with
        /// parameters sets it to the array it receives.
        /// </summary>
        private string[] parametros = null;
        /// <summary>
        /// The array is the same reference the caller passed, because arrays are reference types.
        /// Changes made to it after the throw are visible here.
        /// </summary>
        public string[] Parametros
        {
            get { return parametros; }
        }

        /// <summary>
        /// Maps a code to its message by a single switch; each case returns at once, so no case
        /// falls through. Cases that interpolate pAux index it by position. A null pAux throws
        /// NullReferenceException only in those cases, and a short array throws
        /// IndexOutOfRangeException. A null element inside the array prints as empty text.
        /// </summary>
        public static string DesErro(int pCodErro, string[] pAux)
        {
            // Every label is a constant from this class, so two constants with the same value
            // cannot both be labels; the compiler rejects duplicate labels.
            switch (pCodErro)
            {
                // The first cases mirror the consecutive 90500001 block, each returning fixed text
                // that ignores pAux.
                case CERRO_NCLC:
                    return "Parcela não pode ser calculada";
                case CERRO_BXCDCD_SLDINF:
                    return "Pagam. c/d s/d mais difmax inferior ao saldo devedor.";
                case CERRO_PARCLIQ:
                    return "Parcela está liquidada.";
                case CERRO_PARCMOVAPOSPAG:
                    return "Parcela já tem movimento posterior ao movimento.";
                case CERRO_PARCMOVOUTUSU:
                    return "Parcela movimentada por outro usuario no instante do movimento.";
                case CERRO_BXNORMIGUALZERO:
                    return "Pagam. parcial menor igual a zero não é permitido.";
                case CERRO_CODMOVNEXIST:
                    return "Código financeiro inexistente ou não é do tipo Entrada.";
                case CERRO_CODRECNEXIST:
                    return "Código recebedor inexistente.";
                case CERRO_DTBXAMAIORSIS:
                    return "Movimento não pode ser maior que data do sistema.";
                case CERRO_DTBXAMENORFEC:
                    return "Data do movimento deve ser superior a data do ult.fecham.";
                case CERRO_PARCNLOC:
                    return "Parcela não localizada.";
                case CERRO_DTBXAMENORDTBASE:
                    return "Data do movimento deve ser maior que data base.";
                case CERRO_DTMENORDTVAL:
                    return "Data não pode ser anterior a do último lançamento.";
                case CERRO_DTMENORVALDSP:
                    return "Data não pode ser anterior a da última despesa.";
                case CERRO_DTMENORVALTAR:
                    return "Data não pode ser anterior a da última tarifa.";
                // R_SLDVEZES is part of the literal text, not a placeholder.
                case CERRO_VLRSUPNVEZES:
                    return "Valor sup. a R_SLDVEZES saldo da parcela.";
                case CERRO_DTBXDIFDTREF:
                    return "Data do movimento diferente da data de referência de cálculo.";
                case CERRO_PGPARCMESMADTREF:
                    return "Pagamento parcial já efetuado nesta data de referência.";
                case CERRO_DTPGTOANTCESS:
                    return "Data pagto não pode ser anterior a data base da cessão.";
                case CERRO_HONORARIOSACIMALMT:
                    return "Honorário maior que o percentual maximo.";
                case CERRO_NAOFAZBAIXAPARCIAL:
                    // Cases from CERRO_BX_SLDINFDESC onward return fixed text up to the filter
                    // group.
                    return "Não pode deve ser feita baixa parcial.";

                case CERRO_BX_SLDINFDESC:
                    return "Pagam. c/d não está entre o calculado.";
                case CERRO_OPERPARCNAOCODAUT:
                    return "Cód Autor. vencido ou não é da Oper/Parc.";
                case CERRO_BX_DTVCTODIF:
                    return "Dt. Vcto da Parcela divergente.";
                case CERRO_BX_EXISTEJANELA:
                    return "Existe(m) parcela(s) em janela.";
                case CERRO_BX_CODAUT:
                    return "Código de autorização do arquivo não é válido.";
                case CERRO_REG_CAMPCOB:
                    return "Não há regra de campanha de cobrança válida.";
                case CERRO_BX_DTBXADIANAOUTIL:
                    return "Data de movimentação refere-se a um dia não útil.";
                case CERRO_BX_LOTEREJEITADO:
                    return "Erro na efetivação do lote; lote rejeitado por erro desconhecido.";
                case CERRO_BX_OPERNAOLOCALIZADA:
                    return "Operação não localizada.";
                case CERRO_BX_CLIENTENAOLOCALIZADO:
                    return "Cliente não localizado.";
                case CERRO_BX_TIPODEBAIXAINEXISTENTE:
                    return "Tipo de Baixa Inexistente.";
                case CERRO_TABFIN_TABINVALIDA:
                    return "Tabela de financiamento inválida ou não encontrada.";
                case CERRO_PLNFIN_PLNINVALIDA:
                    return "Plano de financiamento inválido ou não encontrado.";
                case CERRO_ORIGEM_INVALIDA:
                    return "Origem não encontrada, inválida ou Usuário não possui direito de visualização !";
                case CERRO_PRODUTO_OBRIGATORIO:
                    return "O código do produto é obrigatório.";

                /*Filtro Padrao*/
                case CERRO_REGISTRO_NAO_EXISTENTE:
                    return "Registro inexistente.";
                case CERRO_ADICIONAR_CAMPO_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Campo).";
                case CERRO_ADICIONAR_OPERADOR_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Operador).";
                case CERRO_ADICIONAR_VALOR_FILTRO_PADRAO:
                    return "Deve ser adicionado um (Valor).";
                case CERRO_VALOR_MENOR_CAMPO_FILTRO_PADRAO:
                    // This case and the next return the caller's text unchanged. With pAux {"Valor
                    // abaixo do mínimo"} the message is exactly that string.
                    return $"{pAux[0]}";
                case CERRO_VALOR_MAIOR_CAMPO_FILTRO_PADRAO:
                    return $"{pAux[0]}";
                case CERRO_CONTEUDO_CAMPO_FILTRO_PADRAO:
                    return "Tipo de dado incorreto.";
                case CERRO_CAMPO_OBRIGATORIO_FILTRO_PADRAO:
                    return "Obrigatório informar um valor.";
                case CERRO_DATA_MAIOR_DATA_DO_SISTEMA:
                    return "Data informada é maior que a data do sistema.";
                case CERRO_DATA_MENOR_DATA_LIMITE:
                    // The 1900 date in the text is literal and is not computed from any limit.
                    return "Data informada é menor que a limite de 01/01/1900.";
                case CERRO_TAMANHO_SQL_FILTRO_PADRAO:
                    return "A estrutura SQL possui mais de 3500 caracteres, por gentileza dimunuir o filtro.";
                case CERRO_FILTRO_PADRAO_TESTADO:
                    return "Não foi selecionado Filtro.";
                case CERRO_FILTRO_PADRAO_TESTE_COM_ERRO:
                    // Appends pAux[0] after the fixed prefix and leaves a trailing space. With
                    // pAux {"syntax"} the text ends in "Erro original : syntax ".
                    return $"Filtro selecionado NÃO está correto. Verifique novamente. Erro original : {pAux[0]} ";
                case CERRO_FILTRO_GRAVAR_SEM_TESTAR:
                    // Has the $ prefix but no placeholders, so the text is fixed.
                    return $"Só é possível a gravação após a execução do Teste, e se não retornar erro.";
                case CERRO_FILTRO_TESTADO:
                    return "O filtro selecionado não possui erro(s) de sintaxe.";
                /* Fim Filtro Padrao*/
                //Relacionamento Entre sistemas
                case CERRO_ALGO_INVALIDO:
                    // The caller's word comes first. With pAux {"Data"} the result is "Data
                    // inválida".
                    return $"{pAux[0]} inválida";

                case CERRO_ORIGEM_DESATIVADA:
                    return $"Origem {pAux[0]} não está ativa.";

                case CERRO_RELACIONAMENTO_VALIDO:
                    // With pAux {"2", "X"} this yields "Não existe relacionamento válido para a
                    // origem 2: X ." with a space before the final full stop.
                    return $"Não existe relacionamento válido para a origem {pAux[0]}: {pAux[1]} .";

                case CERRO_DATA_INVALIDA:
                    return $"Data {pAux[0]} é inválida.";

                case CERRO_INDEXADOR_INEXISTENTE:
                    return $"Código do Indexador não encontrado.";

                case CERRO_CARTEIRA_INEXISTENTE:
                    return $"Código da Carteira não encontrado.";

                case CERRO_CARTEIRA_EXISTE_NO_GRUPO:
                    return $"Código da Carteira já escolhido no grupo {pAux[0]}";

                case CERRO_SITUACAO_COBRANCA_INEXISTENTE:
                    return "Código da Situação de Cobrança  não localizado.";

                case CERRO_COBRADORA_INEXISTENTE:
                    return "Código da Assessoria de Cobrança não localizado.";

                case CERRO_ANO_MAIOR_FRENTE:
                    return "O Ano não pode ser maior ou igual ao Ano a frente.";

                case CERRO_BANCO_COBRADOR_INEXISTENTE:
                    return "Código do Banco Cobrador não encontrado.";

                case CERRO_LOCAL_RECEBIMENTO_INEXISTENTE:
                    return "Código do Local de Recebimento não encontrado.";

                case CERRO_CODIGO_CLIENTE_INEXISTENTE:
                    return "Código do Cliente não encontrado.";

                case CERRO_CODIGO_OPERACAO_INEXISTENTE:
                    return "Número de operação não cadastrado.";

                case CERRO_MAXREGISTROS_GERADOS_EM_TELA:
                    // Returns the caller's text in full.
                    return $"{pAux[0]}";

                case CERRO_DATA_REFERENCIA_ULTIMO_DIA_MES:
                    return "Data de Referência deve ser último dia do mês.";

                case CERRO_OPERACAONAOLOCALIZADA:
                    return "Operação inexistente.";

                case CERRO_ULTIMOFECHAMENTOMAIORQUEAVALIDADE:
                    return "Fechamento Contábil maior que a data de validade da operação.";

                case CERRO_ULTIMOFECHAMENTOMAIORQUEADATABASE:
                    return "Fechamento Contábil maior que a data base da operação.";

                case CERRO_LIBERACAOJAEFETUADA:
                    return "Liberação da Operação já efetuada.";

                case CERRO_OPERACAOJAPOSSUIDOC:
                    return "Operação já possui DOC liberado.";

                case CERRO_CESSAOBLOQUEADA:
                    return "A cessão a qual pertence a operação está bloqueada.";

                case CERRO_NAOEXCLUIRENEGOCIADA:
                    return "Não é permitido a exclusão de operações renegociadas.";

                case CERRO_NAOEXCLUIOPERCOMDOC:
                    return "Não é permitido a exclusão de operações liberadas com docs.";

                case CERRO_OPERENVIADACONSIGNACAO:
                    return "Operação já foi enviada para consignação e não pode ser excluída.";

                case CERRO_PARCELASMOVIMENTADAS:
                    return "A operação possui parcelas com movimento.";

                case CERRO_OPERACAOESTORNADA:
                    return "A operação está estornada";

                case CERRO_PARCELASCEDIDAS:
                    return "A operação possui parcelas cedidas.";
                //Cadastro Ocorrencias por Cliente
                case CERRO_MAXIMO_OCORRENCIA:
                    return "A ocorrência não foi inserida. Número máximo de ocorrências atingido.";
                case CERRO_FALHA_OCOR_CLIENTE:
                    // The caller's detail follows a newline after the colon.
                    return $"Falha ao inserir ocorrências do tipo cliente:\n{pAux[0]}";

                case CERRO_NAO_EXISTE_PARC_ABERTA:
                    return "Parcela não cadastrada ou liquidada.";

                case CERRO_DATA_OCORRENCIA_MAIOR_QUE_SISTEMA:
                    return "Data da Ocorrência não pode ser superior a Data do Sistema.";

                case CERRO_COD_PEND_JA_LANCADO:
                    // With pAux {"12", "3"} the text is "Pendência: 12/3 já lançada.". Raised
                    // through GerarErroCdc(int) it becomes "Pendência: / já lançada.".
                    return $"Pendência: {pAux[0]}/{pAux[1]} já lançada.";

                case CERRO_PENDENCIA_MENOR_DATA_SISTEMA:
                    return $"Não é possível alterar pendência cadastrada antes de {pAux[0]}.";

                case CERRO_DATA_AGENDA_MENOR_DATA_PENDENCIA:
                    return "Data de Agenda não pode ser inferior à Data da Pendencia.";

                case CERRO_PENDENCIA_ALIENADA:
                    return "A pendência é alienada e não pode ser baixada manualmente.";

                case CERRO_DATA_BAIXA_MENOR_DATA_PENDENCIA:
                    return "Data da Baixa não pode ser inferior a Data da Pendência.";

                case CERRO_DATA_BAIXA_MENOR_DATA_SISTEMA:
                    return "Data da Baixa não pode ser inferior a Data do Sistema.";

                case CERRO_DATA_BAIXA_MAIOR_DATA_SISTEMA:
                    return "Data da Baixa não pode ser superior a Data do Sistema.";

                case CERRO_DATA_PENDENCIA_MENOR_DATA_BASE:
                    return $"Data da Pendência deve ser maior ou igual a Data Base da Operação ({pAux[0]}).";

                case CERRO_DATA_BAIXA_MENOR_DATA_PENDENCIA_RELACIONADA:
                    // Reads two entries for the related pending item, shown as pAux[0]/pAux[1] in
                    // brackets.
                    return $"Pendência não pode ser baixada. Existe pendência relacionada ({pAux[0]}/{pAux[1]}) com Data superior à Data da Baixa.";

                case CERRO_FAIXAPARCELASINVALIDA:
                    return "Faixa de parcelas inválida.";

                case CERRO_MAXIMO_PENDENCIA:
                    return "A pendência não foi inserida. Número máximo de pendências atingido.";

                case CERRO_DATA_OCORRENCIA_MENOR_QUE_SISTEMA:
                    return "Data da Ocorrência não pode ser inferior a Data do Sistema.";

                case CERRO_OCORRENCIA_DATA_CADASTRO_MENOR_DATA_SISTEMA_ACAO:
                    return "Acão não permitida para ocorrência com Data de Cadastro inferior a Data do Sistema.";

                case CERRO_OCORRENCIA_EXCLUIR_USUARIO_DIFERENTE:
                    return "A ocorrência só pode ser excluída pelo usuário que efetuou o lançamento.";

                case CERRO_DATA_AGENDAMENTO_MENOR_DATA_SISTEMA:
                    return "Data e Hora do Agendamento não pode ser inferior a Data e Hora do Sistema.";

                case CERRO_WEBSERVICE_SIC:
                    return $"WebService SIC: {pAux[0]}";

                case CERRO_QTDE_DIAS_REAGENDAMENTO_INVALIDO:
                    // Reads pAux[0] as the day limit inserted before "dia(s)".
                    return $"Quantidade máxima de dias permitidos para reagendamento não pode ser superior a {pAux[0]} dia(s).";

                //Acordo
                case CERRO_RECALCULAR_TOTALIZADORES:
                    return "Houve mudança na seleção das parcelas. É necessário atualizar os totalizadores no botão Recalcular.";

                case CERRO_SEL_PARCELAS_ACORDO:
                    return "É necessário selecionar no mínimo uma parcela para efetuar o Acordo.";

                case CERRO_GERAR_ZERO_PARCELAS:
                    return "A quantidade de parcelas deve ser maior que zero.";

                case CERRO_VALOR_ZERO_PARCELA:
                    return "Valor da parcela deve ser maior ou igual a zero.";

                case CERRO_VALOR_INVALIDO_PARCELA:
                    return "Valor da parcela inválido.";

                case CERRO_CLIENTE_INVALIDO_OPERACAO:
                    return "Cliente inválido para esta operação.";

                case CERRO_DATA_EM_BRANCO:
                    return "O campo data negativação é obrigatório.";

                case CERRO_DATA_MENOR_DATA_DO_SISTEMA:
                    return "Data informada é menor que a data do sistema.";

                case CERRO_OCORRENCIA_INEXISTENTE:
                    return "Código de ocorrência não encontrado.";

                case CERRO_OCORRENCIA_OPERACAO_LIQUIDADA:
                    return "Não é permitido lançar ocorrência por cliente para uma operação liquidada.";

                case CERRO_ANO_MODELO_EM_BRANCO:
                    return "O conteúdo de campo Ano de Modelo do Bem é de preenchimento obrigatório.";

                case CERRO_CPFCNPJ_INVALIDO:
                    return "CPF/CNPJ inválido.";

                case CERRO_TPPESSOA_INVALIDO:
                    return "Tipo de pessoa inválida";

                case CERRO_NOME_RAZAOSOCIAL_EM_BRANCO:
                    return "Nome/Razão Social obrigatório.";

                case CERRO_NOME_RESUMIDO_EM_BRANCO:
                    return "Nome Resumido obrigatório.";

                //Prorrogação de Vencimento
                case CERRO_OPERACAO_NAO_LOCALIZADA:
                    return "Operação não localizada.";

                case CERRO_OPERACAO_LIQUIDADA:
                    return "Operação liquidada.";

                case CERRO_NAO_EXISTEM_PARCELAS_ABERTO:
                    return "Não existem parcelas em aberto.";

                case CERRO_JA_EXISTE_MOVIMENTO_DIA:
                    return "Já existe movimento no dia.";

                case CERRO_OPERACAO_BLOQUEIO_COBRANCA:
                    // This case and the next two quote the operation number from pAux[0] inside
                    // longer fixed sentences.
                    return $"Operação {pAux[0]} possui um bloqueio de cobrança informado pelo sistema Legado de Cobrança e por este motivo não será possível realizar a prorrogação da mesma.";

                case CERRO_OPERACAO_PREJUIZO:
                    return $"Operação {pAux[0]} está em prejuízo e por este motivo não será possível alterar o vencimento de suas parcelas.";

                case CERRO_PRORROGACAO_VENCIMENTO:
                    return $"Não é possível realizar prorrogação de vencimento para a operação {pAux[0]} conforme a configuração de sua cessão de crédito.";

                case CERRO_DATA_ALTERACAO_MENOR_ULTIMO_MOVIMENTO:
                    return "Data de alteração não pode ser menor à do último movimento.";

                case CERRO_DATA_ALTERACAO_MENOR_IGUAL_DATA_FECHAMENTO:
                    return "Data de alteração deve ser posterior a data do fechamento.";

                case CERRO_DATA_ALTERACAO_MAIOR_DATA_SISTEMA:
                    return "Data de alteração deve ser menor ou igual a data do sistema.";

                case CERRO_PARAMETRO_MAX_DIAS_NAO_PREENCHIDO:
                    // R_MAXDIAS is literal text here too.
                    return "Necessário preencher o parâmetro R_MAXDIAS apenas com números inteiros maiores ou iguais à zero!";

                case CERRO_DATA_VCTO_MENOR_IGUAL_VCTO_PARCELA_INICIAL:
                    return "Data de Vencimento não pode ser menor ou igual a Data de Vencimento da Parcela Inicial.";

                case CERRO_DATA_VCTO_POSTERIOR_DATA_FECHAMENTO:
                    return "Data de Vencimento deve ser posterior a Data do Fechamento.";

                case CERRO_DIF_DATA_VCTO_DATA_ALT_MAIOR_R_MAXDIAS:
                    // Reads pAux[0] as the day limit.
                    return $"Diferença entre data de vencimento e data de alteração não pode ser maior do que {pAux[0]} dia(s).";

                case CERRO_PARCELA_SOFREU_MOVIMENTACAO:
                    // Reads pAux[0] as the instalment and pAux[1] as the operation; there is no
                    // space between "n.º" and the operation number.
                    return $"A parcela n.º {pAux[0]} da operação n.º{pAux[1]} sofreu movimentação desde a geração da proposta de prorrogação.";

                case CERRO_USUARIO_INVALIDO:
                    return "Usuário inválido.";
                //fim Prorrogação de Vencimento

                //erros de cadastro de operação MDC3
                case CERRO_ORIGEM1_VAZIA:
                    return "Origem 1 vazia.";

                case CERRO_ORIGEM2_VAZIA:
                    return "Origem 2 vazia.";

                case CERRO_ORIGEM3_VAZIA:
                    return "Origem 3 vazia.";

                case CERRO_ORIGEM4_VAZIA:
                    return "Origem 4 vazia.";

                case CERRO_ORIGEM5_VAZIA:
                    return "Origem 5 vazia.";

                case CERRO_CODLIB_VAZIO:
                    return "Código de liberação financeira não preenchido.";

                case CERRO_CODNASC_VAZIO:
                    return "Código da Nacionalidade vazia.";

                case CERRO_GRPCLI_VAZIO:
                    return "Grupo do Cliente Vazio.";

                case CERRO_NUMERO_OPERACAOORI_OBRIGATORIO:
                    return "Número de operação original é obrigatório.";

                case CERRO_OPERACAO_EXISTE:
                    return "Essa operação já existe no BackOffice.";

                case CERRO_REGRA_LIB_HABILITADA:
                    return $"A liberação {pAux[0]} não está habilitada na regra.";

                case CERRO_MODALIDADE_NAO_ENCONTRADA:
                    return "Modalidade não foi localizada.";

                case CERRO_CLIENTE_DATANASCIMENTO_INVALIDO:
                    return "Data de nascimento do cliente é obrigatório.";

                case CERRO_RENDA_OBRIGATORIO:
                    return "Campo Renda é de preenchimento obrigatório.";

                case CERRO_CLIENTE_ESTADOCIVIL_INVALIDO:
                    return "Estado civil do cliente é inválido.";

                case CERRO_TPMORA_INVALIDO:
                    return "Tipo de mora Inválido.";

                case CERRO_IDXMORA_VAZIO:
                    return "Indexador de mora vazio.";

                case CERRO_TPJRMORA_DIF_SMPCMP:
                    return "Tipo de Juros de Mora diferente de Simples ou Composto.";

                case CERRO_TAXA_IRR_NEGATIVA:
                    return "Taxa IRR negativa.";

                case CERRO_OPERACAO_DTBASE_MENOR_DTFECHAMENTO_CONTABIL:
                    return "Data base inferior ou igual a data de fechamento contábil.";

                case CERRO_TAXA_JUROS_MORA_NEGATIVA:
                    return "Taxa de juros mora negativa.";

                case CERRO_OPERACAO_DTBASE_FUTURA:
                    return "Operação com data base futura.";

                case CERRO_OPERACAO_DTBASE_RETRO:
                    return "Operação com data base retroativa.";

                case CERRO_OPERACAO_DTBASE_MAIOR_MAXDU:
                    return "Operação com data base superior a quantidade máxima de dias uteis.";

                case CERRO_OPERACAO_QTDLIB_INVALIDA:
                    return "Erro na quantidade de liberação. Incompatibilidade com a quantidade de liberações.";

                case CERRO_DESCONTO_CALCULADO_MAIOR_QUE_PERMITIDO:
                    // Reads the instalment from pAux[0] and the allowed discount from pAux[1]; a
                    // trailing space follows.
                    return $"A parcela {pAux[0]} não pode ser baixada devido ao valor do desconto calculado ser superior ao valor máximo de desconto permitido: {pAux[1]} ";

                case CERRO_DATA_REFERENCIA_MENOR_OU_IGUAL_DATA_SISTEMA:
                    return "Data de Referência deve ser menor ou igual a data do sistema.";

                case CERRO_DATA_REFERENCIA_MENOR_OU_IGUAL_DATA_PARAM:
                    return $"Data de Referência deve ser menor ou igual a {pAux[0]}";

                case CERRO_HISTORICO_FINANCEIRO_NAO_E_ENTRADA:
                    return "Histórico Financeiro não é do tipo Entrada.";

                case CERRO_HISTORICO_FINANCEIRO_INEXISTENTE:
                    return "Histórico Financeiro Inexistente.";

                case CERRO_LOCAL_RECEBEDOR_PARAMETRO_INVALIDO:
                    return "Código do Local Recebedor do Parâmetro 'R_CODREC' (MTBXPRAN) inválido.";

                case CERRO_PENDENCIA_INEXISTENTE:
                    return $"Código da Pendência não encontrado.";

                //Alteração de Modalidade
                case CERRO_MODALIDADE_NOVA_DIFERENTE_MODALIDADE_ATUAL:
                    return $"A nova modalidade deve ser diferente da modalidade atual.";

                case CERRO_ATIVIDADE_DIFERENTE_MODALIDADE_ATUAL:
                    // This case and the next two read two entries each, the compared value and the
                    // current modality's value.
                    return $"Atividade: {pAux[0]} é diferente da modalidade atual: {pAux[1]}.";

                case CERRO_TIPO_INDEXADOR_DIFERENTE_MODALIDADE_ATUAL:
                    return $"Tipo de indexador: {pAux[0]} é diferente da modalidade atual: {pAux[1]}.";

                case CERRO_TIPO_PESSOA_DIFERENTE_MODALIDADE_ATUAL:
                    return $"Tipo de pessoa: {pAux[0]} é diferente da modalidade atual: {pAux[1]}.";

                //Estorno_Baixa
                case CERRO_ESTORNOBAIXA_SEMERRO:
                    return "Baixa estornada com sucesso!";

                case CERRO_ESTORNOBAIXA_TPHFINSAIDA:
                    return "Tipo de histórico financeiro inexistente ou não é de saída.";

                case CERRO_ESTORNOBAIXA_TPHFININVLD:
                    return "Tipo de Histórico Financeiro inválido para realização do estorno (Tipo)";

                case CERRO_ESTORNOBAIXA_TPHFINDESATIVADO:
                    return "Histórico Financeiro desativado.";

                case CERRO_ESTORNOBAIXA_OPERNLOCALIZADA:
                    return "Operação não localizada.";

                case CERRO_ESTORNOBAIXA_USUSEMPERMISSAO:
                    return "Usuário não tem permissão para movimentar parcelas referentes a esta operação.";

                case CERRO_ESTORNOBAIXA_OPERESTCANC:
                    // This case and the next show pAux[0] as the reversal or rescission date.
                    return $"Operação estornada/cancelada em {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_OPERDISTRADA:
                    return $"Operação já distratada em {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_CODMODNCAD:
                    // The '999' inside the text is literal.
                    return "Cod. de modalidade '999' não cadastrado.";

                case CERRO_ESTORNOBAIXA_OPERLIQCESS:
                    return $"Operação liquidada por cessão: {pAux[0]} não pode ser estornada.";

                case CERRO_ESTORNOBAIXA_PARCNCAD:
                    return "Parcela não cadastrada.";

                case CERRO_ESTORNOBAIXA_PARCNMOVIMENTADA:
                    return "Parcela não foi movimentada.";

                case CERRO_ESTORNOBAIXA_PARCRENEGOCIADA:
                    return "Não é possível realizar estorno: Parcela Renegociada.";

                case CERRO_ESTORNOBAIXA_PARCBNDU:
                    return "Não é possível realizar estorno: Parcela mov. por transf. do bem para BNDU.";

                case CERRO_ESTORNOBAIXA_PARCMOVULTBXA:
                    return "Parc. teve alter. após ult. baixa, não pode ser estornada.";

                case CERRO_ESTORNOBAIXA_PARCNBXAEST:
                    return "Não há baixas para serem estornadas nesta parcela.";

                case CERRO_ESTORNOBAIXA_BXAANTJRPORSLDDEV:
                    return "Baixa antecipada de liquidação de operação com base de cálculo de juros por saldo devedor não pode ser estornada.";

                case CERRO_ESTORNOBAIXA_BXACESSAO:
                    return $"Baixa feita por cessão: {pAux[0]} não pode ser estornada.";

                case CERRO_ESTORNOBAIXA_BXARENEG:
                    return "Baixa feita antes de uma renegociação não pode ser estornada.";

                case CERRO_ESTORNOBAIXA_BXAMODEMPREGADOR:
                    return "Estorno de Baixa não pode ser realizado para movimentos gerados pelo módulo de empregador.";

                case CERRO_ESTORNOBAIXA_BXANMODEMPREGADOR:
                    return "Não será possível estornar este movimento pois o último movimento de baixa não foi efetuado pelo módulo de empregador.";

                case CERRO_ESTORNOBAIXA_ESTDIASMAIORBAIXA:
                    // The business-day count from pAux[0] is wrapped in single quotes.
                    return $"Data de estorno não pode ser maior que '{pAux[0]}' dias úteis após a data da baixa.";

                case CERRO_ESTORNOBAIXA_ESTMAIORDTATUAL:
                    return "Data de estorno não pode ser maior que data do sistema.";

                case CERRO_ESTORNOBAIXA_ESTMAIORDTBASE:
                    return $"Data de estorno deve ser maior que a data base ({pAux[0]}).";

                case CERRO_ESTORNOBAIXA_BXAMENORDTFECH:
                    return $"Data de baixa deve ser superior a data do ult.fecham ({pAux[0]}).";

                case CERRO_ESTORNOBAIXA_ESTMENORLNCANT:
                    return "Data de estorno não pode ser inferior a do lançamento anterior.";

                case CERRO_ESTORNOBAIXA_ESTMENORULTLNC:
                    return $"Data de estorno não pode ser anterior a do ultimo lanc.:  {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_ESTMENORULTDSP:
                    return $"Data de estorno não pode ser anterior a da última despesa: {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_ESTMENORULTTAR:
                    return $"Data de estorno não pode ser anterior a da última tarifa : {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_EFETDIASMAIORBAIXA:
                    return $"Data de efetivação não pode ser maior que '{pAux[0]}' dias úteis após a data da baixa.";

                case CERRO_ESTORNOBAIXA_EFETMAIORDTATUAL:
                    return "Data de efetivação não pode ser maior que data do sistema.";

                case CERRO_ESTORNOBAIXA_EFETMENOREST:
                    return "Data de efetivação não pode ser anterior a data de estorno";

                case CERRO_ESTORNOBAIXA_EFETMAIORDTFECH:
                    return $"Data de efetivação deve ser superior a data do ult.fecham ({pAux[0]}).";

                case CERRO_ESTORNOBAIXA_EFETDIASMAIOREST:
                    return $"Data de efetivação não pode ser maior que '{pAux[0]}' dias úteis após a data de estorno.";

                case CERRO_ESTORNOBAIXA_EFETMENORULTEFE:
                    return "Data de efetivação não pode ser anterior a da ultima efetivação";

                case CERRO_ESTORNOBAIXA_EFETMENORULTDSP:
                    return $"Data de efetivação não pode ser anterior a da última despesa: {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_EFETMENORULTTAR:
                    return $"Data de efetivação não pode ser anterior a da última tarifa : {pAux[0]}.";

                case CERRO_ESTORNOBAIXA_PARCCHEQUE:
                    return "Parcela possui cheque cadastrado. Necessário realizar devolução dos cheques.";

                case CERRO_ESTORNOBAIXA_BLOQOCOR:
                    return $"Bloqueio de estorno devido código de ocorrência: {pAux[0]}.";

                //CadastrarLimiteBeneficiario
                case CERRO_LIMITE_JA_CADASTRADO:
                    return "Já existe limite cadastrado para este beneficiário e esta faixa de datas.";

                case CERRO_LIMITE_VLR_AGENDADO_MAIOR_QUE_PERMITIDO:
                    return $"Valor do Limite Agendado maior que o permitido: {pAux[0]}";

                case CERRO_LIMITE_TOTAL_AGENDADO:
                    return "Somatório do limite agendado para empresas é maior que o valor do limite agendado";

                case CERRO_LIMITE_TOTAL_EMPRESAS:
                    return "Somatório do limite para empresas é maior que o valor do limite";

                case CERRO_LIMITE_AGENDADO_MAIOR_QUE_LIMITE:
                    return "O valor do Limite Agendado não pode ser maior que o Valor do Limite";

                case CERRO_LIMITE_VALOR:
                    return "O valor do Limite deve ser maior que 0";

                //GereciarAgendamento
                case CERRO_DATA_VALIDA_INI_COM_DESCRICAO:
                    return $"Data inicial do {pAux[0]} inválida";

                case CERRO_DATA_VALIDA_FIM_COM_DESCRICAO:
                    return $"Data final do {pAux[0]} inválida";

                case CERRO_DATA_VALIDA_FIM_MAIOR_INI_COM_DESCRICAO:
                    return $"No {pAux[0]} a data inicial é maior que a data final";

                //Inicialiazacao Diaria
                case CERRO_INICIADIARIA_DATAINFERIOR:
                    // Reads the new date from pAux[0] and the current system date from pAux[1].
                    return $"Nova data ({pAux[0]}) inferior ou igual a data atual do sistema ({pAux[1]}).";

                case CERRO_INICIADIARIA_DATASUPERIORSERVIDOR:
                    return $"Nova data ({pAux[0]}) não pode ser superior a data do servidor.";

                case CERRO_INICIADIARIA_SEMCARGAATVA:
                    return $"Necessário carga da diária ativa com a data do sistema atual ({pAux[0]}).";

                case CERRO_INICIADIARIA_SEMEMOV1:
                    // Reads pAux[0] as the date and pAux[1] as the operations list, which starts
                    // on a new line after a heading line.
                    return $"Existem movimentos não registrados na tabela EMOV1 para as seguintes operações na data : {pAux[0]}.\nOperações incosistentes:\n {pAux[1]}";

                case CERRO_INICIADIARIA_ERRONAOTRATADO:
                    // Treats pAux[0] as another error code and appends that code's own message on
                    // a new line. The nested call gets a one-element array holding an empty
                    // string, so the nested text may read only pAux[0], which is empty, and
                    // reading further throws. With pAux {"90500001"} the result ends in "Parcela
                    // não pode ser calculada". A non-numeric pAux[0], including the empty string
                    // GerarErroCdc(int) supplies, makes Convert.ToInt32 throw FormatException. A
                    // null pAux[0] converts to 0 and falls to the default text.
                    return "Não foi possível realizar a inicialização diária.\n" + DesErro(Convert.ToInt32(pAux[0]), new string[] { "" });

                //Critica da Ocorrência Direta
                case CERRO_CDDIR_TIPO_OCORRENCIA_DIFERENTE_OPERACAO:
                    // The two apostrophes around Operação are two literal characters, since C#
                    // strings escape only with a backslash.
                    return $"Ocorrência ({pAux[0]}) deve ser do tipo ''Operação''.";

                case CERRO_CDDIR_CODIGO_OCORRENCIA_NAO_INFORMADO_OU_INVALIDO:
                    // Reads pAux[0] as the occurrence code and pAux[1] as extra detail appended
                    // after it.
                    return $"Código da ocorrência ({pAux[0]}) não informado ou inválido. {pAux[1]}";

                case CERRO_CDDIR_DATA_OCORRENCIA_DIFERENTE_DTSISTEMA:
                    // Reads pAux[0] as the occurrence date and pAux[1] as the system date.
                    return $"Data da ocorrência({pAux[0]}) diferente da data do sistema({pAux[1]}).";

                //Guia de Garantia
                case CERRO_GARANTIA_NAO_LOCALIZADA:
                    return "Garantia não cadastrada.";

                case CERRO_GARANTIA_JA_LANÇADA:
                    // This case and the next read pAux[0] as the guarantee identifier.
                    return $"Garantia: {pAux[0]} já lançada.";

                case CERRO_GARANTIA_NAO_LANÇADA:
                    return $"Garantia: {pAux[0]} não lançada.";

                case CERRO_GARANTIA_NAO_EXCLUIDA:
                    return $"Garantia Contábil não pode ser excluída porque houve Fechamento Contábil.";

                case CERRO_MODALIDADE_REGRA_ALTERADA:
                    // Reads the current modality from pAux[0] and the new one from pAux[1].
                    return $"Não é possível alterar a modalidade atual: {pAux[0]} para a modalidade nova: {pAux[1]}.";

                case CERRO_MODALIDADE_REGRA_ALTERADA_ABORTADA:
                    return $"Existem diferenças entre as modalidades. Alteração abortada.";

                case CERRO_CLIENTE_PRIMEIRO:
                    return $"É necessário o preenchimento do código do cliente";

                case CERRO_BX_CLIENTE2_NAOLOCALIZADO:
                    return $"Cliente 2 não localizado.";

                case CERRO_AVALISTA_NAOLOCALIZADO:
                    // Only the guarantor case here reads a parameter; the client-2 and assignor
                    // cases do not.
                    return $"Avalista {pAux[0]} não localizado.";

                case CERRO_CEDENTE_NAOLOCALIZADO:
                    return $"Cedente não localizado.";

                //Fim Guia de Garantia

                case CERRO_MODALIDADE_NAO_COMPATIVEL:
                    return "Não existe uma modalidade compatível com o perfil da operação";

                //Movimentação Contábil Avulsa (MDC032)
                case CERRO_HISTORICO_FINANCEIRO_NAO_E_SAIDA:
                    return "Histórico Financeiro não é do tipo Saída.";

                case CERRO_MODALIDADE_INCOMPATIVEL_PERF_OPER:
                    return "Modalidade incompatível com perfil da operação";

                // The ADT cases from here return fixed text and ignore pAux.
                case CERRO_ADT_NUMERO_CC_OBRIGATORIO:
                    return "Número da conta corrente é de preenchimento obrigatório.";

                case CERRO_ADT_NUMERO_HFIN_OBRIGATORIO:
                    return "Número do histórico financeiro é de preenchimento obrigatório.";

                case CERRO_ADT_NUMERO_HFIN_INVALIDO:
                    return "Número do histórico financeiro inválido.";

                case CERRO_ADT_TIPO_HFIN_INVALIDO:
                    return "Tipo do histórico financeiro inválido.";

                case CERRO_ADT_TIPO_DOCUM_HFIN_INVALIDO:
                    return "Tipo de documento do histórico financeiro inválido.";

                case CERRO_ADT_NUMERO_OPER_OBRIGATORIO:
                    return "Número da operação é de preenchimento obrigatório.";

                case CERRO_ADT_NUMERO_LIB_OBRIGATORIO:
                    return "Número da liberação é de preenchimento obrigatório.";

                case CERRO_ADT_SALDO_DEVEDOR_INVALIDO:
                    return "Não existe saldo devedor para o número de operação/liberação informado.";

                case CERRO_ADT_VLR_MOVIMENTO_MAIOR_SALDO_ATUAL:
                    return "Valor do movimento informado é superior ao saldo devedor atual.";

                case CERRO_ADT_NR_LIB_OBR_OPER_INF:
                    return "Número da liberação é de preenchimento obrigatório quando informado o número da operação.";

                case CERRO_ADT_NR_OPER_OBR_LIB_INF:
                    return "Número da operação é de preenchimento obrigatório quando informado o número da liberação.";

                case CERRO_ADT_DEBITO_ABERTO_OPER_LIB:
                    return "Já existe um débito em aberto para o número de operação/liberação informado.";

                case CERRO_ADT_VLR_DEB_MAIOR_LIMITE_DISPONIVEL:
                    return "Valor do débito é superior ao limite disponível para adiantamento.";

                case CERRO_ADT_NUMERO_LANC_ESTORNO_INVALIDO:
                    return "Número do lançamento para estorno inválido.";

                case CERRO_ADT_ESTORNO_APENAS_CREDITO_DEBITO:
                    return "É permitido o estorno apenas de lançamentos do tipo Crédito ou Débito.";

                case CERRO_ADT_NUMERO_CC_JA_CADASTRADO:
                    return "Número da conta corrente já cadastrado.";

                case CERRO_ADT_CC_ENCERRADA:
                    return "Conta corrente encerrada.";

                case CERRO_ADT_CC_INVALIDA:
                    return "Conta corrente inválida.";

                case CERRO_ADT_CC_ADT_POR_PROMOTORA:
                    return "É permitido apenas uma conta ativa do tipo Adiantamento por promotora.";

                case CERRO_CODIGO_OPERADOR_INEXISTENTE:
                    return "Código do Operador não encontrado.";

                case CERRO_CC_DT_ENCERRAMENTO_INFORMADA:
                    return "Data de encerramento informada. Necessário selecionar a opção 'Encerrada' para o tipo de conta.";

                case CERRO_CC_DT_ENCERRAMENTO_MAIOR_DT_ABERTURA:
                    return "Data de encerramento não pode ser menor que a data de abertura.";

                case CERRO_LANCACOBRADORA_DTTRANSF_MENOR_DTSIST:
                    return "Data da transferência não pode ser menor do que a data do sistema.";

                case CERRO_LANCACOBRADORA_DTTRANSF_MAIOR_PROX_DU:
                    return "Data da transferência não pode ser maior do que o próximo dia útil.";

                case CERRO_LANCACOBRADORA_DTTRANSF_NAO_DU:
                    return "Data da transferência deve ser um dia útil.";

                case CERRO_PARCELA_SEM_MOVIMENTACAO:
                    return "Parcela sem movimentação.";

                case CERRO_ULTIMA_PARCELA_NAO_E_BAIXA_ESTORNO:
                    return "Última movimentação da parcela não é de baixa / estorno.";

                case CERRO_NUMERO_PARCELA_INVALIDO:
                    return "Número de Parcela Inválido para a Baixa.";

                case CERRO_MOTIVO_BAIXA_INVALIDO:
                    return "Motivo de baixa inválido";

                case CERRO_UF_OBRIGATORIO:
                    return "UF é de preenchimento obrigatório.";

                case CERRO_CPF_CNPJ_JA_CADASTRADO:
                    return "CPF/CNPJ já cadastrado.";

                case CERRO_CODIGO_EMPRESA_OBRIGATORIO:
                    return "Código de Empresa obrigatório.";

                case CERRO_NUMERO_CAIXA_OBRIGATORIO:
                    return "Número da caixa obrigatório.";

                case CERRO_VALOR_FAIXA_INVALIDO:
                    return "Faixa inválida.";

                case CERRO_TIPO_MOVIMENTACAO_NAO_INFORMADO:
                    return "Tipo movimentação não informado.";

                case CERRO_FIELDEPOSITARIO_NAOLOCALIZADO:
                    return "Fiel Depositário não localizado.";

                case CERRO_EXCEPTION:
                    // Returns pAux[0] unchanged, which is how the one-string constructor's message
                    // reaches the base.
                    return $"{pAux[0]}";

                case CERRO_TOKEN_INVALIDO:
                    return $"Token inválido.";

                case CERRO_ORG4_NAO_VINCULADO_MARCA:
                    // The caller's noun from pAux[0] starts the sentence.
                    return $"{pAux[0]} selecionada não está vinculado a uma marca.";

                case CERRO_CODIGO_INSTALACAO_OBRIGATORIO:
                    return $"Código da Instalação é de preenchimento obrigatório.";

                case CERRO_BOLETO_PARCELA_OBRIGATORIO:
                    return $"Número da Parcela é de preenchimento obrigatório.";

                case CERRO_BOLETO_PAGAMENTO_PARCELA:
                    return $"Forma de pagamento da parcela não é do tipo Boleto.";

                case CERRO_BOLETO_NAO_EMITIDO:
                    return $"1ª via do Boleto não emitida para a parcela.";

                case CERRO_BOLETO_PARCELA_ACORDADA:
                    return $"2ª via do Boleto não pode ser emitida pois a parcela possui acordo associado.";

                case CERRO_OCORRENCIA_USUARIO_INCLUSAO:
                    return $"Usuário não possui direito de Inclusão de Ocorrências";

                case CERRO_PENDENCIA_USUARIO_INCLUSAO:
                    return $"Usuário não possui direito de Inclusão de Pendências";

                case CERRO_FAIXA_PARCELA_JANELA:
                    // Reads pAux[0] as the instalment and pAux[1] as the operation.
                    return $"Existe(m) parcela(s) em aberto não selecionada(s) inferior(es) a Parcela: {pAux[0]} da Operação: {pAux[1]}";

                case CERRO_BEM_NAO_LOCALIZADO:
                    // Reads the asset from pAux[0] and the operation from pAux[1].
                    return $"Bem {pAux[0]} não cadastrado para a Operação {pAux[1]}.";

                case CERRO_BEM_NAO_EXCLUIDO_BNDU:
                    return $"Bem transferido para BNDU. Não será possível realizar sua exclusão.";

                case CERRO_BEM_NAO_EXCLUIDO_VENDA:
                    return $"Bem vendido. Não será possível realizar sua exclusão.";

                case CERRO_BEM_NAO_EXCLUIDO:
                    return $"Não foi possível realizar a exclusão do bem selecionado.";

                case CERRO_BEM_NAO_ALTERADO_BNDU:
                    return $"Bem transferido para BNDU. Não será possível realizar sua alteração.";

                case CERRO_BEM_NAO_ALTERADO_VENDA:
                    return $"Bem vendido. Não será possível realizar sua alteração.";

                case CERRO_BEM_NAO_ALTERADO:
                    return $"Não foi possível realizar a alteração do bem selecionado.";

                case CERRO_CIDADE_NAO_PERTENCE_UF:
                    // Reads the city from pAux[0] and the state from pAux[1], both in quotes.
                    return $"Cidade '{pAux[0]}' não pertence à UF '{pAux[1]}' do Licenciamento da Placa.";

                case CERRO_OPERACAO_LIQUIDADA_BFIN:
                    // This case and the next read pAux[0] as the date shown at the end.
                    return $"Operação disponível somente para consultas, pois foi liquidada em {pAux[0]}";

                case CERRO_OPERACAO_ESTORNADA_BFIN:
                    return $"Operação disponível somente para consultas, pois foi estornada/cancelada em {pAux[0]}";

                case CERRO_VALOR_BENS_MAIOR_FINANCIAMENTO:
                    // Reads pAux[0] as the sum of the assets and pAux[1] as the financed amount,
                    // with the term from BibliotecaTermos between them.
                    return $"Soma dos bens do tipo 'Financiado' R${pAux[0]} está maior que o {BibliotecaTermos.ValorFinanciado} da Operação R${pAux[1]}";

                case CERRO_VALOR_BENS_MENOR_FINANCIAMENTO:
                    // Reads pAux[0] and pAux[2] and ends with a question. The array must have at
                    // least three entries; pAux[1] is not used.
                    return $"Soma dos bens do tipo 'Financiado' R${pAux[0]} é menor que o {BibliotecaTermos.ValorFinanciado} da Operação R${ pAux[2]} . Deseja Continuar?";

                case CERRO_TAMANHO_CHASSI_INVALIDO:
                    // Reads pAux[0] as the required chassis length.
                    return $"Chassi inválido. O campo deve ter {pAux[0]} caracteres";

                case CERRO_URL_WSMONITOR:
                    // Reads pAux[0], shown in brackets at the end.
                    return $"Solicitação não executada. A URL do Webservice do Monitor de Consulta não esta definida no arquivo de configuração do sistema. ({pAux[0]})";

                case CERRO_CANC_DOC_DOC_JA_EMITIDO:
                    return $"O DOC não pode ser cancelado, pois já consta emitido.";

                case CERRO_CANC_DOC_DOC_CORRIGIDO:
                    return $"O DOC não pode ser cancelado, pois consta corrigido.";

                case CERRO_CANC_DOC_DOC_CONFIRMADO:
                    return $"O DOC não pode ser cancelado, pois já consta confirmado.";

                case CERRO_CANC_DOC_DOC_CANCELADO:
                    return $"O DOC não pode ser cancelado, pois o mesmo já consta cancelado.";

                case CERRO_PRODUTO_SEGURO_LANCADO_OPERACAO:
                    // Reads the product from pAux[0] and the expense from pAux[1].
                    return $"Produto de seguro {pAux[0]} e despesa {pAux[1]} já lançados para operação(ões).";
                case CERRO_OPERACAO_POSSUI_DOC_NAO_INTEGRADO:
                    return $"Operação possui DOC não integrado.";
                case CERRO_HISTRETENCAOINV:
                    // The parameter name and system number inside the text are literal.
                    return $"Histórico financeiro para estorno de baixas por retenção inválido, ou não é do tipo S - Saída. Favor Verificar o parâmetro geral G_HFESRET do sistema 040.";
                case CERRO_ESTORNORETENCAO:
                    return $"Ocorreram inconsistências durante o estorno de parcelas baixadas por retenção.";

                case CERRO_DATA_REFERENCIA_MAIOR_OU_IGUAL_DATA_PARAM:
                    // Reads pAux[0] as the lower date limit.
                    return $"Data de Referência deve ser maior ou igual a {pAux[0]}";

                case CERRO_OPERACAO_LIQUIDADA_EM:
                    // There are two spaces before the date from pAux[0].
                    return $"Operação liquidada em  {pAux[0]}";

                case CERRO_DATA_BAIXA_MENOR_DATA_FECHAMENTO:
                    return $"Data da Baixa deve ser superior a data do fechamento contábil.";

                case CERRO_TEXTO_LIVRE_E_DE_PREENCIMENTO_OBRIGATORIO:
                    // The required field's name from pAux[0] begins the sentence.
                    return $"{pAux[0]} é de preenchimento obrigatório.";

                case CERRO_CODIGO_CLIENTE_DIF_CDDIR_TABPESSOA:
                    // Reads pAux[0] as the role named in the message.
                    return $"Código do {pAux[0]} para gravação na tabela de pessoas é diferente do informado na Cessão de Direitos.";
                case CERRO_CODIGO_CDDIR_TABPESSOA_NAOINFORMADO:
                    return $"Não foi informado nenhum cliente para gravação na tabela de pessoas";
                case CERRO_CRITICA_MOVIMENTO_FERIADO_ADM:
                    return $"Não é possível realizar movimentações nesta data.";

                case CERRO_BOLETO_SEM_REGISTRO_VALOR_LIMITE:
                    // The currency amount appears only in the text.
                    return $"O boleto não pode ser emitido, pois para boletos sem registro o valor do documento não pode ser igual ou superior a R$ 250.000,00.";

                case CERRO_CONVENIO_DESATIVADO:
                    // Reads pAux[0] as the agreement shown as inactive.
                    return $"Convênio {pAux[0]} não está ativo.";

                case CERRO_CONVENIO_NAO_LOCALIZADO:
                    return $"Convênio não localizado.";

                case CERRO_MOTIVO_OBRIGATORIO:
                    return $"Motivo de cancelamento é de preenchimento obrigatório.";

                case CERRO_PARCELA_SEM_MOVIMENTACAO_BX_EST:
                    return $"Operação não possui movimentação de baixa / estorno de parcela.";

                case CERRO_OPERACAO_POSSUI_MOV_POS_PRORROG:
                    return $"Operações possui movimentos efetuados após a prorrogação de vencimento.";
                case CERRO_OPERACAO_NAO_POSSUI_ESTORNO_PRORROG:
                    return $"Operação não possui movimentos de estorno ou de progrrogação de vencimento para cancelamento.";

                case CERRO_HISTORICO_FINANC_OBRIGATORIO:
                    return $"Histórico financeiro é de preenchimento obrigatório.";
                case CERRO_PARCELA_SEM_MOVIMENTACAO_DECONTO_RAP:
                    return $"Parcela sem movimento de Baixa antecipada com Desconto de RAP.";
                case CERRO_ULTIMA_PARCELA_MOVIMENTACAO_DECONTO_RAP:
                    // Reads pAux[0] as the instalment number.
                    return $"A parcela {pAux[0]} é a última parcela do contrato.  Para fazer o cancelamento, utilizar a rotina de Cancelamento de movimentação.";
                case CERRO_PARCELA_POSTERIOR_MOVIMENTADA_DECONTO_RAP:
                    return $"Não será possível efetuar o cancelamento. Para concluir o cancelamento, as movimentações posteriores devem ser canceladas.";
                case CERRO_PARCELA_MOVIMENTADA_DECONTO_RAP:
                    return $"Esta Parcela foi baixada como baixa antecipada com desconto de RAP. Utilizar a opção de cancelamento de baixa com desc. de RAP.";
                case CERRO_CRITICA_FILTRO_STATUS:
                    return $"Necessário escolher ao menos um filtro de status.";
                case CERRO_CRITICA_HIST_FIN_JA_UTILIZADO:
                    // Reads six entries and breaks the text with \r\n into lines for rule, control
                    // and validity period. An array shorter than six throws
                    // IndexOutOfRangeException.
                    return $"Histórico financeiro de baixa {pAux[0]} já utilizado na regra: \r\nRegra: {pAux[1]} - {pAux[2]} \r\nControle: {pAux[3]} \r\nVigência: {pAux[4]} até {pAux[5]}";
                case CERRO_CRITICA_CONTROLE_JA_EXISTE:
                    return $"Controle já existe para esse código.";
                case CERRO_DATA_ROTINA_NAO_SUPORTA_MOVIMENTACAO_SALDO_DEVEDOR:
                    return $"Esta Rotina não suporta movimentação(ões) em contrato(s) do tipo Saldo Devedor.";

                case CERRO_NAO_HA_AGENDAMENTOS_DISPONIVEIS:
                    return $"Não possui agendamentos com status 'Ativado' para Tipo de Serviço '{pAux[0]}'";

                case CERRO_BOLETO_INDEXADOR:
                    return $"Não é possível emitir boleto, pois o contrato é pós-fixado. Favor entrar em contato com a Central de Atendimento.";

                case CERRO_BOLETO_DIAS_ATRASO:
                    // Built by concatenation rather than interpolation, so the $ prefix has no
                    // effect. Null entries become empty text. With pAux {"3", "10/01", "60"} the
                    // first line reads "Parcela: 3 Vcto: 10/01 em atraso há mais de 60 dias.".
                    return $"Parcela: " + pAux[0] + " Vcto: " + pAux[1] + " em atraso há mais de " + pAux[2] + " dias. \n  Boleto para Pagamento não pode ser gerado. \n  Emitir Através do GV.";
                case CERRO_BOLETO_COM_REGISTRO_SEM_RETORNO:
                    return $"Não é possível emitir boleto com registro sem a confirmação do banco.";

                case CERRO_DIRETORIO_INVALIDO:
                    // Reads pAux[0] as the directory path in quotes.
                    return $"O diretório '{pAux[0]}' é inválido.";

                case CERRO_ORIGEMX_INVALIDA:
                    // Reads pAux[0] as the origin number.
                    return $"Origem {pAux[0]} não encontrada, inválida ou Usuário não possui direito de visualização!";

                case CERRO_VALOR_INSUFICIENTE_LIQUIDACAO:
                    return $"Valor Pago insuficiente para liquidação.";

                case CERRO_STATUS_ORIGEM_NAOLOCALIZADA:
                    // This case and CERRO_STATUS_ORIGEM_IGUAL read pAux[0] as the origin.
                    return $"A Origem {pAux[0]} informada para alteração de status não foi localizada.";

                case CERRO_STATUS_ORIGEM_PENDENTE:
                    return $"Há uma pendência para a Origem selecionada. Não será possível realizar a inclusão de um novo status até a efetivação dessa pendência.";

                case CERRO_STATUS_ORIGEM_EFETIVADO:
                    return $"O status atual da Origem selecionada já foi efetivado. Não será possível realizar a alteração.";

                case CERRO_STATUS_ORIGEM_IGUAL:
                    return $"A Origem {pAux[0]} já está no status informado para a alteração.";

                case CERRO_STATUS_MOTIVO_NAO_INFORMADO:
                    return $"Código do motivo de desativação não informado.";

                case CERRO_STATUS_MOTIVO_NAO_LOCALIZADO:
                    // Reads pAux[0] as the motive code.
                    return $"Motivo {pAux[0]} informado para desativação não localizado.";

                case CERRO_STATUS_DTINI_MENOR_DTSIST:
                    // This case and the next two read two dates, pAux[0] and pAux[1], in the order
                    // the sentence shows them.
                    return $"Data inicial ({pAux[0]}) não pode ser menor ou igual a data do sistema ({pAux[1]}).";

                case CERRO_STATUS_DTFIM_MENOR_DTSIST:
                    return $"Data final ({pAux[0]}) não pode ser menor ou igual a data do sistema ({pAux[1]}).";

                case CERRO_STATUS_DTFIM_MAIOR_DTINI:
                    return $"Data final ({pAux[0]}) deve ser maior ou igual a data inicial ({pAux[1]}).";

                case CERRO_DATA_REF_OBRIGATORIO:
                    return $"Data de referência é de preenchimento obrigatório.";

                case CERRO_COD_EXISTENTE:
                    // Reads pAux[0] as the code that already exists.
                    return $"Não foi possivel realizar o cadastro, Código {pAux[0]} já existe.";

                case CERRO_PARCELA_IVALIDA_SEM_MOVIMENTACAO:
                    return $"Parcela inválida ou sem movimentação.";

                case CERRO_OBRIGATORIEDADE_PESQUISA_CNI:
                    return $"Para realizar o levantamento, é obrigatorio o preenchimento do Empregador, CPF ou Operação.";

                case CERRO_NENHUMA_PARCELA_SELECIONADA:
                    return $"Nenhum parcela selecionada!";

                case CERRO_NENHUM_HIST_FINANC_BX_DEV_CONFIG:
                    return $"Nenhum Histórico Financeiro para Baixa de Devolução configurado.";

                case CERRO_CODIGO_TARIFA_OBRIGATORIO:
                    return $"Código da tarifa é de preenchimento obrigatório.";

                case CERRO_TARIFA_INEXISTENTE:
                    return $"Código de Tarifa não encontrado.";

                case CERRO_GERACAO_BOLETO_FATURA_NAO_IMPLEMENTADO_BANCO_COBRADOR_COM_REGISTRO:
                    return $"Não será possível gerar boleto de fatura para banco(s) cobrador(es) com registro.";

                case CERRO_CODIGO_INSTALACAO_INVALIDO:
                    return $"Código de instalação inválido.";

                case CERRO_FATURA_NAO_LOCALIZADA:
                    return $"Fatura não localizada para este contrato.";

                case CERRO_CRITICA_DIA_DA_SEMANA_NAO_UTIL:
                    // Reads pAux[0] as the weekday name.
                    return $"{pAux[0]} não é um dia da semana válido como um dia útil.";

                case CERRO_METODO_INDISPONIVEL:
                    return $"Metodo não disponivel para o usuário.";

                case CERRO_NAO_LOCALIZADA:
                    // Reads pAux[0] as the item not found.
                    return $"{pAux[0]} não localizada";

                case CERRO_PRODUTO_INEXISTENTE:
                    return $"Código de produto não existe.";

                case CERRO_HISTORICO_FINANC_NAO_CONFIG:
                    return $"Histórico financeiro não configurado para estorno automático.";

                default:
                    // Any code without a case, including CERRO_SEMERRO, gets this text with the
                    // numeric code appended. For example, 123 gives a message ending in "Código:
                    // 123".
                    return "Erro desconhecido. Favor contactar Nexoria Sistemas. Código: " + pCodErro;
            }
        }

        /// <summary>
        /// Returns true when fValor is acceptable: either it is empty (DateTime.MinValue) and
        /// fObrigatorio is false, or it lies between 1900-01-01 00:00:00 and 2079-06-06 23:59:59
        /// inclusive. An empty value with fObrigatorio true returns false. For example, (MinValue,
        /// true) gives false and (MinValue, false) gives true.
        /// </summary>
        public static bool ValidarSmallDate(DateTime fValor, bool fObrigatorio)
        {
            // Detects the empty value by comparing text from ToString, not DateTime values. Any
            // DateTime that prints the same as MinValue, such as one a few milliseconds after it,
            // counts as empty because the default format drops fractions of a second.
            if (fValor.ToString() != DateTime.MinValue.ToString() || !fObrigatorio)
            {
                // For a non-empty value, its own ToString is parsed back under the current culture
                // and replaces fValor. The parsed copy loses fractions of a second, so 2079-06-06
                // 23:59:59.5 parses to 23:59:59 and passes the upper bound. Both bounds are parsed
                // from fixed strings each time the method runs.
                if ((fValor.ToString() == DateTime.MinValue.ToString()) || (DateTime.TryParse(fValor.ToString(), out fValor) && fValor >= Convert.ToDateTime("1900-01-01 00:00:00") && fValor <= Convert.ToDateTime("2079-06-06 23:59:59")))
                {
                    return true;
                }
            }
            else
            {
                // Reached only when fValor is empty and the date is required.
                return false;
            }

            // Reached when a non-empty date fails to parse back or falls outside the range. For
            // example, a date on the day before 1900-01-01 returns false here.
            return false;
        }

        /// <summary>
        /// Raises the error for pCodErro without caller parameters. Its message can read only
        /// pAux[0] to pAux[2], each empty.
        /// </summary>
        public static void GerarErroCdc(int pCodErro)
        {
            // Three empty entries let messages that read up to pAux[2] build, with blanks where
            // the values would go. A code whose text reads pAux[3] or beyond, such as
            // CERRO_CRITICA_HIST_FIN_JA_UTILIZADO, makes DesErro throw IndexOutOfRangeException,
            // so the caller gets that instead of an ErroCDC.
            string[] lParams = new string[] { "", "", "" };
            // Never returns. The error is coded CERRO_EXCEPTION at the base; its Codigo is pCodErro.
            throw new ErroCDC(CERRO_EXCEPTION, DesErro(pCodErro, lParams)) { codigo = pCodErro };
        }
        /// <summary>
        /// Same as the overload above, but the caller's array is used for the message and also
        /// kept in the exception's Parametros. It must be non-null and long enough for the chosen
        /// code's message.
        /// </summary>
        public static void GerarErroCdc(int pCodErro, string[] pAux)
        {
            // DesErro runs before the exception object exists, so a message that fails to build
            // throws its own exception and no ErroCDC is raised. If it succeeds, codigo and
            // parametros are set by the object initializer after the constructor finishes.
            throw new ErroCDC(CERRO_EXCEPTION, DesErro(pCodErro, pAux)) { codigo = pCodErro, parametros = pAux };
        }
        /// <summary>
        /// Returns true only when pUF exactly matches one of the member names of TipoUF. The match
        /// is ordinal and case-sensitive, so letter case must agree. A null pUF matches no name and
        /// returns false. A numeric string does not match, because names are compared and the
        /// enum's numeric values are never consulted.
        /// </summary>
        public static bool ValidarUF(string pUF)
        {
            return Array.IndexOf(Enum.GetNames(typeof(TipoUF)), pUF) >= 0;
        }
    }
}
