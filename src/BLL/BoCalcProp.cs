/*
 * Turns proposal data (financing conditions, IOC rules, liberations, the expense policy and
 * commission rules) into settings on one shared CalcOper instance, then copies computed figures
 * from a CalcOper back into a Simulacao. The Parametrizar* methods all write into objCalcOper.
 * ParametrizarCondicoesFinanciamento should run before ParametrizarIOC, because the IOC rate
 * lookup reads objCalcOper.DtBase. ParametrizarDespesas rebuilds the expense and commission lists
 * on every call. On the TC recalculation path it also records which expense entry was altered or
 * appended and what TC amount must be returned, and PreencheResultado publishes those three values
 * with the results. The remaining helpers build their own calculation objects: the Price factor,
 * IOC per installment, and late-payment rates.
 */
using System;
using System.Collections.Generic;
using TELVOVIO.Modulos.DML;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.CalcOper.DAL;
using TELVOVIO.Calc;
using TELVOVIO.Util;
using static TELVOVIO.Modulos.DML.JDEnum;


namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Classe Proposta.
    /// </summary>
    public class BoCalcProp
    {
        #region Constantes
        /// <summary>
        /// Notional requested amount used only by CalcularFatorPrice. The factor is the computed
        /// installment divided by this constant, so an installment of 350000 gives a factor of
        /// 0.035. Because the amount is fixed, the factor does not depend on the real financed
        /// value.
        /// </summary>
        private const double C_VALORSOLPRICE = 10000000;
        #endregion

        #region Variáveis
        /// <summary>
        /// TC amount to be handed back after a recalculation neutralises a charged TC. Only
        /// ParametrizarDespesasRecalculoValidacaoTC resets it to 0 and sets it; the other expense
        /// paths leave the value an earlier call left. PreencheResultado copies it to
        /// Despesas.ValorTCASerDevolvido.
        /// </summary>
        private double valorTCASerDevolvido;
        /// <summary>
        /// Passed as the last argument of Datas.L_ClcCarencia when PreencheResultado derives the
        /// grace period. The constructor sets it to false; it is protected, so derived classes can
        /// change it.
        /// </summary>
        protected Boolean R_3060ANIV;			//Regra # 3060 - TipoBase(aniversário) para primeira parcela <- VARIAÇÃO [OPE]
        /// <summary>
        /// Shared calculation state that every Parametrizar* method writes into. Settings a later
        /// call skips keep the values left by an earlier call on the same instance, for example
        /// Dt1Vcto when the first due date is DateTime.MinValue, or Liberacoes when the liberation
        /// list is empty.
        /// </summary>
        protected TELVOVIO.Calc.CalcOper objCalcOper = new TELVOVIO.Calc.CalcOper();

        /// <summary>
        /// Position in objCalcOper.Despesa of the TC entry whose charge was zeroed or recomputed
        /// during a TC recalculation; -1 means none. It indexes the list as rebuilt by the last
        /// ParametrizarDespesas call.
        /// </summary>
        private int indiceDespesaTCAlterada = -1;
        /// <summary>
        /// Position of the TC entry appended because the policy has a TC item that the simulation
        /// lacked; -1 means none. Like the altered index and the amount to return, it is reset only
        /// at the start of the recalculation path.
        /// </summary>
        private int indiceDespesaTCIncluida = -1;
        #endregion


        #region Métodos

        #region Construtores

        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        public BoCalcProp()
        {
            R_3060ANIV = false;
        }

        #endregion
        #region Operações Internas

        /// <summary>
        /// Método para realizar a parametrização das condições de financimanento na classe do Calculo de Operação.
        /// </summary>
        protected void ParametrizarCondicoesFinanciamento(CondicoesFinanciamento pCondicoesFinanciamento)
        {
            //Atribui a data-base.
            objCalcOper.DtBase = pCondicoesFinanciamento.DataBase;

            //Atribui a data da primeira parcela.
            if (pCondicoesFinanciamento.Vencimento1oData != DateTime.MinValue)
                objCalcOper.Dt1Vcto = pCondicoesFinanciamento.Vencimento1oData;

            //Atibui a quantidade de parcelas.
            objCalcOper.QtdParc = pCondicoesFinanciamento.QuantidadeParcelas;

            //Atribui valor financiado.
            objCalcOper.VlrSol = pCondicoesFinanciamento.ValorFinanciado;

            // Lines above copy the base date, installment count and financed amount. A first due
            // date equal to DateTime.MinValue is not copied, so Dt1Vcto keeps its previous value.
            // For a variable flow each installment amount is read in order from FluxoParcelas;
            // VlrParc is still assigned afterwards from ValorParcela.
            if (pCondicoesFinanciamento.TipoFluxoParcela == TipoFluxoLeasing.Variavel)
            {
                // The array length comes from QuantidadeParcelas, not from FluxoParcelas, so
                // FluxoParcelas must hold at least that many entries. With 3 installments, entries
                // 0, 1 and 2 are read and any further entries are ignored.
                objCalcOper.VtVlrParc = new double[pCondicoesFinanciamento.QuantidadeParcelas];
                for (int i = 0; i < objCalcOper.VtVlrParc.Length; i++)
                {
                    objCalcOper.VtVlrParc[i] = pCondicoesFinanciamento.FluxoParcelas[i].ValorParcela;
                }
            }

            //Atribui valor da parcela.
            objCalcOper.VlrParc = pCondicoesFinanciamento.ValorParcela;

            //Atribui a taxa do Cliente.
            objCalcOper.TxJurosCL = pCondicoesFinanciamento.TaxaCliente;
        }

        /// <summary>
        /// Método para realizar a parametrização do IOC na classe do Calculo de Operação.
        /// </summary>
        protected void ParametrizarIOC(RegraIOF pRegraIoc, TipoPessoa pTpPessoa, double pValorFixo, double pPrIsentoIoc, double pPrIsentoIocAdic)
        {
            // The financing choice comes straight from the rule. A financed IOC forces Debitar to
            // Debita below whatever the rule says, so the rule's Debita flag matters only when the
            // IOC is not financed.
            objCalcOper.IOC.Financiar = pRegraIoc.IocRegra.Financia ? Financia.Financia : Financia.Nao_Financia;
            objCalcOper.IOC.PrIsentoIoc = pPrIsentoIoc;
            objCalcOper.IOC.PrIsentoIocAdic = pPrIsentoIocAdic;

            if (objCalcOper.IOC.Financiar == Financia.Financia)
                objCalcOper.IOC.Debitar = Debita.Debita;

            else
                objCalcOper.IOC.Debitar = pRegraIoc.IocRegra.Debita ? Debita.Debita : Debita.Nao_Debita;

            // ClienteFC is written only on the IOC element at index 0.
            objCalcOper.IOC[0].TpSist = ClSis.ClienteFC;

            // A positive fixed amount overrides the rule's type: TpIoc becomes ClValorFixo and the
            // amount is stored. Zero or a negative amount falls through to the mapping of the
            // rule's Tipo.
            if (pValorFixo > 0)
            {
                objCalcOper.IOC.TpIoc = ClIoc.ClValorFixo;
                objCalcOper.IOC.AtribuirValorIOC(pValorFixo);
            }
            else
            {

#pragma warning disable CS0618 // 'TipoIOC' is obsolete: 'Os tipos foram substituidos por propriedades. cfe classe regraioc'
                // Maps the obsolete TipoIOC one to one onto ClIoc, the same pairs
                // ConverterTipoIOCFICalcStatic uses. An unmapped value calls GerarErroAut with
                // CERRO_TIPO_IOC_INVALIDO and leaves TpIoc unassigned here.
                switch (pRegraIoc.Tipo)
                {
                    case TipoIOC.sempre:
                        objCalcOper.IOC.TpIoc = ClIoc.ClSempre;
                        break;
                    case TipoIOC.maior365:
                        objCalcOper.IOC.TpIoc = ClIoc.ClMaior365;
                        break;
                    case TipoIOC.menor60:
                        objCalcOper.IOC.TpIoc = ClIoc.ClMenor60;
                        break;
                    case TipoIOC.menor90:
                        objCalcOper.IOC.TpIoc = ClIoc.ClMenor90;
                        break;
                    case TipoIOC.menor120:
                        objCalcOper.IOC.TpIoc = ClIoc.ClMenor120;
                        break;
                    case TipoIOC.menor180:
                        objCalcOper.IOC.TpIoc = ClIoc.ClMenor180;
                        break;
                    case TipoIOC.valorfixo:
                        objCalcOper.IOC.TpIoc = ClIoc.ClValorFixo;
                        break;
                    case TipoIOC.NaoCalcular:
                        objCalcOper.IOC.TpIoc = ClIoc.ClNaoCalcular;
                        break;
                    default:
                        ErroAut.GerarErroAut(ErroAut.CERRO_TIPO_IOC_INVALIDO);
                        break;
                }
#pragma warning restore CS0618 // 'TipoIOC' is obsolete: 'Os tipos foram substituidos por propriedades. cfe classe regraioc'
            }

            // Passed by reference to the rate lookup; the value it holds afterwards is not read in
            // this method.
            CalcIOC.PmEmpr pmEmpresaPesquisada = CalcIOC.PmEmpr.PesquisaCodigoEmpresaConta;

            // An individual's rate goes into ParamIoc.AliqF and a company's into AliqJ; the other
            // slot is not written. Any other TipoPessoa reaches the final else, which raises
            // CERRO_TIPO_PESSOA_IOC_INVALIDO without setting TpFJ or a rate.
            if (pTpPessoa == TipoPessoa.PessoaFisica)
            {
                objCalcOper.IOC.TpFJ = CalcIOC.ClFJ.ClPesFisica;

                // The lookup takes the TpIoc and TpFJ set just before it and objCalcOper.DtBase,
                // so the financing conditions must already be applied or the rate is looked up for
                // a stale date. It also receives zero, an empty string and ParamIoc itself.
                objCalcOper.IOC.ParamIoc.AliqF = CalcIOC.L_ObterAlicotaIOC(objCalcOper.IOC.TpIoc,
                                                                                        objCalcOper.IOC.TpFJ,
                                                                                        objCalcOper.DtBase,
                                                                                        0,
                                                                                        "",
                                                                                        ref pmEmpresaPesquisada,
                                                                                        objCalcOper.IOC.ParamIoc);
            }

            else if (pTpPessoa == TipoPessoa.PessoaJuridica)
            {
                objCalcOper.IOC.TpFJ = CalcIOC.ClFJ.ClPesJuridica;

                objCalcOper.IOC.ParamIoc.AliqJ = CalcIOC.L_ObterAlicotaIOC(objCalcOper.IOC.TpIoc,
                                                                                        objCalcOper.IOC.TpFJ,
                                                                                        objCalcOper.DtBase,
                                                                                        0,
                                                                                        "",
                                                                                        ref pmEmpresaPesquisada,
                                                                                        objCalcOper.IOC.ParamIoc);
            }

            else ErroAut.GerarErroAut(ErroAut.CERRO_TIPO_PESSOA_IOC_INVALIDO);
        }

        /// <summary>
        /// Método para realizar a parametrização do CET na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarCET(TiposCalculoTxCetAm pTiposCalculoTxCetAm)
        {
            // Only Base360 maps to Base360; every other TiposCalculoTxCetAm value gives Base365.
            if (pTiposCalculoTxCetAm == TiposCalculoTxCetAm.Base360)
                objCalcOper.BaseClcCET = ClBaseClcJr.Base360;

            else
                objCalcOper.BaseClcCET = ClBaseClcJr.Base365;
        }

        /// <summary>
        /// Operação que invoca a parametrização das liberações na classe de calculo de Operação com parâmetro
        /// de refinanciamento falso
        /// </summary>
        protected void ParametrizarLiberacoes(Liberacoes pLiberacoes)
        {
            // Forwards with refinancing off, so no liberation is marked with TpBene.
            this.ParametrizarLiberacoes(pLiberacoes, false);
        }


        /// <summary>
        /// Método para realizar a parametrização das liberações na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarLiberacoes(Liberacoes pLiberacoes, bool pRefinanciamento)
        {
            // A null or empty list leaves objCalcOper.Liberacoes untouched, so liberations
            // configured by an earlier call on this instance remain.
            if (pLiberacoes != null && pLiberacoes.Count > 0)
            {
                // A new array each call, one slot per liberation, kept in the same order as
                // pLiberacoes.
                objCalcOper.Liberacoes = new Calc.Liberacao[pLiberacoes.Count];

                for (int i = 0; i < pLiberacoes.Count; i++)
                {
                    objCalcOper.Liberacoes[i].CodMov = pLiberacoes[i].HistoricoFinanceiro.Codigo;
                    // Net and gross liberation values both receive the same Valor; no deduction is
                    // applied here.
                    objCalcOper.Liberacoes[i].VlrLibLiq = pLiberacoes[i].Valor;
                    objCalcOper.Liberacoes[i].VlrLib = pLiberacoes[i].Valor;
                    // Only the first liberation is marked with TpBene "BC", and only when
                    // refinancing.
                    if (pRefinanciamento && i == 0)
                        objCalcOper.Liberacoes[i].TpBene = "BC";
                }
            }

        }

        /// <summary>
        /// Método que chama o método ParametrizarDespesas(.) varializando somente o parametro de PoliticaDespesa
        /// para tornar o parâmetro opcional.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesa, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento, string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase, ParametrosRegraTac pParamTacRegra, TipoDeOperacaoProposta pTipoDeOperacao)
        {
            // The ParametrizarDespesas overloads each fill one trailing argument with a default
            // and forward. Here pConfiguraComissao becomes true; later taxaRetorno becomes 0,
            // pCobrarTC_PAN false, pQtdBemFin -1, pRegrasComissao null and
            // pOperacoesOriginaisRenegociacao null.
            this.ParametrizarDespesas(pPoliticaDespesa, pProduto, pTabelaFinanciamento, pCodConvenio, pLiberacoes, pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra, true, pTipoDeOperacao);
        }

        /// <summary>
        /// Método que chama o método ParametrizarDespesas(.) varializando somente o parametro de PoliticaDespesa
        /// e Liberacoes para tornar o parâmetro opcional.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesa, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                         string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas,
                                         Cliente pCliente, DateTime pDtBase, ParametrosRegraTac pParamTacRegra, bool pConfiguraComissao, TipoDeOperacaoProposta pTipoDeOperacao)
        {

            // Default return rate for callers that do not supply one.
            double taxaRetorno = 0.0;
            this.ParametrizarDespesas(pPoliticaDespesa, pProduto, pTabelaFinanciamento, pCodConvenio, pLiberacoes, pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra,
                pConfiguraComissao, taxaRetorno, pTipoDeOperacao);
        }

        /// <summary>
        /// Método para realizar a parametrização das despesas na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesas, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                            string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase,
                                            ParametrosRegraTac pParamTacRegra, bool pConfiguraComissao, double taxaRetorno, TipoDeOperacaoProposta pTipoDeOperacao)
        {

            // Defaults pCobrarTC_PAN to false.
            this.ParametrizarDespesas(pPoliticaDespesas, pProduto, pTabelaFinanciamento, pCodConvenio, pLiberacoes,
                    pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra, pConfiguraComissao, taxaRetorno, false, pTipoDeOperacao);

        }

        /// <summary>
        /// Método para realizar a parametrização das despesas na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesas, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                            string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase,
                                            ParametrosRegraTac pParamTacRegra, bool pConfiguraComissao, double taxaRetorno, bool pCobrarTC_PAN, TipoDeOperacaoProposta pTipoDeOperacao)
        {

            // Defaults quantity to -1 and commission rules to null. Through this and the shorter
            // overloads no commission is configured, and a ValorFixoxQtdFixa item gets quantity
            // -1.
            this.ParametrizarDespesas(pPoliticaDespesas, pProduto, pTabelaFinanciamento, pCodConvenio, pLiberacoes,
                    pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra, pConfiguraComissao, taxaRetorno, pCobrarTC_PAN, pTipoDeOperacao, -1, null);
        }

        /// <summary>
        /// Método para realizar a parametrização das despesas na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesas, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                            string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase,
                                            ParametrosRegraTac pParamTacRegra, bool pConfiguraComissao, double taxaRetorno, bool pCobrarTC_PAN, TipoDeOperacaoProposta pTipoDeOperacao, int pQtdBemFin, RegrasComissao pRegrasComissao)
        {

            // Defaults the renegotiated original operations to null.
            this.ParametrizarDespesas(pPoliticaDespesas, pProduto, pTabelaFinanciamento, pCodConvenio, pLiberacoes,
                    pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra, pConfiguraComissao, taxaRetorno, pCobrarTC_PAN, pTipoDeOperacao, pQtdBemFin, pRegrasComissao, null);

        }

        /// <summary>
        /// Método para realizar a parametrização das despesas na classe de calculo de Operação.
        /// </summary>
        protected void ParametrizarDespesas(PoliticaDespesa pPoliticaDespesas, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                            string pCodConvenio, Liberacoes pLiberacoes, OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase,
                                            ParametrosRegraTac pParamTacRegra, bool pConfiguraComissao, double taxaRetorno, bool pCobrarTC_PAN, TipoDeOperacaoProposta pTipoDeOperacao, 
                                            int pQtdBemFin, RegrasComissao pRegrasComissao, OperacoesOriginaisRenegociacao pOperacoesOriginaisRenegociacao)
        {

            // Both lists are emptied first, so each call rebuilds expenses and commissions from
            // scratch. Indices recorded later point into this rebuilt list.
            objCalcOper.Despesa.Clear();
            // Commissions are rebuilt before the branch choice, so the recalculation and
            // ignore-policy paths keep them too.
            objCalcOper.Comissao.Clear();

            //Uma comissão por regra de comissão recebida; a faixa que a regra não tem fica sem filtro.
            if (pConfiguraComissao && pRegrasComissao != null)
            {
                // One TpDspCms per rule, added in the rules' order.
                foreach (RegraComissao v_regraComissao in pRegrasComissao)
                {
                    ParamCalcComi v_paramComi = new ParamCalcComi();
                    v_paramComi.CodCom = v_regraComissao.CodigoComissionado;
                    v_paramComi.CodCms = v_regraComissao.CodigoRegra;
                    v_paramComi.ItemCms = v_regraComissao.SeqRegra;
                    v_paramComi.CtrlCms = v_regraComissao.SeqTipoCalculo;
                    v_paramComi.CodigoBackOffice = v_regraComissao.Backoffice.Codigo;
                    // The calculation type goes through two steps: the enum's description text,
                    // then that text into the calculation code via RetornaTpCalcCms. The base type
                    // instead uses the enum's underlying char value as a one-character string.
                    v_paramComi.SiglaTpClcCms = UtilModulos.RetornarDescricaoEnum(v_regraComissao.TipoCalculo);
                    v_paramComi.TpClcCms = EmnuToStrCms.RetornaTpCalcCms(v_paramComi.SiglaTpClcCms);
                    v_paramComi.TpBaseClc = EmnuToStrCms.RetornaTpBaseClc(((char)v_regraComissao.TipoValorBaseCalculo).ToString());
                    v_paramComi.VlrPrc = v_regraComissao.ValorPercParaCalculo;
                    v_paramComi.VlrDeduc = v_regraComissao.ValorDeducao;
                    v_paramComi.CodMov = v_regraComissao.CodigoMovimentacao;
                    v_paramComi.TipoPercVlrLibConfTxMax = v_regraComissao.TipoPercVlrLibConfTxMax;
                    // Copies as many bands as both sides allow. Five rule bands with three Faixa
                    // slots copy the first three; two rule bands leave the remaining slots as the
                    // new ParamCalcComi had them.
                    for (int i = 0; i < v_regraComissao.Faixas.Count && i < v_paramComi.Faixa.Length; i++)
                    {
                        v_paramComi.Faixa[i].TpFilt = EmnuToStrCms.RetornaTpFiltro(((char)v_regraComissao.Faixas[i].TipoFiltro).ToString());
                        v_paramComi.Faixa[i].FxIni = v_regraComissao.Faixas[i].Fxini;
                        v_paramComi.Faixa[i].FxFim = v_regraComissao.Faixas[i].Fxfim;
                    }
                    // Each commission gets its own empty RegraPoliticaDespesa; the policy fields
                    // PreencheResultado reads from it are not filled here.
                    objCalcOper.Comissao.addCalcDesp(new TpDspCms(objCalcOper, v_paramComi, new RegraPoliticaDespesa()));
                }
            }

            //  Atendimento a requisição #49391. Na despesa TC, quanto o usurário cancela a liberação e calcula de novo, o valor da TC deve ser recalculado, 
            //  pois o sistema estava mantendo o valor da TC antigo.
            //  A definição do Analista foi tratar este caso como uma situação de ajuste das despesas durante a simulação.
            //  O sistema irá ignorar a regra de cobrança pela política de despesa, e todas as despesas retornadas durante o recálculo
            //  devem ser calculadas pelo seu valor fixo.
            if (pDespesas.RecalculoValidacaoTC)
            {
                // Commissions are already configured at this point. The expense list comes
                // entirely from the recalculation method, and the return skips the policy dispatch
                // below.
                ParametrizarDespesasRecalculoValidacaoTC(pPoliticaDespesas, pProduto, pTabelaFinanciamento,
                    pOrigens, pDespesas, pCliente, pDtBase, pParamTacRegra);
                return;
            }

            //Tratamento usado atualmente somente para a proposta de atualizacao cadastral, pois ela nao deve usar a 
            //politica de despesas para o calculo. Ate hoje ela esta usando a taxa setada na pagina STIP170 ou no Display das
            //Despesas STIP025.
            if (pDespesas.IgnoraDespesaPolitica)
            {
                // Each simulation expense becomes a fixed-amount entry that keeps its own debit
                // and financing flags; the policy is not consulted. Every item must be a
                // DespesaPadrao, because several fields are read through a cast.
                for (int i = 0; i < pDespesas.Count; i++)
                {
                    RegraPoliticaDespesa v_regra = new RegraPoliticaDespesa();

                    // Appending and then taking Count - 1 gives the index of the entry just added.
                    objCalcOper.Despesa.Add(new Calc.Despesa(objCalcOper, (pDespesas[i].Debita) ? Debita.Debita : Debita.Nao_Debita, (pDespesas[i].Financia) ? Financia.Financia : Financia.Nao_Financia));
                    int v_novoindice = objCalcOper.Despesa.Count - 1;
                    // The calculation gets an empty rule; the identifying fields are then written
                    // onto the entry's RegraPolitica.
                    objCalcOper.Despesa[v_novoindice].addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(pDespesas[i].Valor, v_regra));
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.Codigo = pDespesas[i].Codigo;
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.Item = pDespesas[i].Item;
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.Grupo = pDespesas[i].Grupo;
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.ItemControle = ((DespesaPadrao)(pDespesas[i])).ItemControle;
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.Tipo = pDespesas[i].TipoDespesa.Codigo;
                    // Both the current and the original calculation types are kept, so the results
                    // still report the expense's types even though the amount is computed as a
                    // fixed value.
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoCalculo = JDEnum.ConverterTipoCalculo(((DespesaPadrao)(pDespesas[i])).TipoCalculo);
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(((DespesaPadrao)(pDespesas[i])).TipoCalculoOriginal);
                    objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoIntervaloCobranca = (int)((DespesaPadrao)(pDespesas[i])).TipoIntervaloCobranca;
                }

                // Stops here so the policy-driven dispatch below does not add a second set of
                // entries.
                return;
            }

            //Parametrizacao normal, utilizando as despesas e a politica de despesa.
            int v_indicedespesaliberacoes = 0;

            // The normal path makes one pass per policy item, in policy order. An item is added
            // when the client is missing, the CPF/CNPJ number is empty, or ValidarCobrancaDespesa
            // returns true. That method returns false for the five TC types, so for a client with
            // a number the TC items get no entry on this path.
            for (int i = 0; i < pPoliticaDespesas.Itens.Count; i++)
            {
                // Created anew for every policy item, so it starts empty in each pass.
                HistoricosFinanceiros v_historicosTipoDocLib = new HistoricosFinanceiros();

                //Valida o intervalo de cobranca do item da politica.
                if (pCliente == null || string.IsNullOrEmpty(pCliente.CpfCnpj.Numero)
                    || ValidarCobrancaDespesa(pPoliticaDespesas.Itens[i].TipoCalculo, pCliente.CpfCnpj, pPoliticaDespesas.Itens[i].IntervaloCobranca, pDtBase))
                {
                    // Rule describing the policy item. It is handed to whatever calculation object
                    // is attached, and its limiting component is always COPR.
                    RegraPoliticaDespesa v_regra = new RegraPoliticaDespesa();

                    //Regra da Politica.
                    v_regra.Codigo = pPoliticaDespesas.Codigo;
                    v_regra.Tipo = pPoliticaDespesas.Itens[i].TipoDespesa.Codigo;
                    v_regra.Descricao = pPoliticaDespesas.Itens[i].TipoDespesa.Descricao;
                    v_regra.Item = pPoliticaDespesas.Itens[i].Item;
                    // The group goes from the expense group enum through ConverterTipoGrupoDespesa
                    // and then Convert.ToInt32.
                    v_regra.Grupo = Convert.ToInt32(JDEnum.ConverterTipoGrupoDespesa(pPoliticaDespesas.Itens[i].TipoDespesa.GrupoDespesa));
                    v_regra.ItemControle = pPoliticaDespesas.Itens[i].Controle;
                    v_regra.ValorMinimo = pPoliticaDespesas.Itens[i].ValorMinimo;
                    v_regra.ValorMaximo = pPoliticaDespesas.Itens[i].ValorMaximo;
                    v_regra.LimitadoA = TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR;
                    v_regra.ValorLimitadoInicial = pPoliticaDespesas.Itens[i].ValorLimitadoInicial;
                    v_regra.ValorLimitadoFinal = pPoliticaDespesas.Itens[i].ValorLimitadoFinal;
                    // Captured before the override below, so the rule keeps the policy's type even
                    // when the item is switched to ValorFixo.
                    v_regra.TipoCalculo = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[i].TipoCalculo);
                    v_regra.TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[i].TipoCalculo);
                    v_regra.Exibe = (int)pPoliticaDespesas.Itens[i].Exibe;
                    v_regra.AlteraDespesa = (char)pPoliticaDespesas.Itens[i].AlteraDespesa;
                    v_regra.PermiteIsentar = pPoliticaDespesas.Itens[i].PermiteIsentar;
                    v_regra.TipoIntervaloCobranca = (int)pPoliticaDespesas.Itens[i].TipoIntervaloCobranca;

                    //Procura a despesa aplicada em cima da politica, para verificar se ela esta isenta e caso afirmativo, tira o calculo
                    //e o valor que ele representa da despesa.
                    int v_indicePolitica = -1;
                    // Looks up the simulation expense with the same policy code and item; -1 means
                    // the user has no expense for this item.
                    if (pDespesas != null)
                    {
                        v_indicePolitica = pDespesas.PesquisaDespesa(v_regra.Codigo,
                                                                      v_regra.Item);

                        // Only a matching expense that is not exempt overrides the calculation. An
                        // exempt one keeps the policy's calculation but its entry is flagged
                        // Isentar below.
                        if (v_indicePolitica >= 0
                            && pDespesas[v_indicePolitica].Isentar == false)
                        {
                            //Se a despesa manipulada tem valor definido para ela e a despesa nao eh isenta, manipulamos a regra
                            //da politica de despesa apenas durante a simulacao, para que o calculo da despesas utilize esse valor
                            //fixo definido.
                            pPoliticaDespesas.Itens[i].Valor = pDespesas[v_indicePolitica].Valor;
                            // The item in pPoliticaDespesas is overwritten, so the ValorFixo
                            // branch below uses the simulation's amount. Example: a policy item of
                            // 2% of gross, where the user entered 150, is calculated as a fixed
                            // 150.
                            pPoliticaDespesas.Itens[i].TipoCalculo = TipoCalculoDespesa.ValorFixo;
                        }
                    }

                    // The entry is appended with no debit and no financing, and
                    // ConfiguraFinanciaDebita then applies the item's flags. Because it is added
                    // before the type dispatch, types that attach no calculation still leave an
                    // entry in the list.
                    objCalcOper.Despesa.Add(new Calc.Despesa(objCalcOper, Debita.Nao_Debita, Financia.Nao_Financia));
                    // Reference to the entry just appended; every calculation below attaches to
                    // it.
                    Calc.IDespesa v_despesaCalcOper = objCalcOper.Despesa[objCalcOper.Despesa.Count - 1];



                    //Colocar a despesa como isenta, para impedir que o valor da mesma entre no calculo do CET.
                    if (v_indicePolitica >= 0)
                    {
                        // Copied only when a matching simulation expense exists; otherwise Isentar
                        // keeps the value the new Despesa was given.
                        v_despesaCalcOper.Isentar = pDespesas[v_indicePolitica].Isentar;
                    }

                    //Configura os campos Financia e Debita da despesa.
                    ConfiguraFinanciaDebita(pPoliticaDespesas.Itens[i], v_despesaCalcOper);

                    #region Configura Impostos

                    // Tax-type items keep their entry, with financing flags set, but get no
                    // calculation.
                    if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.CalculoImpostos_IOF_TAC_CPMF)
                        continue;

                    #endregion

                    #region Valor Fixo

                    //Valores fixos para despesas.
                    if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo)
                    {
                        // The fixed amount is built with COPR and the item's ValorLimitadoInicial
                        // and ValorLimitadoFinal as its limiting component and range.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR, v_regra.ValorLimitadoInicial, v_regra.ValorLimitadoFinal, v_regra));
                    }

                    #endregion

                    #region Valor Fixo Eventual

                    //Valores fixos eventuais para despesas.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixoEventual)
                    {
                        // Built exactly like ValorFixo; the two types differ only in the
                        // TipoCalculo recorded in the rule.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR, v_regra.ValorLimitadoInicial, v_regra.ValorLimitadoFinal, v_regra));
                    }

                    #endregion

                    #region Percentual Financiamento x Quantidade de Parcelas

                    //Calcula cobrando uma porcentagem sobre o valor do financiado x quantidade de parcelas.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.VlrFinanciamento_X_QtdeParcelas)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrFinxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Percentual Bruto sobre o Prazo

                    //Calcula cobrando uma porcentagem sobre o valor bruto do contrato.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.VlrBrutoxPrazo)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrBrtxPrazo(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Percentual do Valor Financiado

                    //Calcula cobrando uma porcentagem sobre o valor do financiado.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.PorcentagemValorFinanciado)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.OPERACAO, v_regra));

                    #endregion

                    #region Percentual do Valor Liberado X Parcelas

                    //Calcular valor da operacao(M) X Quantidade de parcelas(UT) X Taxa definida (AZ)
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.Porcentagem_do_VlrLibXQtdeParcelas)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrLibxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Percentual do Valor Principal (Financiado - CFO)

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.CalcTxVlrPrincipal)
                    {
                        // The percentage types differ only in the component they apply to:
                        // OPERACAO for the financed-value percentage and the percentage of the
                        // operation value, PRINC for the two principal percentages, and COPR for
                        // the gross and printed-form percentages. VlrFinanciamento_X_QtdeParcelas
                        // and Porcentagem_VlrFinanciado_X_QtdeParcelas share CalcTxVlrFinxQtdParc.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor,TELVOVIO.Calc.CalcUtil.ComponentesCalc.PRINC, v_regra));
                    }
                    #endregion

                    #region Percentual do Valor Bruto

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.PorcentagemValorBruto)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR, v_regra));
                    #endregion

                    #region Percentual Bruto X Prazo

                    //Calcular valor da operacao(BruoPrBen) X Quantidade de parcelas(UT) X Taxa definida (AZ)
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.Porcentagem_do_VlrBrutoXPrazo)
                    {
                        // Gross value times installment count times the item's rate, computed by
                        // CalcTxVlrBrutoxQtdParc from the entry's DadosCalc.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrBrutoxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));
                    }

                    #endregion

                    #region Percentual Valor Operacao X Quantidade Parcelas

                    //Calcula cobrando uma porcentagem sobre o valor da operacao x quantidade de parcelas.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.Porcentagem_VlrOperacao_X_QtdeParcelas)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrOpCzxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Percentual VFC X QtdParc

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.Porcentagem_VlrFinanciado_X_QtdeParcelas)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcTxVlrFinxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Valor Fixo X QtdParc

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo_X_QtdeParcelas)
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcVlrFixoxQtdParc(v_despesaCalcOper.DadosCalc, pPoliticaDespesas.Itens[i].Valor, v_regra));

                    #endregion

                    #region Despesa de Tarifa de Cadastro TC

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo_TC)
                        ConfigurarDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                            v_regra, pParamTacRegra, v_despesaCalcOper, pPoliticaDespesas.Itens[i]);

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo_TC_Tabela_Sintetico)
                        ConfigurarDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                            v_regra, pParamTacRegra, v_despesaCalcOper, pPoliticaDespesas.Itens[i]);

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo_TC_Regra)
                        ConfigurarDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                            v_regra, pParamTacRegra, v_despesaCalcOper, pPoliticaDespesas.Itens[i]);

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixo_TC_Regra_Analitica)
                        ConfigurarDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                            v_regra, pParamTacRegra, v_despesaCalcOper, pPoliticaDespesas.Itens[i]);

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.PorcentagemValorBruto_TC)
                        ConfigurarDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                            v_regra, pParamTacRegra, v_despesaCalcOper, pPoliticaDespesas.Itens[i]);

                    #endregion

                    #region Tarifas de Cadastro(Liberacao não é do tipo normal)

                    //Para as despesas que nao sao do tipo normal, os registros estao inseridos em duplicidade na tabela principal e
                    //na tabela historicofinanceiro com, mesma regra e item, por isso esse tratamento. 
                    //A correcao nao eh feita na tabela principal, pois impacta em funcionalidades criticas.
                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.TarifaCadastroLiberacaoNaoNormal)
                    {
                        // Without liberations, or when the item's eligibility does not use the
                        // liberation type, the entry stays in the list with no calculation.
                        if (pLiberacoes != null)
                        {
                            if (pPoliticaDespesas.Itens[i].Elegibilidade.UtilizaTipoLiberacao)
                            {
                                // Clears the collection when no item has been handled yet or the
                                // item number differs from the one last recorded.
                                if (v_indicedespesaliberacoes == 0 || v_indicedespesaliberacoes != v_regra.Item)
                                {
                                    v_historicosTipoDocLib.Clear();
                                }

                                //Adiciona se tiver so o registro principal.
                                if (v_historicosTipoDocLib.Count == 0)
                                {
                                    // Collects, in liberation order, the financial histories whose
                                    // document type equals the item's eligible liberation type.
                                    for (int j = 0; j < pLiberacoes.Count; j++)
                                    {
                                        if (pPoliticaDespesas.Itens[i].Elegibilidade.Liberacao == pLiberacoes[j].HistoricoFinanceiro.TipoDocumento)
                                            v_historicosTipoDocLib.Add(pLiberacoes[j].HistoricoFinanceiro);
                                    }
                                    //Implementa a regra implicita onde o valor da liberacao principal eh o valor a ser considerado
                                    //na hora de somar as liberacoes
                                    HistoricosFinanceiros v_nova = new HistoricosFinanceiros();
                                    // With no liberation of the document type there is no
                                    // principal liberation to take.
                                    if (v_historicosTipoDocLib.Count > 0)
                                    {
                                        // The first match is taken as the principal liberation and
                                        // moved out of the collected list; with no match both
                                        // lists stay empty.
                                        v_nova.Add(v_historicosTipoDocLib[0]);
                                        v_historicosTipoDocLib.RemoveAt(0);
                                    }

                                    double v_valordespesa = 0;

                                    // This path attaches a fixed amount of zero to the entry.
                                    v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(v_valordespesa, v_regra));
                                    // Remembers the item number so the next pass can tell whether
                                    // it belongs to the same item.
                                    v_indicedespesaliberacoes = v_regra.Item;
                                }

                                else
                                    v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(SomaTarifasHistFin(pLiberacoes), v_regra));
                            }
                        }
                    }
                    #endregion

                    #region Valor Fixo Sem Cobranca Configurado Como Percentual Sobre QtdParc

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixoSemCobranca_ConfiguradoPerSobreQtdParc)
                    {
                        // Kept in the list with a zero fixed amount, so the expense is shown but
                        // not charged.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                    }

                    #endregion

                    #region Tarifa de Cadastro - Imposto -> Nao calcular

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.TarifaCadastro_Imposto_NadaCalcular)
                    {
                        // Zero fixed amount, like the other TC tariff variants that are not
                        // calculated here.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                    }

                    #endregion

                    #region Tarifa de Cadastro - Valor Fixo Complementar

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.TarifaCadastro_ValorFixoComplementar)
                    {
                        // Zero fixed amount; the entry carries only the rule.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                    }

                    #endregion

                    #region Tarifa de Cadastro - Imposto -> Valor Fixo Complementar

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.TarifaCadastro_Imposto_ValorFixoComplementar)
                    {
                        // Zero fixed amount.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                    }

                    #endregion

                    #region Valor fixo do item JA QUANTIDADE FIXA

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorFixoxQtdFixa)
                    {
                        // The quantity comes from pQtdBemFin, which the shorter overloads set to
                        // -1.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcVlrFixoxQtdFixa(pPoliticaDespesas.Itens[i].Valor, pQtdBemFin, v_regra));
                    }

                    #endregion

                    #region Valor Porcentagem de lanamento financeiro anterior

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.TarifaFormaImpresso)
                    {
                        // Percentage over the COPR component, the same construction as
                        // PorcentagemValorBruto.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR, v_regra));
                    }

                    #endregion

                    #region Valor Porcentagem do valor Principal

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorPorcentagem_do_ValorPrincipal)
                    {
                        // Percentage over the principal component, the same construction as
                        // CalcTxVlrPrincipal.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.PRINC, v_regra));
                    }

                    #endregion

                    #region Valor Porcentagem do valor da operação

                    else if (pPoliticaDespesas.Itens[i].TipoCalculo == TipoCalculoDespesa.ValorPorcentagem_do_ValorOperacao)
                    {
                        // Percentage over the operation component, the same construction as
                        // PorcentagemValorFinanciado.
                        v_despesaCalcOper.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pPoliticaDespesas.Itens[i].Valor, TELVOVIO.Calc.CalcUtil.ComponentesCalc.OPERACAO, v_regra));
                    }

                    #endregion

                    #region E no erro ainda tem um else. Nao usem

                    else
                    {
                        // Any other calculation type raises
                        // CERRO_DESPESA_TIPO_CALCULO_NAO_SUPORTADO with the enum's numeric value
                        // as the message argument; the entry is already in the list.
                        ErroAut.GerarErroAut(ErroAut.CERRO_DESPESA_TIPO_CALCULO_NAO_SUPORTADO, new String[] { ((int)pPoliticaDespesas.Itens[i].TipoCalculo).ToString() });
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Rebuilds the expense list from the simulation's own expenses as fixed amounts and
        /// handles only the first TC expense specially. The TC is zeroed (recording the amount to
        /// return) when the policy has no TC item, or when a client is present, since
        /// ValidarCobrancaDespesa is false for TC types. With no client, the TC keeps its amount,
        /// or is rebuilt from the policy's TC calculation when it was zero. A policy TC item
        /// missing from the simulation is appended at the end. Example: expenses [A=10, TC=25],
        /// policy with a TC item and a client present: entry 1 becomes 0, the altered index is 1
        /// and 25 is to be returned.
        /// </summary>
        protected void ParametrizarDespesasRecalculoValidacaoTC(PoliticaDespesa pPoliticaDespesas, Produto pProduto, TabelaFinanciamento pTabelaFinanciamento,
                                            OrigensAuxiliares pOrigens, DespesasBase pDespesas, Cliente pCliente, DateTime pDtBase,
                                            ParametrosRegraTac pParamTacRegra)
        {
            // Reset first so PreencheResultado reports only this run's outcome.
            indiceDespesaTCAlterada = -1;
            indiceDespesaTCIncluida = -1;
            this.valorTCASerDevolvido = 0;

            //Procura a despesa TC na politica
            int indicePoliticaDespesaTC = -1;
            // Only the first TC item in the policy is used; later TC items are ignored.
            for (int i = 0; i < pPoliticaDespesas.Itens.Count; i++)
            {
                if (VerificaTipoDespesaTC(pPoliticaDespesas.Itens[i].TipoCalculo))
                {
                    indicePoliticaDespesaTC = i;
                    break;
                }
            }

            //percorre toda a lista de despesas da simulacao
            int indiceDespesaTC = -1;
            // Every simulation expense, TC or not, gets one entry in the same order, so entry
            // positions match the simulation's expense positions.
            for (int i = 0; i < pDespesas.Count; i++)
            {
                RegraPoliticaDespesa v_regra = new RegraPoliticaDespesa();
                objCalcOper.Despesa.Add(new Calc.Despesa(objCalcOper, (pDespesas[i].Debita) ? Debita.Debita : Debita.Nao_Debita,
                                                                      (pDespesas[i].Financia) ? Financia.Financia : Financia.Nao_Financia));
                // Only the first expense of a TC type gets special handling; once it is seen,
                // later TC expenses fall to the plain fixed-value branch.
                int v_novoindice = objCalcOper.Despesa.Count - 1;

                //Trata a despesa TC
                if (VerificaTipoDespesaTC(((DespesaPadrao)(pDespesas[i])).TipoCalculo) && indiceDespesaTC == -1)
                {
                    //Habilita a validação da TC na politica, se ela existir
                    if (indicePoliticaDespesaTC >= 0)
                    {
                        // Without a client the TC is charged, as in the normal policy path.
                        if (pCliente != null && !ValidarCobrancaDespesa(((DespesaPadrao)(pDespesas[i])).TipoCalculo, pCliente.CpfCnpj,
                                                    pPoliticaDespesas.Itens[indicePoliticaDespesaTC].IntervaloCobranca, pDtBase))
                        {
                            //valida se esta despesa existia na simulacao anterior
                            //Se nao estiver cobrando mais o valor da TC por conta da validacao de intervalo de cobranca, entao
                            //a despesa sera neutralizada pela politica.
                            //Mas antes disso, eh necessario que a despesa original seja devolvida com o mesmo valor
                            //Neste caso, eh preciso atualizar as informacoes da despesa para seja devolvida na mesma consulta
                            //9 - Necessita devolver a despesa
                            //11 - Necessita de cancelar liberacao manual
                            //12 - Necessita forcar o recalculo advindo desse cancelamento
                            //10 - Atualiza informacoes da despesa.
                            if (pDespesas[i].Valor > 0)
                            {
                                // Recorded only when the previous TC carried a positive amount; a
                                // TC that was already zero is zeroed without being flagged.
                                indiceDespesaTCAlterada = v_novoindice;
                                //Atualiza o valor a ser devolvido, para avisar no CO510 que esse mesmo valor deve voltar na sessao ja
                                //que a cobranca TC esta isenta, por conta do intervalo.
                                this.valorTCASerDevolvido = pDespesas[i].Valor;
                            }

                            //Calcula a despesa original com o valor 0(TC isenta por conta da validacao de intervalo).
                            objCalcOper.Despesa[v_novoindice].addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                        }
                        else
                        {
                            //se for cobrar a despesa na nova simulacao, calcula com o valor da despesa original
                            if (pDespesas[i].Valor > 0)
                            {
                                // With no client the TC is charged, and a positive previous amount
                                // is kept as a fixed value.
                                objCalcOper.Despesa[v_novoindice].addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(pDespesas[i].Valor, v_regra));
                            }
                            else
                            {
                                // A zero previous TC is flagged as altered and recomputed from the
                                // policy's TC calculation, with a rule rebuilt from that policy
                                // item.
                                indiceDespesaTCAlterada = v_novoindice;
                                //Caso o valor da despesa TC esteja zerada, entao significa que na simulacao anterior a despesa TC
                                //estava configurada como 'Valor Fixo Eventual', preciso atualizar a sua descricao e o tipo
                                //da despesa, para que o componente no Web mostre o campo de TC para edicao.
                                v_regra.Codigo = pPoliticaDespesas.Codigo;
                                // The same field mapping the normal policy path uses, taken here
                                // from the policy's TC item instead of the current expense.
                                v_regra.Tipo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.Codigo;
                                v_regra.Descricao = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.Descricao;
                                v_regra.Item = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Item;
                                v_regra.Grupo = Convert.ToInt32(JDEnum.ConverterTipoGrupoDespesa(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.GrupoDespesa));
                                v_regra.ItemControle = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Controle;
                                v_regra.ValorMinimo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorMinimo;
                                v_regra.ValorMaximo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorMaximo;
                                v_regra.LimitadoA = TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR;
                                v_regra.ValorLimitadoInicial = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorLimitadoInicial;
                                v_regra.ValorLimitadoFinal = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorLimitadoFinal;
                                v_regra.TipoCalculo = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo);
                                v_regra.TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo);
                                v_regra.Exibe = (int)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Exibe;
                                v_regra.AlteraDespesa = (char)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].AlteraDespesa;
                                v_regra.PermiteIsentar = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].PermiteIsentar;
                                v_regra.TipoIntervaloCobranca = (int)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoIntervaloCobranca;

                                //Calcula a despesa zerada de acordo com o calculo original
                                ConfigurarDespesaTC(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                                    v_regra, pParamTacRegra, objCalcOper.Despesa[v_novoindice], pPoliticaDespesas.Itens[indicePoliticaDespesaTC]);

                            }
                        }
                    }
                    else
                    {
                        //neutraliza a despesa TC, se ela nao existir na nova politica, por conta do calculo do CET.
                        //Mas antes disso, eh necessario que a despesa original seja devolvida com o mesmo valor
                        //Neste caso, eh preciso atualizar as informacoes da despesa para seja devolvida na mesma consulta
                        //9 - Necessita devolver a despesa
                        //11 - Necessita de cancelar liberacao manual
                        //12 - Necessita forcar o recalculo advindo desse cancelamento
                        //10 - Atualiza informacoes da despesa.
                        if (pDespesas[i].Valor > 0)
                        {
                            indiceDespesaTCAlterada = v_novoindice;
                            //Atualiza o valor a ser devolvido, para avisar no CO510 que esse mesmo valor deve voltar na sessao ja
                            //que a cobranca TC esta isenta, por conta da politica nao ser mais cobrada.
                            this.valorTCASerDevolvido = pDespesas[i].Valor;
                        }

                        //Calcula a despesa original com o valor 0(TC isenta por conta da validacao de intervalo).
                        objCalcOper.Despesa[v_novoindice].addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, v_regra));
                    }
                    // Marks that the simulation's TC was found, which suppresses the append step
                    // after the loop.
                    indiceDespesaTC = i;
                }
                else
                {
                    //para todas as despesas que nao for a TC, apenas calcula o valor da despesa original
                    objCalcOper.Despesa[v_novoindice].addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(pDespesas[i].Valor, v_regra));
                }

                // Runs for every entry, after its calculation is attached, and copies identifiers
                // and types from the simulation expense onto the entry's RegraPolitica.
                objCalcOper.Despesa[v_novoindice].RegraPolitica.Codigo = pDespesas[i].Codigo;
                objCalcOper.Despesa[v_novoindice].RegraPolitica.Item = pDespesas[i].Item;
                objCalcOper.Despesa[v_novoindice].RegraPolitica.Grupo = pDespesas[i].Grupo;
                objCalcOper.Despesa[v_novoindice].RegraPolitica.ItemControle = ((DespesaPadrao)(pDespesas[i])).ItemControle;
                objCalcOper.Despesa[v_novoindice].RegraPolitica.Tipo = pDespesas[i].TipoDespesa.Codigo;
                objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoCalculo = JDEnum.ConverterTipoCalculo(((DespesaPadrao)(pDespesas[i])).TipoCalculo);
                objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(((DespesaPadrao)(pDespesas[i])).TipoCalculoOriginal);
                objCalcOper.Despesa[v_novoindice].RegraPolitica.TipoIntervaloCobranca = (int)((DespesaPadrao)(pDespesas[i])).TipoIntervaloCobranca;
            }

            //Caso a politica tenha uma despesa TC e ela nao exista na simulacao, por exemplo, a TC foi retirada da Politica,
            //sera preciso adicionar a despesa na simulacao, para que aparece o campo de cobrar TC na primeira parcela.
            if (indicePoliticaDespesaTC >= 0 && indiceDespesaTC == -1)
            {
                //out of index, porque a despesa TC nao foi localizada na simulacao, o tipo da despesa
                //sempre sera "ValorFixo_TC". Inclusive o tipo TC, que na politica eh 'Valor Fixo Eventual', passa a ser TC.
                objCalcOper.Despesa.Add(new Calc.Despesa(objCalcOper, (pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Debita) ? Debita.Debita : Debita.Nao_Debita,
                                                                      (pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Financia) ? Financia.Financia : Financia.Nao_Financia));
                // Index of the appended entry, whose debit and financing come from the policy's TC
                // item.
                int v_novoindice2 = objCalcOper.Despesa.Count - 1;
                // The rule is built inline from the policy's TC item with the same mapping as the
                // normal path, and the policy's TC calculation type picks the branch in
                // ConfigurarDespesaTC.
                ConfigurarDespesaTC(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo, pOrigens, pProduto, pTabelaFinanciamento,
                    new RegraPoliticaDespesa()
                    {
                        Codigo = pPoliticaDespesas.Codigo,
                        Tipo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.Codigo,
                        Descricao = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.Descricao,
                        Item = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Item,
                        Grupo = Convert.ToInt32(JDEnum.ConverterTipoGrupoDespesa(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoDespesa.GrupoDespesa)),
                        ItemControle = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Controle,
                        ValorMinimo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorMinimo,
                        ValorMaximo = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorMaximo,
                        LimitadoA = TELVOVIO.Calc.CalcUtil.ComponentesCalc.COPR,
                        ValorLimitadoInicial = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorLimitadoInicial,
                        ValorLimitadoFinal = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].ValorLimitadoFinal,
                        TipoCalculo = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo),
                        TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoCalculo),
                        Exibe = (int)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].Exibe,
                        AlteraDespesa = (char)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].AlteraDespesa,
                        PermiteIsentar = pPoliticaDespesas.Itens[indicePoliticaDespesaTC].PermiteIsentar,
                        TipoIntervaloCobranca = (int)pPoliticaDespesas.Itens[indicePoliticaDespesaTC].TipoIntervaloCobranca
                    }, pParamTacRegra, objCalcOper.Despesa[v_novoindice2], pPoliticaDespesas.Itens[indicePoliticaDespesaTC]);
                // Published by PreencheResultado so the caller can find the appended TC entry.
                indiceDespesaTCIncluida = v_novoindice2;
            }
        }

        /// <summary>
        /// Attaches the TC calculation chosen by pTipoCalculoDespesa to objDespesa. ValorFixo_TC
        /// attaches zero. The synthetic-table type follows the product's TipoTAC. The rule type
        /// adds one limited calculation per TAC rule parameter. The analytical type uses the policy
        /// item's value within the rule's range. The gross-percentage type applies the item's value
        /// to BRUTO. A type outside these five, or a TipoTAC outside the five handled, attaches
        /// nothing.
        /// </summary>
        protected void ConfigurarDespesaTC(TipoCalculoDespesa pTipoCalculoDespesa, OrigensAuxiliares pOrigens, Produto pProduto, 
            TabelaFinanciamento pTabelaFinanciamento, RegraPoliticaDespesa pRegraPoliticaDespesa, ParametrosRegraTac pParamTacRegra, 
            IDespesa objDespesa, ItemPoliticaDespesa pItemPoliticaDespesa)
        {
            #region Com parâmetro VFT

            if (pTipoCalculoDespesa == TipoCalculoDespesa.ValorFixo_TC)
            {
                // Zero fixed amount.
                objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(0, pRegraPoliticaDespesa));
            }

            #endregion

            #region Com parâmetro vindo da tabela sintética

            else if (pTipoCalculoDespesa == TipoCalculoDespesa.ValorFixo_TC_Tabela_Sintetico)
            {
                if (pProduto.Condicoes.TipoTAC == TiposTAC.ValorFixo)
                {
                    // The product's TAC amount as a fixed value.
                    objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(pProduto.Condicoes.ValorTAC, pRegraPoliticaDespesa));
                }

                else if (pProduto.Condicoes.TipoTAC == TiposTAC.PorcentagemAdValorem)
                {
                    // Converts an add-on rate into a share of the gross: ValorTAC / (100 +
                    // ValorTAC) * 100. Example: 5 gives 5 / 105 * 100 = 4.7619 percent over COPR.
                    objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(
                                                pProduto.Condicoes.ValorTAC / (100 + pProduto.Condicoes.ValorTAC) * 100, CalcUtil.ComponentesCalc.COPR, pRegraPoliticaDespesa));
                }

                else if (pProduto.Condicoes.TipoTAC == TiposTAC.PorcentagemInformada)
                {
                    // The informed percentage is applied as is over COPR.
                    objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pProduto.Condicoes.ValorTAC, CalcUtil.ComponentesCalc.COPR, pRegraPoliticaDespesa));
                }

                else if (pProduto.Condicoes.TipoTAC == TiposTAC.ValorTabelaFinanciamento)
                {
                    // The fixed amount comes from the financing table, not from the product.
                    objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixo(pTabelaFinanciamento.ValorTAC, pRegraPoliticaDespesa));
                }

                else if (pProduto.Condicoes.TipoTAC == TiposTAC.TabelaSinteticaPorFaixaValor)
                {
                    // Each band's start is the previous band's upper bound plus 0.01, and the
                    // first starts at 0. Example: bounds 1000 and 5000 give the ranges 0 to 1000
                    // and 1000.01 to 5000.
                    double v_valorFaixaInicial = 0;

                    // One calculation per band, all attached to the same expense. Bands must be in
                    // ascending order for the derived starts to form contiguous ranges.
                    for (int i = 0; i < pProduto.Condicoes.FaixaValores.Count; i++)
                    {
                        v_valorFaixaInicial = i > 0 ? pProduto.Condicoes.FaixaValores[i - 1].ValorFaixa + 0.01 : 0;

                        // A value band attaches a fixed TAC and a percentage band attaches a
                        // percentage; a band of any other type attaches nothing.
                        if (pProduto.Condicoes.FaixaValores[i].Tipo == TiposValorPercentual.Valor)
                        {
                            objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(pProduto.Condicoes.FaixaValores[i].ValorTAC, CalcUtil.ComponentesCalc.COPR,
                                                                                      v_valorFaixaInicial,
                                                                                      pProduto.Condicoes.FaixaValores[i].ValorFaixa,
                                                                                      pRegraPoliticaDespesa));
                        }

                        else if (pProduto.Condicoes.FaixaValores[i].Tipo == TiposValorPercentual.Porcentagem)
                        {
                            // COPR is passed both as the base of the percentage and as the
                            // component checked against the band range.
                            objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobreLimitadoA(pProduto.Condicoes.FaixaValores[i].ValorTAC, CalcUtil.ComponentesCalc.COPR,
                                                                                                 CalcUtil.ComponentesCalc.COPR,
                                                                                                 v_valorFaixaInicial,
                                                                                                 pProduto.Condicoes.FaixaValores[i].ValorFaixa,
                                                                                                 pRegraPoliticaDespesa));
                        }
                    }
                }
            }

            #endregion

            #region Com parâmetro vindo da regra de cobrança, stan230, sem levar em conta quadro financiável.

            else if (pTipoCalculoDespesa == TipoCalculoDespesa.ValorFixo_TC_Regra)
            {

                // Without TAC rule parameters the method calls GerarErroAut with the calculation
                // type's name as the message argument.
                if (pParamTacRegra == null)
                    ErroAut.GerarErroAut(ErroAut.CERRO_TIPO_CALCULO_POLITICA_INVALIDO, new String[] { TipoCalculoDespesa.ValorFixo_TC_Regra.ToString() });

                // Each parameter adds one calculation, usually with its own requested-value range.
                for (int i = 0; i < pParamTacRegra.Count; i++)
                {
                    //Liberação a partir de 06/04/16
                    if (pParamTacRegra[i].ValorTacMin > 0)
                        pRegraPoliticaDespesa.ValorMinimo = pParamTacRegra[i].ValorTacMin;
                    // A positive minimum or maximum overwrites the rule's limit before this
                    // parameter's calculation is added; zero or a negative value keeps the current
                    // limit.
                    if (pParamTacRegra[i].ValorTacMax > 0)
                        pRegraPoliticaDespesa.ValorMaximo = pParamTacRegra[i].ValorTacMax;

                    if (pParamTacRegra[i].Tipo == TiposTac.Valor)
                    {
                        // A value parameter attaches its fixed TAC, limited by COPR within the
                        // parameter's requested-value range.
                        objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(pParamTacRegra[i].ValorTac, CalcUtil.ComponentesCalc.COPR,
                                                                                  pParamTacRegra[i].ValorSolicitadoInicial,
                                                                                  pParamTacRegra[i].ValorSolicitadoFinal, pRegraPoliticaDespesa));
                    }
                    else if (pParamTacRegra[i].Tipo == TiposTac.Percentual)
                    {
                        // A percentage parameter applies its rate over COPR within the same
                        // requested-value range.
                        objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobreLimitadoA(pParamTacRegra[i].ValorTac, CalcUtil.ComponentesCalc.COPR,
                                                                                             CalcUtil.ComponentesCalc.COPR,
                                                                                             pParamTacRegra[i].ValorSolicitadoInicial,
                                                                                             pParamTacRegra[i].ValorSolicitadoFinal, pRegraPoliticaDespesa));
                    }
                    else if (pParamTacRegra[i].Tipo == TiposTac.Digitado)
                    {
                        // A typed-in parameter attaches zero within the range.
                        objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(0, CalcUtil.ComponentesCalc.COPR,
                                                                                  pParamTacRegra[i].ValorSolicitadoInicial,
                                                                                   pParamTacRegra[i].ValorSolicitadoFinal, pRegraPoliticaDespesa));
                    }
                }
            }

            #endregion

            #region Com parâmetro vindo da regra de cobrança, stan230, CALCULO ANALITICO.

            else if (pTipoCalculoDespesa == TipoCalculoDespesa.ValorFixo_TC_Regra_Analitica)
            {
                // The policy item's own value is limited to the rule's range; the rule parameters
                // are not read.
                objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorFixoLimitadoA(pItemPoliticaDespesa.Valor, CalcUtil.ComponentesCalc.COPR,
                                                                          pRegraPoliticaDespesa.ValorLimitadoInicial,
                                                                          pRegraPoliticaDespesa.ValorLimitadoFinal, pRegraPoliticaDespesa));
            }

            #endregion

            #region Com paramentro vindo da regra de cobrança STAN6047 (Percentual(%) sobre o valor bruto)

            else if (pTipoCalculoDespesa == TipoCalculoDespesa.PorcentagemValorBruto_TC)
            {
                // The only TC percentage applied to BRUTO; the other TC percentages use COPR.
                objDespesa.addCalcDesp(new TELVOVIO.Calc.CalcValorPercentualSobre(pItemPoliticaDespesa.Valor,TELVOVIO.Calc.CalcUtil.ComponentesCalc.BRUTO, pRegraPoliticaDespesa));
            }
            #endregion
        }

        /// <summary>
        /// Método que retorna a soma das tarifas dos históricos financeiros das liberações.
        /// Atualmente retorna zero.
        /// </summary>
        protected double SomaTarifasHistFin(Liberacoes pLiberacoes)
        {
            return 0;
        }

        /// <summary>
        /// Forwards with LimboPrincipal as the interval type and false for the PAN flag.
        /// </summary>
        protected bool ValidarCobrancaDespesa(TipoCalculoDespesa pTipoDespesa, CpfCnpj pCpfCnpj,
                                                int pIntervalo, DateTime pDtReferencia)
        {
            //Default que deverah ser usado quando nao eh a validacao de despesas de TAC.
            TipoIntervaloCobrancaDesp tipoIntervaloCobrancaDesp = TipoIntervaloCobrancaDesp.LimboPrincipal;

            return ValidarCobrancaDespesa(pTipoDespesa, pCpfCnpj, pIntervalo, pDtReferencia, tipoIntervaloCobrancaDesp, false);
        }

        /// <summary>
        /// The result depends only on the calculation type; the other arguments do not change it.
        /// </summary>
        protected bool ValidarCobrancaDespesa(TipoCalculoDespesa pTipoDespesa, CpfCnpj pCpfCnpj, 
            int pIntervalo, DateTime pDtReferencia, TipoIntervaloCobrancaDesp pTipoIntervaloCobrancaDesp, bool pCobrarTC_PAN)
        {
            // Faz a validacao do intervalo apenas para a despesa de TC.
            if (!VerificaTipoDespesaTC(pTipoDespesa))
            {
                // Every non-TC type counts as chargeable.
                return true;
            }
            // Every one of the five TC types returns false, which callers read as the TC not being
            // charged in this interval.
            return false;
        }

        /// <summary>
        /// True for exactly the five TC types listed; it is used by the charge check and the
        /// recalculation path.
        /// </summary>
        protected bool VerificaTipoDespesaTC(TipoCalculoDespesa pTipoDespesa)
        {
            // Faz a validacao do intervalo apenas para a despesa de TC.
            if (pTipoDespesa == TipoCalculoDespesa.ValorFixo_TC
                    || pTipoDespesa == TipoCalculoDespesa.ValorFixo_TC_Tabela_Sintetico
                    || pTipoDespesa == TipoCalculoDespesa.ValorFixo_TC_Regra
                    || pTipoDespesa == TipoCalculoDespesa.ValorFixo_TC_Regra_Analitica
                    || pTipoDespesa == TipoCalculoDespesa.PorcentagemValorBruto_TC
                )
                return true;

            return false;
        }

        /// <summary>
        /// Método para realizar o cálculo do Price usando a classe principal de calculo de operação.
        /// </summary>
        protected static double CalcularFatorPrice(int pQtdeParcelas, int pCarencia, int pPerPeriod, DateTime pDataBase, double pTaxaClcAm, 
			RegParamVcto pParamVcto, DespesaIOC pIOC, int pNumeroDecimais, Boolean pEmbutIOC)
        {
            // Throwaway receiver for the appropriation rate the full overload reports.
            double v_taxaDefault = 0;
            return CalcularFatorPrice(pQtdeParcelas, pCarencia, pPerPeriod, pDataBase, pTaxaClcAm, 
                pParamVcto, pIOC, pNumeroDecimais, pEmbutIOC, ref v_taxaDefault);
        }

        /// <summary>
        /// Método para realizar o cálculo do Price usando a classe principal de calculo de operação.
        /// </summary>
        protected static double CalcularFatorPrice(int pQtdeParcelas, int pCarencia, int pPerPeriod, 
                                                   DateTime pDataBase, double pTaxaClcAm, 
                                                   RegParamVcto pParamVcto, DespesaIOC pIOC, 
                                                   int pNumeroDecimais, bool pEmbutIOC, ref double pTaxaAp)
        {
            // A separate calculation object, so objCalcOper is left untouched and the method can
            // be static.
            Calc.CalcOper v_calcPrice = new Calc.CalcOper();

            v_calcPrice.ParamVcto.TpVctos = RegParamVcto.ClVcto.Mensal;
            v_calcPrice.ParamVcto.TpPer = RegParamVcto.ClPeriodo.PerMes;
            // The schedule is monthly, with pPerPeriod as the period length.
            v_calcPrice.ParamVcto.PerPeriod = pPerPeriod;
            v_calcPrice.DtBase = pDataBase;
            v_calcPrice.QtdParc = pQtdeParcelas;
            // The first due date is the base date plus pCarencia days. L_ClcVctos receives it by
            // reference and fills the due date array for all installments.
            v_calcPrice.Dt1Vcto = v_calcPrice.DtBase.AddDays(pCarencia);
            DateTime v_barrasVenc1oVcto = v_calcPrice.Dt1Vcto;
            DateTime[] v_barrasVencVencimentos = new DateTime[v_calcPrice.QtdParc];
            Datas.L_ClcVctos(v_calcPrice.DtBase, v_calcPrice.ParamVcto, v_calcPrice.QtdParc, ref v_barrasVenc1oVcto, out v_barrasVencVencimentos);
            v_calcPrice.VtDtVcto = v_barrasVencVencimentos;
            // IOC is switched off for the first pass, so its factor excludes IOC.
            v_calcPrice.IOC.TpIoc = ClIoc.ClNaoCalcular;
            v_calcPrice.TpCalculo.TpClcOpCz = ClPrincipal.CalcPrincVia8899;
            v_calcPrice.TpCalculo.TpClcLib = ClLiberado.ClDesconsidLib;
            v_calcPrice.TpCalculo.TpClcParc = ClParcela.ClPrinParc;
            v_calcPrice.TpCalculo.TpVlrPr = ClTpValor.CalcPrezFinanc;
            v_calcPrice.TpCalculo.TpClcTaxa = ClTaxa.CalcTxClie;
            v_calcPrice.TpCalculo.TpMeta = ClVlrMeta.META_TIR_CALC8899;
            // The calculation order string is passed as is, unchanged between both passes.
            v_calcPrice.TpCalculo.OrdemClc = "TOPRJILB";
            // Solving for the installment on the notional amount at the client rate yields the
            // factor.
            v_calcPrice.VlrSol = C_VALORSOLPRICE;
            v_calcPrice.TxJurosCL = pTaxaClcAm;

            // Calcula
            v_calcPrice.Calcular();

            // Installment per unit financed. Example: 350000 / 10000000 = 0.035.
            Double v_priceObtido = v_calcPrice.VlrParc / C_VALORSOLPRICE;

            // The IOC-embedded second pass runs only when pEmbutIOC is true and the first object's
            // IOC.Debitar is not Nao_Debita. Debitar is not assigned above, so it holds what
            // CalcOper sets itself.
            if (v_calcPrice.IOC.Debitar == Debita.Nao_Debita || !pEmbutIOC)
            {
                // Rounds only when pNumeroDecimais is positive; 0 or a negative value returns the
                // unrounded factor.
                if (pNumeroDecimais > 0)
                    v_priceObtido = Matemati.L_Round(v_priceObtido, pNumeroDecimais);

                return v_priceObtido;
            }
            else
            {
                // A second object for the pass that includes IOC, using the caller's schedule
                // settings.
                Calc.CalcOper v_calcPrice1 = new Calc.CalcOper();

                v_calcPrice1.ParamVcto = pParamVcto;
                // pParamVcto is assigned and then PerPeriod is set to 1, so the switch below
                // expresses the period through TpPer instead. Example: pPerPeriod equal to
                // UMTRIMESTRE gives TpPer PerTrimestre with PerPeriod 1. Any other value keeps the
                // TpPer from pParamVcto.
                v_calcPrice1.ParamVcto.PerPeriod = 1;

                // Ajustar periodicidade enviada.
                switch (pPerPeriod)
                {
                    case (int)PeriodoUT.UMBIMESTRE:
                        v_calcPrice1.ParamVcto.TpPer = RegParamVcto.ClPeriodo.PerBimestre;
                        break;

                    case (int)PeriodoUT.UMTRIMESTRE:
                        v_calcPrice1.ParamVcto.TpPer = RegParamVcto.ClPeriodo.PerTrimestre;
                        break;

                    case (int)PeriodoUT.UMSEMESTRE:
                        v_calcPrice1.ParamVcto.TpPer = RegParamVcto.ClPeriodo.PerSemestre;
                        break;

                    case (int)PeriodoUT.UMANO:
                        v_calcPrice1.ParamVcto.TpPer = RegParamVcto.ClPeriodo.PerAno;
                        break;
                }

                // TAC and CPMF are marked financed and debited for this pass.
                v_calcPrice1.TAC.Financiar = Financia.Financia;
                v_calcPrice1.TAC.Debitar = Debita.Debita;
                v_calcPrice1.CPMF.Financiar = Financia.Financia;
                v_calcPrice1.CPMF.Debitar = Debita.Debita;
                v_calcPrice1.DtBase = pDataBase;
                v_calcPrice1.QtdParc = pQtdeParcelas;
                // The first due date again uses the base date plus pCarencia days.
                v_calcPrice1.Dt1Vcto = v_calcPrice.DtBase.AddDays(pCarencia);
                DateTime v_diasVenc1oVcto = v_calcPrice1.Dt1Vcto;
                DateTime[] v_diasVencVencimentos = new DateTime[v_calcPrice1.QtdParc];
                Datas.L_ClcVctos(v_calcPrice1.DtBase, v_calcPrice1.ParamVcto, v_calcPrice1.QtdParc, ref v_diasVenc1oVcto, out v_diasVencVencimentos);
                v_calcPrice1.VtDtVcto = v_diasVencVencimentos;
                v_calcPrice1.TpCalculo.TpClcOpCz = ClPrincipal.CalcPrincVia8899;
                v_calcPrice1.TpCalculo.TpClcLib = ClLiberado.ClDesconsidLib;
                v_calcPrice1.TpCalculo.TpClcParc = ClParcela.ClTxFinanparc;
                v_calcPrice1.TpCalculo.TpVlrPr = ClTpValor.CalcPrezFinanc;
                v_calcPrice1.TpCalculo.TpClcTaxa = ClTaxa.CalcTxClie;
                v_calcPrice1.TpCalculo.TpMeta = ClVlrMeta.META_TIR_CALC8899;
                v_calcPrice1.TpCalculo.OrdemClc = "TOPRJILB";
                v_calcPrice1.VlrSol = C_VALORSOLPRICE;

                // The second pass starts from the IOC-free factor and uses installment calculation
                // ClTxFinanparc.
                v_calcPrice1.Price.price = v_priceObtido;

                // IOC settings, rates and original base date come from the caller's DespesaIOC.
                v_calcPrice1.IOC.ParamIoc = pIOC.ParamIoc;
                v_calcPrice1.IOC.TpFJ = pIOC.TpFJ;
                v_calcPrice1.IOC.TpIoc = pIOC.TpIoc;
                v_calcPrice1.IOC.Debitar = pIOC.Debitar;
                v_calcPrice1.IOC.Financiar = pIOC.Financiar;
                v_calcPrice1.IOC.DtBaseOrig = pIOC.DtBaseOrig;

                // Calcula
                v_calcPrice1.Calcular();

                // pTaxaAp is written only on this path; on the plain path the caller's value is
                // left as passed.
                pTaxaAp = v_calcPrice1.TxJurosAP;

                // The factor now includes IOC, scaled and rounded the same way as the first.
                Double v_priceObtido1 = v_calcPrice1.VlrParc / C_VALORSOLPRICE;

                if (pNumeroDecimais > 0)
                    v_priceObtido1 = Matemati.L_Round(v_priceObtido1, pNumeroDecimais);

                return v_priceObtido1;
            }
        }

        /// <summary>
        /// Método para calcular o valor de IOC de cada parcela da operação envolvida na proposta.
        /// </summary>
        public Dictionary<int, double> CalcularIOCParcelas(Parcelas pParcelas, TipoIOC pTipoIOC, TipoPessoa pTipoPessoa, DateTime pDatabase, double pValorPrincipal, double pTaxaCL, double pPrIsentoIoc, double pPrIsentoIocAdic)
        {
            // Passes the base date as the registration date, so the registration-date override of
            // the IOC reference date never applies through this overload.
            return CalcularIOCParcelas(pParcelas, pTipoIOC, pTipoPessoa,
                                       pDatabase, pValorPrincipal, pTaxaCL,
                                       pPrIsentoIoc, pPrIsentoIocAdic, pDatabase);
        }

        /// <summary>
        /// Método para calcular o valor de IOC de cada parcela da operação envolvida na proposta.
        /// </summary>
        public Dictionary<int, double> CalcularIOCParcelas(Parcelas pParcelas, TipoIOC pTipoIOC, TipoPessoa pTipoPessoa,
                                                           DateTime pDatabase, double pValorPrincipal, double pTaxaCL,
                                                           double pPrIsentoIoc, double pPrIsentoIocAdic, DateTime pDataCadastro)
        {
            // Keyed by installment number. An empty installment list returns an empty dictionary,
            // and duplicate numbers make Dictionary.Add throw.
            Dictionary<int, double> v_ioc = new Dictionary<int, double>();

            if (pParcelas.Count > 0)
            {
                // An unmapped TipoIOC raises CERRO_TIPO_IOC_INVALIDO through the converter.
                ClIoc v_tpIoc = ConverterTipoIOCFICalc(pTipoIOC);
                CalcIOC v_iocProp = new CalcIOC(v_tpIoc);

                //Configura parâmetros das parcelas
                v_iocProp.TpSist = ClSis.ClienteFC;
                v_iocProp.PrIsentoIoc = pPrIsentoIoc;
                v_iocProp.PrIsentoIocAdic = pPrIsentoIocAdic;

                //Configura quantidade de parcelas.
                int v_quantidade = pParcelas.Count;


                // Passed by reference to the rate lookup; its value afterwards is not read.
                CalcIOC.PmEmpr v_pmEmpr = CalcIOC.PmEmpr.PesquisaCodigoEmpresaConta;
                AliqIoc v_AliqIoc = new AliqIoc();
                ParamIoc v_paramIoc = new ParamIoc();

                // Fixed reference date used in the comparison that decides whether the
                // registration date sets the IOC reference date.
                DateTime v_dtRefAliqIocLimboNOVO = new DateTime(2015, 1, 21);

                // The individual or company rate goes into AliqF or AliqJ; any other person type
                // raises CERRO_TIPO_PESSOA_IOC_INVALIDO.
                if (pTipoPessoa == TipoPessoa.PessoaFisica)
                {
                    v_iocProp.TpFJ = CalcIOC.ClFJ.ClPesFisica;
                    // The rate is looked up for pDatabase, unlike ParametrizarIOC, which uses
                    // objCalcOper.DtBase.
                    v_paramIoc.AliqF = CalcIOC.L_ObterAlicotaIOC(v_tpIoc,
                                                                           CalcIOC.ClFJ.ClPesFisica,
                                                                           pDatabase,
                                                                           0, "",
                                                                           ref v_pmEmpr,
                                                                           v_paramIoc);
                }

                else if (pTipoPessoa == TipoPessoa.PessoaJuridica)
                {
                    v_iocProp.TpFJ = CalcIOC.ClFJ.ClPesJuridica;

                    v_paramIoc.AliqJ = CalcIOC.L_ObterAlicotaIOC(v_tpIoc,
                                                                           CalcIOC.ClFJ.ClPesJuridica,
                                                                           pDatabase,
                                                                           0, "",
                                                                           ref v_pmEmpr,
                                                                           v_paramIoc);
                }

                else
                    ErroAut.GerarErroAut(ErroAut.CERRO_TIPO_PESSOA_IOC_INVALIDO);

                // Interest for the IOC calculation uses base 365, exponential form, compound
                // interest and monthly periods, independent of objCalcOper.TpJr.
                Juros v_jurosProp = ParametrizarTipoJuros(ClBaseClcJr.Base365,
                                                          ClFmJuros.Exponencial,
                                                          TpJrSC.Composto,
                                                          ClPerJr.JurosMensais);

                // Three parallel arrays, one slot per installment in the order of pParcelas.
                DateTime[] v_barrasVencimentos = new DateTime[v_quantidade];
                Array.Clear(v_barrasVencimentos, 0, v_barrasVencimentos.Length);

                double[] v_barrasVlrParcela = new double[v_quantidade];
                Array.Clear(v_barrasVlrParcela, 0, v_barrasVlrParcela.Length);

                double[] v_principalParcela = new double[v_quantidade];
                Array.Clear(v_principalParcela, 0, v_principalParcela.Length);

                //Atribui dados comuns a todas as parcelas.
                for (int i = 0; i < v_quantidade; i++)
                {
                    v_barrasVencimentos[i] = pParcelas[i].DataVencimento;
                    v_barrasVlrParcela[i] = pParcelas[i].ValorParcela;
                    v_principalParcela[i] = pParcelas[i].PrincipalParcela;
                }

                // The registration date becomes the IOC reference date only when the base date is
                // after the fixed reference date and the registration date is on or before it.
                // Otherwise DtRefAliqIoc is left as the new CalcIOC has it.
                if (pDatabase > v_dtRefAliqIocLimboNOVO
                    && pDataCadastro <= v_dtRefAliqIocLimboNOVO)
                {
                    v_iocProp.DtRefAliqIoc = pDataCadastro;
                }

                // Calculates IOC for all installments in one call; the per-installment results
                // come back in VtIoc.
                v_iocProp.Calcular(pDatabase,
                                   v_quantidade,
                                   pValorPrincipal,
                                   pTaxaCL,
                                   v_jurosProp,
                                   v_barrasVencimentos,
                                   v_barrasVlrParcela,
                                   v_principalParcela);

                for (int i = 0; i < v_quantidade; i++)
                {
                    // VtIoc is read by position and stored under each installment's Numero.
                    v_ioc.Add(pParcelas[i].Numero, v_iocProp.VtIoc[i]);
                }

            }

            return v_ioc;
        }

        /// <summary>
        /// Método para converter o enumerado do tipo IOC do Calculo de Operação no enumerado do projeto principal, que será usado pelo calculo.
        /// </summary>
        protected ClIoc ConverterTipoIOCFICalc(TipoIOC pTipoIOC)
        {
            // Instance wrapper around the static mapping.
            return ConverterTipoIOCFICalcStatic(pTipoIOC);
        }

        /// <summary>
        /// Método para converter o enumerado do tipo IOC do Calculo de Operação no enumerado do projeto principal, que será usado pelo calculo.
        /// </summary>
        protected static ClIoc ConverterTipoIOCFICalcStatic(TipoIOC pTipoIOC)
        {
            // One-to-one mapping from TipoIOC to ClIoc.
            switch (pTipoIOC)
            {
            case TipoIOC.sempre:
                return ClIoc.ClSempre;

            case TipoIOC.maior365:
                return ClIoc.ClMaior365;

            case TipoIOC.menor60:
                return ClIoc.ClMenor60;

            case TipoIOC.menor90:
                return ClIoc.ClMenor90;

            case TipoIOC.menor120:
                return ClIoc.ClMenor120;

            case TipoIOC.menor180:
                return ClIoc.ClMenor180;

            case TipoIOC.valorfixo:
                return ClIoc.ClValorFixo;

            case TipoIOC.NaoCalcular:
                return ClIoc.ClNaoCalcular;

            default:
                // Raises CERRO_TIPO_IOC_INVALIDO. If GerarErroAut returns, the caller receives
                // ClMenor60 from the line after it.
                ErroAut.GerarErroAut(ErroAut.CERRO_TIPO_IOC_INVALIDO);

                //Retorna troco.
                return ClIoc.ClMenor60;
            }
        }

        /// <summary>
        /// Método que parametriza as opções selecionadas na tela de Simulação de Condições as propriedades da classe de TipoJuros para ser usado no calculo TELVOVIO.
        /// </summary>
        protected void ParametrizarTipoJuros()
        {
            //Atribui periódicidade em dias em base 360.
            objCalcOper.TpJr.BaseClc = ClBaseClcJr.Base360;

            //Atribui método exponencial para o cálculo dos juros.
            objCalcOper.TpJr.FmJuros = ClFmJuros.Exponencial;

            //Atribui tipo de periodicidade para juros(de simplesaumento para compostoaumNÃO).
            objCalcOper.TpJr.TpSC = TpJrSC.Composto;
        }

        /// <summary>
        /// Método que realiza a configuração das propriedades da classe de TipoJuros do cálculo de operação conforme parâmetros informados.
        /// </summary>
        protected Juros ParametrizarTipoJuros(ClBaseClcJr pBaseClc, ClFmJuros pFmJuros, TpJrSC pTpSc, ClPerJr pPerJuros)
        {
            // Builds a new Juros from the arguments and leaves objCalcOper.TpJr untouched.
            Juros v_juros = new Juros();

            //Atribui a base de cálculo dos juros.
            v_juros.BaseClc = pBaseClc;

            //Atribui o método para o cálculo dos juros.
            v_juros.FmJuros = pFmJuros;

            //Atribui tipo de periodicidade para juros(de simplesaumento para compostoaumNÃO).
            v_juros.TpSC = pTpSc;

            //Atribui periodicidade dos juros.
            v_juros.TpPer = pPerJuros;

            return v_juros;
        }

        /// <summary>
        /// Método que configura se a despesa será financiada e debitada
        /// </summary>
        protected void ConfiguraFinanciaDebita(ItemPoliticaDespesa pItemPolitica, IDespesa pDespesa)
        {
            // Maps the item's booleans onto the Financia and Debita enums.
            if (pItemPolitica.Financia == false)
                pDespesa.Financiar = Financia.Nao_Financia;
            else
                pDespesa.Financiar = Financia.Financia;

            if (pItemPolitica.Debita)
                pDespesa.Debitar = Debita.Debita;
            else
                pDespesa.Debitar = Debita.Nao_Debita;
        }

        /// <summary>
        /// Método para transferir os dados do cálculo para o objeto que informará os resultados na proposta.
        /// </summary>
        protected Simulacao PreencheResultado(TELVOVIO.Calc.CalcOper pCalcOper, CondicoesFinanciamento pCondicoesFinanciamento)
        {
            // The PreencheResultado overloads fill trailing arguments with null until the
            // five-argument version runs.
            return PreencheResultado(pCalcOper, pCondicoesFinanciamento, null);
        }

        /// <summary>
        /// Método para transferir os dados do cálculo para o objeto que informará os resultados na proposta.
        /// </summary>
        protected Simulacao PreencheResultado(TELVOVIO.Calc.CalcOper pCalcOper, CondicoesFinanciamento pCondicoesFinanciamento, TabelaFinanciamento pTabelaFinanciamento)
        {
            return PreencheResultado(pCalcOper, pCondicoesFinanciamento, pTabelaFinanciamento, null, null);
        }

        /// <summary>
        /// Método para transferir os dados do cálculo para o objeto que informará os resultados na proposta.
        /// </summary>
        protected Simulacao PreencheResultado(TELVOVIO.Calc.CalcOper pCalcOper, CondicoesFinanciamento pCondicoesFinanciamento, 
            TabelaFinanciamento pTabelaFinanciamento, PoliticaDespesa pPoliticaDespesa)
        {
            return PreencheResultado(pCalcOper, pCondicoesFinanciamento, pTabelaFinanciamento, pPoliticaDespesa, null);
        }

        /// <summary>
        /// Método para transferir os dados do cálculo para o objeto que informará os resultados na proposta.
        /// </summary>
        protected Simulacao PreencheResultado(TELVOVIO.Calc.CalcOper pCalcOper, CondicoesFinanciamento pCondicoesFinanciamento,
            TabelaFinanciamento pTabelaFinanciamento, PoliticaDespesa pPoliticaDespesa, Produto pProduto)
        {
            // Only the condition-derived fields come from pCondicoesFinanciamento; the computed
            // figures come from pCalcOper.
            Simulacao v_resultado = new Simulacao();
            v_resultado.DataBase = pCalcOper.DtBase;
            v_resultado.QuantidadeParcelas = pCalcOper.QtdParc;
            v_resultado.TaxaCliente = pCalcOper.TxJurosCL;
            v_resultado.ValorFinanciado = pCalcOper.VlrSol;
            v_resultado.ValorEntrada = pCondicoesFinanciamento.ValorEntrada;
            v_resultado.ValorParcela = pCalcOper.VlrParc;
            v_resultado.Taxa.Cl.Mes = pCalcOper.TxJurosCL;
            // Annual rates are derived from monthly ones through Matemati.L_Fin with compound
            // interest and 12 periods.
            v_resultado.Taxa.Cl.Ano = Matemati.L_Fin(pCalcOper.TxJurosCL, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12);
            v_resultado.Taxa.Ap.Mes = pCalcOper.TxJurosAP;
            v_resultado.TaxaTir = pCalcOper.TxJurosAP;
            v_resultado.Taxa.Ap.Ano = Matemati.L_Fin(pCalcOper.TxJurosAP, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12);
            v_resultado.Taxa.Cet.Mes = pCalcOper.TxJurosCET;
            // A CET base other than Base360 uses the literal 12.1666666666666666 as the period
            // count instead of 12.
            v_resultado.Taxa.Cet.Ano = pCalcOper.BaseClcCET != ClBaseClcJr.Base360 ? Matemati.L_Fin(pCalcOper.TxJurosCET, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12.1666666666666666) :
                                                                                      Matemati.L_Fin(pCalcOper.TxJurosCET, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12);
            v_resultado.Taxa.Nominal.Mes = pCalcOper.TxJurosNominal;
            v_resultado.Taxa.Nominal.Ano = Matemati.L_Fin(pCalcOper.TxJurosNominal, Matemati.TpRetFin.Ano, TpJrSC.Composto, Matemati.TpRetFin.Mes, 12);

            //Preenchendo a taxa de rebate, se o tipo de calculo for um dos tipos que usa ela.
            if (pTabelaFinanciamento != null && TiposCalculo.VerificaSeTipoCalcRebate(pTabelaFinanciamento.TipoCalculo))
            {
                // The rebate rate is the financing table's client rate, reported only for table
                // calculation types that TiposCalculo.VerificaSeTipoCalcRebate accepts.
                v_resultado.Taxa.Rebate.Mes = pTabelaFinanciamento.TaxaCliente.Mes;
                v_resultado.Taxa.Rebate.Ano = pTabelaFinanciamento.TaxaCliente.Ano;
            }

            //Iniciando variáveis de calculo para o IOC, antecipar uso em despesas.
            v_resultado.IOC.Valor = pCalcOper.IOC.ValorCalculado;
            v_resultado.IOC.Financia = pCalcOper.IOC.Financiar == Financia.Financia;
            v_resultado.IOC.Debita = pCalcOper.IOC.Debitar == Debita.Debita;

            v_resultado.Vencimento1oData = pCalcOper.Dt1Vcto;
            v_resultado.VencimentoUltimoData = pCalcOper.DtUVcto;
            v_resultado.ValorPrincipal = pCalcOper.VlrOpcz;
            v_resultado.ValorBruto = pCalcOper.VlrBruto;
            v_resultado.ValorLiquido = pCalcOper.VlrLiq;
            v_resultado.FatorPrice = pCalcOper.Price.price;
            v_resultado.Vencimento1oTipo = pCondicoesFinanciamento.Vencimento1oTipo;
            v_resultado.Periodicidade = pCondicoesFinanciamento.Periodicidade;
            v_resultado.TaxaRetorno = pCondicoesFinanciamento.TaxaRetorno;
            // The grace period is derived from the base date and the first due date, with
            // R_3060ANIV as the last argument.
            v_resultado.Carencia = TELVOVIO.Calc.Datas.L_ClcCarencia(pCalcOper.DtBase, pCalcOper.Dt1Vcto, false, R_3060ANIV);
            if(pTabelaFinanciamento != null && pTabelaFinanciamento.PlanosFinanciamento != null && pTabelaFinanciamento.PlanosFinanciamento.IndiceLocalizado >= 0)
            {
                // The plan code is taken only when a plan was located, that is, when
                // IndiceLocalizado is 0 or more.
                v_resultado.CodigoPlano = pTabelaFinanciamento.PlanosFinanciamento[pTabelaFinanciamento.PlanosFinanciamento.IndiceLocalizado].Codigo;
            }
            //Para facilitar o mapeamento por indice, inclui o código.
            int v_sequenciaMapeamentoControle = 1;

            //Dados dos resultados referentes as comissões calculadas na operação.
            for (int i = 0; i < pCalcOper.Comissao.CountCalcDesp; i++)
            {
                // Every commission entry must be a TpDspCms for this cast.
                TpDspCms v_objTpdspCms = (TpDspCms)pCalcOper.Comissao[i];

                // Uncalculated commissions are left out and do not use a sequence number.
                if (v_objTpdspCms.Calculado)
                {
                    Comissao comissao = new Comissao();

                    comissao.Codigo = v_objTpdspCms.RegraPoliticaDespesa.Codigo;
                    comissao.Grupo = v_objTpdspCms.RegraPoliticaDespesa.Grupo;
                    comissao.Item = v_objTpdspCms.RegraPoliticaDespesa.Item;
                    comissao.ItemControle = v_objTpdspCms.RegraPoliticaDespesa.ItemControle;
                    comissao.Financia = v_objTpdspCms.Despesa.Financiar == Financia.Financia;
                    comissao.Debita = v_objTpdspCms.Despesa.Debitar == Debita.Debita;
                    // The date comes from this instance's objCalcOper, even when pCalcOper is a
                    // different object.
                    comissao.Data = objCalcOper.DtBase;
                    comissao.Valor = v_objTpdspCms.ValorCalculado;
                    comissao.TipoCalculo = TipoCalculoDespesa.PorcentagemSobreComissao;
                    comissao.TipoCalculoOriginal = TipoCalculoDespesa.PorcentagemSobreComissao;
                    comissao.Exibe = (TipoExibeDespesa)v_objTpdspCms.RegraPoliticaDespesa.Exibe;
                    comissao.AlteraDespesa = (TipoAlteraDespesa)v_objTpdspCms.RegraPoliticaDespesa.AlteraDespesa;
                    comissao.ValorMinimo = v_objTpdspCms.RegraPoliticaDespesa.ValorMinimo;
                    comissao.ValorMaximo = v_objTpdspCms.RegraPoliticaDespesa.ValorMaximo;
                    comissao.BaseCalculo = v_objTpdspCms.VlrBase;
                    comissao.TipoCalculoComissao = JDEnum.ConverterTipoCalculoComissao(v_objTpdspCms.RegDesp.SiglaTpClcCms);
                    comissao.CodigoBackoffice = v_objTpdspCms.RegDesp.CodigoBackOffice;

                    comissao.TipoDespesa.Codigo = v_objTpdspCms.RegraPoliticaDespesa.Tipo;
                    comissao.TipoDespesa.Descricao = v_objTpdspCms.RegraPoliticaDespesa.Descricao;

                    comissao.CodigoComissao = v_objTpdspCms.RegDesp.CodCms;
                    comissao.CodigoComissionado = v_objTpdspCms.RegDesp.CodCom;
                    comissao.ControleComissao = v_objTpdspCms.RegDesp.CtrlCms;
                    comissao.ItemComissao = v_objTpdspCms.RegDesp.ItemCms;

                    // Commissions and expenses share one counter starting at 1. Two calculated
                    // commissions take 1 and 2, and the first expense then gets 3.
                    comissao.Sequencia = v_sequenciaMapeamentoControle;
                    comissao.Isentar = v_objTpdspCms.Despesa.Isentar;
                    comissao.PermiteIsentar = v_objTpdspCms.RegraPoliticaDespesa.PermiteIsentar;
                    v_sequenciaMapeamentoControle++;

                    comissao.Valor = v_objTpdspCms.ValorCalculado;

                    v_resultado.Comissoes.Add(comissao);
                }
            }

            //Informações a respeito das despesas.

            //Atribuindo a despesa ao objeto de resultado, que será respresentado por uma relação N:N, consumindo mapeamento auxiliar de controle.

            v_resultado.Despesas.IndiceDespesaTCAlterada = this.indiceDespesaTCAlterada;
            // Publishes the markers left by the last recalculation path; after a normal path on
            // the same instance they still hold earlier values.
            v_resultado.Despesas.IndiceDespesaTCIncluida = this.indiceDespesaTCIncluida;
            v_resultado.Despesas.ValorTCASerDevolvido = this.valorTCASerDevolvido;

            // Every expense entry is reported in list order, including those without a
            // calculation.
            for (int i = 0; i < pCalcOper.Despesa.Count; i++)
            {
                TELVOVIO.CalcOper.DML.Despesa despesaCalculada = new TELVOVIO.CalcOper.DML.Despesa();
                despesaCalculada.Codigo = pCalcOper.Despesa[i].RegraPolitica.Codigo;
                despesaCalculada.Grupo = pCalcOper.Despesa[i].RegraPolitica.Grupo;
                despesaCalculada.Item = pCalcOper.Despesa[i].RegraPolitica.Item;
                despesaCalculada.ItemControle = pCalcOper.Despesa[i].RegraPolitica.ItemControle;
                despesaCalculada.Financia = pCalcOper.Despesa[i].Financiar == Financia.Financia;
                despesaCalculada.Debita = pCalcOper.Despesa[i].Debitar == Debita.Debita;
                // Like commissions, the date comes from objCalcOper rather than pCalcOper.
                despesaCalculada.Data = objCalcOper.DtBase;
                despesaCalculada.Valor = pCalcOper.Despesa[i].ValorCalculado;
                despesaCalculada.TipoDespesa.Codigo = pCalcOper.Despesa[i].RegraPolitica.Tipo;
                despesaCalculada.TipoDespesa.Descricao = pCalcOper.Despesa[i].RegraPolitica.Descricao;
                despesaCalculada.TipoCalculo = JDEnum.ConverterTipoCalculo(pCalcOper.Despesa[i].RegraPolitica.TipoCalculo);
                despesaCalculada.TipoCalculoOriginal = JDEnum.ConverterTipoCalculo(pCalcOper.Despesa[i].RegraPolitica.TipoCalculoOriginal);
                despesaCalculada.TipoIntervaloCobranca = JDEnum.ConverterTipoIntervaloCobrancaDesp(pCalcOper.Despesa[i].RegraPolitica.TipoIntervaloCobranca);

                despesaCalculada.Exibe = (TipoExibeDespesa)pCalcOper.Despesa[i].RegraPolitica.Exibe;
                despesaCalculada.AlteraDespesa = (TipoAlteraDespesa)pCalcOper.Despesa[i].RegraPolitica.AlteraDespesa;
                despesaCalculada.ValorMinimo = pCalcOper.Despesa[i].RegraPolitica.ValorMinimo;
                despesaCalculada.ValorMaximo = pCalcOper.Despesa[i].RegraPolitica.ValorMaximo;

                despesaCalculada.Isentar = pCalcOper.Despesa[i].Isentar;
                despesaCalculada.PermiteIsentar = pCalcOper.Despesa[i].RegraPolitica.PermiteIsentar;

                //Para as despesas de comissão, preenche o tipo de comissionado conforme o item da politica de despesa.
                if (pPoliticaDespesa != null && despesaCalculada.TipoCalculo == TipoCalculoDespesa.PorcentagemSobreComissao && !pCondicoesFinanciamento.Recalculo)
                {
                    // Only when not recalculating. A policy item with the same Item number must
                    // exist, since Find returns null when none matches and the next line reads
                    // from it.
                    ItemPoliticaDespesa itemPolitica = pPoliticaDespesa.Itens.Find(x => x.Item == despesaCalculada.Item);
                    despesaCalculada.TipoComissionado = itemPolitica.TipoComissionado;
                }

                // Continues the sequence after the commissions.
                despesaCalculada.Sequencia = v_sequenciaMapeamentoControle;
                v_sequenciaMapeamentoControle++;
                v_resultado.Despesas.Add(despesaCalculada);
            }
            //Informações a respeito das parcelas e seus valores calculados na proposta.
            bool v_taxaframapfixas = (pCalcOper.TpCalculo.TpClcParc == ClParcela.ClTPrincPr) || (pCalcOper.TpCalculo.TpClcParc == ClParcela.ClTPrincSr);

            for (int i = 0; i < pCalcOper.QtdParc; i++)
            {
                
                // Installments are numbered from 1, and the term is whole days from the base date
                // to the due date. Every per-installment array on pCalcOper must hold at least
                // QtdParc entries.
                v_resultado.Parcelas.Add(new TELVOVIO.CalcOper.DML.Parcela(i + 1,
                                                                    //Recupera o valor do IOC para parcela.
                                                                    pCalcOper.IOC.VtIoc[i],
                                                                    //Recupera data de vencimento da parcela.
                                                                    pCalcOper.VtDtVcto[i],
                                                                    //Recupera o prazo da parcela em dias.
													                (pCalcOper.VtDtVcto[i] - pCalcOper.DtBase).Days,
                                                                    //Recupera o valor do principal da parcela.
                                                                    pCalcOper.VtVlrPrincParc[i],
                                                                    //Recupera o valor dos juros da parcela.
                                                                    pCalcOper.VtVlrJurParc[i],
                                                                    //Recupera o valor da parcela.
                                                                    pCalcOper.VtVlrParc[i],
                                                                    //Recupera a data inicial de cálculo da parcela.
                                                                    !v_taxaframapfixas || i <= 0 ? pCalcOper.DtBase : pCalcOper.VtDtVcto[i - 1],
                                                                    //Recupera a data final de cálculo da parcela.
                                                                    pCalcOper.VtDtVcto[i],
                                                                    TipoParcela.Calculada,
                                                                    pProduto == null? TiposFormaRecebimento.Desconhecido : pProduto.Recebimento.FormaRecebimento));
 
                // With a free-rate flow table, an installment is marked as typed-in only when the
                // flow entry at the same position has the same number and was typed in.
                // FluxoParcelas must then hold at least QtdParc entries.
                if (pTabelaFinanciamento != null && pTabelaFinanciamento.TipoCalculo == TipoCalculoTabFin.TxLivre_InfoFluxoParcela && pCondicoesFinanciamento.FluxoParcelas.Count > 0)
                {
                    if (pCondicoesFinanciamento.FluxoParcelas[i] != null && pCondicoesFinanciamento.FluxoParcelas[i].Numero == v_resultado.Parcelas[i].Numero)
                    {
                        if (pCondicoesFinanciamento.FluxoParcelas[i].TipoDeParcela == TipoParcela.Digitada)
                        {
                            v_resultado.Parcelas[i].TipoDeParcela = TipoParcela.Digitada;
                        }
                    }
                }
            }

            
            //pega a lista de operacoes originais recebida na condicao de financimanto e coloca no resultado da proposta.
            if (pCondicoesFinanciamento.OperacoesOriginaisRenegociacao.Count > 0)
            {
                // Copies each renegotiated original operation and its installments into the
                // result, in the same order.
                for (int i = 0; i < pCondicoesFinanciamento.OperacoesOriginaisRenegociacao.Count; i++)
                {
                    OperacaoOriginalRenegociacao operacao = new OperacaoOriginalRenegociacao();
                    operacao.NumeroOperacao = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].NumeroOperacao;
                    operacao.Database = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Database;
                    operacao.QuantidadeParcelas = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].QuantidadeParcelas;
                    operacao.ValorIocComplementar365 = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].ValorIocComplementar365;
                    operacao.CodigoBackoffice = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].CodigoBackoffice;
                    operacao.CodigoInstalacao = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].CodigoInstalacao;

                    //pega as parcelas da operacao original e preenche na operacao
                    for (int j = 0; j < pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Parcelas.Count; j++)
                    {
                        operacao.Parcelas.Add(new ParcelaOriginalRenegociacao()
                        {
                            DataVencimento = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Parcelas[j].DataVencimento,
                            NumeroParcela = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Parcelas[j].NumeroParcela,
                            ValorParcela = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Parcelas[j].ValorParcela,
                            ValorPrincipal = pCondicoesFinanciamento.OperacoesOriginaisRenegociacao[i].Parcelas[j].ValorPrincipal
                        });
                    }
                    v_resultado.OperacoesOriginaisRenegociacao.Add(operacao);
                }
            }

            return v_resultado;
        }

        /// <summary>
        /// Método utilizado para calcular a Taxa de Juros Mora, baseando-se na lógica de cálculo definida em produto.
        /// </summary>
        protected TaxaMesAno CalcularTaxaJuroMora(ProdutoCondicoes pCondicoes, double pTaxaAPaa, double pTaxaCLaa)
        {
            // The simple-or-compound type must be filled unless the late-payment type is
            // contractual, exempt or one of the two rate-plus-rate types; otherwise
            // CERRO_TPJRMORA_DIF_SMPCMP is raised.
            if (pCondicoes.MoraTipoTaxa == TipoSimplesComposto.NaoPreenchido
                && pCondicoes.MoraTipo != TiposMoraProduto.TaxaJurosContratual
                && pCondicoes.MoraTipo != TiposMoraProduto.Isento
                && pCondicoes.MoraTipo != TiposMoraProduto.TaxaApropriacao_Mais_TaxaInformada
                && pCondicoes.MoraTipo != TiposMoraProduto.TaxaContrato_Mais_TaxaInformada)
            {
                ErroAut.GerarErroAut(ErroAut.CERRO_TPJRMORA_DIF_SMPCMP);
            }

            TaxaMesAno v_taxa = new TaxaMesAno();

            // Compound is the default and also covers the not-filled case.
            TpJrSC v_tpJrSC = TpJrSC.Composto;

            if (pCondicoes.MoraTipoTaxa == TipoSimplesComposto.Simples)
                v_tpJrSC = TpJrSC.Simples;
            else if (pCondicoes.MoraTipoTaxa == TipoSimplesComposto.Composto)
                v_tpJrSC = TpJrSC.Composto;

            if (pCondicoes.MoraTipo == TiposMoraProduto.TaxaApropriacao_Mais_TaxaInformada
                || pCondicoes.MoraTipo == TiposMoraProduto.TaxaContrato_Mais_TaxaInformada)
            {
                double aa = 0.0;

                // Converts the appropriation rate (or the contract rate in the else) and the
                // informed monthly rate with L_Fin over 1/12 of a period, and multiplies the two
                // results.
                if (pCondicoes.MoraTipo == TiposMoraProduto.TaxaApropriacao_Mais_TaxaInformada)
                    aa = TELVOVIO.Util.Matemati.L_Fin(pTaxaAPaa, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.AnoPorcentagem, 1 / 12.0)
                        * TELVOVIO.Util.Matemati.L_Fin(pCondicoes.MoraTaxaJurosAM, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.AnoPorcentagem, 1 / 12.0);
                else
                    aa = TELVOVIO.Util.Matemati.L_Fin(pTaxaCLaa, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.AnoPorcentagem, 1 / 12.0)
                        * TELVOVIO.Util.Matemati.L_Fin(pCondicoes.MoraTaxaJurosAM, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.AnoPorcentagem, 1 / 12.0);

                // Both the annual and monthly values come from the combined figure, through L_Fin
                // with 12 and 1/12 periods.
                v_taxa.Ano = TELVOVIO.Util.Matemati.L_Fin(aa, Matemati.TpRetFin.AnoPorcentagem, v_tpJrSC, Matemati.TpRetFin.MensalPorcentagem, 12);
                v_taxa.Mes = TELVOVIO.Util.Matemati.L_Fin(aa, Matemati.TpRetFin.AnoPorcentagem, v_tpJrSC, Matemati.TpRetFin.MensalPorcentagem, 1 / 12.0);
            }
            else if (pCondicoes.MoraTipo == TiposMoraProduto.TaxaJurosContratual)
            {
                // The contractual type uses the annual client rate as is and derives the monthly
                // value from it.
                v_taxa.Ano = pTaxaCLaa;
                v_taxa.Mes = TELVOVIO.Util.Matemati.L_Fin(pTaxaCLaa, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.MensalPorcentagem, 1 / 12.0);
            }
            else
            {
                // The remaining types, exempt included, derive the annual value from the informed
                // monthly rate with 12 periods and the monthly value from that annual figure with
                // 1/12.
                v_taxa.Ano = TELVOVIO.Util.Matemati.L_Fin(pCondicoes.MoraTaxaJurosAM, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.MensalPorcentagem, 12);
                v_taxa.Mes = TELVOVIO.Util.Matemati.L_Fin(v_taxa.Ano, Matemati.TpRetFin.MensalPorcentagem, v_tpJrSC, Matemati.TpRetFin.MensalPorcentagem, 1 / 12.0);
            }

            return v_taxa;
        }

        #endregion

        #endregion

    }
}
