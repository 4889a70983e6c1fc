/*
 * Looks up commission rules by packing contract, client, date and origin data into a fixed-order
 * parameter array for FI_SP_CalculaComissao, then turning each returned row into a RegraComissao.
 * RetornarListaCampos builds the array, and Consultar sends it through the shared BaseTabelas
 * before reading either an error row or rule rows. A rule may carry up to two value ranges, both
 * typed from the same TPFILT column. NULL columns leave the matching property at its default, and
 * a DataSet with no tables yields an empty rule collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELVOVIO.Modulos.DML;
using System.Data;
using TELVOVIO.CalcOper.DAL;

namespace TELVOVIO.CalcOper.DAL
{
    using TELVOVIO.CalcOper.DML;

    internal class DispatcherRegraComissao : DispatcherBase
    {
        #region Campos Privados
        /// <summary>
        /// Name of the rule lookup procedure; its parameters are filled positionally by
        /// RetornarListaCampos.
        /// </summary>
        private const string INT_CONSULTA_REGRACOMISSAO = "FI_SP_CalculaComissao";
        #endregion                      

        #region Metodos Privados

        /// <summary>
        /// Returns 21 values in positional order: six origin codes, then carteira, modalidade,
        /// financing table, age, database, backoffice, operation type, reference date, convenio and
        /// product. Three version zeros, an empty carteira principal and the sales group follow.
        /// Adding, removing or reordering an entry shifts every later parameter.
        /// </summary>
        private List<object> RetornarListaCampos(string codigoCarteira, string codigoModalidade, TabelaFinanciamento tabelaFinanciamento, int idadeCliente, DateTime database, DateTime dataReferencia, string codigoBackoffice, TELVOVIO.Modulos.DML.TipoDeOperacaoProposta tipoOperacao, string codigoProduto, string codigoConvenio, OrigensAuxiliares codigosOrigens)
        {
            List<object> lstCampos = new List<object>();

            // Without origins the six slots are still filled with DBNull, so later positions stay
            // aligned.
            if (codigosOrigens != null)
            {
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.Revenda)));
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.Segmento)));
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.Faturamento)));
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.ConceitoCedente)));
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.Bacen_OrigensQueNaoEstaoNoSegmento)));
                lstCampos.Add(TratarValoresNulos(codigosOrigens.RetornaCodigoOrigem(TiposOrigem.ConceitoLoja)));
            }
            else
            {
                lstCampos.Add(DBNull.Value);
                lstCampos.Add(DBNull.Value);
                lstCampos.Add(DBNull.Value);
                lstCampos.Add(DBNull.Value);
                lstCampos.Add(DBNull.Value);
                lstCampos.Add(DBNull.Value);
            }

            lstCampos.Add(TratarValoresNulos(codigoCarteira));
            lstCampos.Add(TratarValoresNulos(codigoModalidade));

            // A null table, or one with an empty code, is sent as "0" rather than NULL, and an
            // empty convenio is likewise sent as "0".
            string strTabelaFinanciamento = (tabelaFinanciamento == null || string.IsNullOrEmpty(tabelaFinanciamento.Codigo)) ? "0" : tabelaFinanciamento.Codigo;
            string strCodigoConvenio = string.IsNullOrEmpty(codigoConvenio) ? "0" : codigoConvenio;
            lstCampos.Add(TratarValoresNulos(strTabelaFinanciamento));
            // idadeCliente is an int, so an age of 0 is sent as 0, not NULL.
            lstCampos.Add(TratarValoresNulos(idadeCliente));
            // Dates equal to DateTime.MinValue are sent as NULL by TratarValoresNulos, for both
            // database and dataReferencia.
            lstCampos.Add(TratarValoresNulos(database));
            lstCampos.Add(TratarValoresNulos(codigoBackoffice));
            // The operation type is sent after translation by
            // RegraComissao.RetornarTipoOperacaoComissao, not as the raw enum.
            lstCampos.Add(TratarValoresNulos(RegraComissao.RetornarTipoOperacaoComissao(tipoOperacao)));
            lstCampos.Add(TratarValoresNulos(dataReferencia));
            lstCampos.Add(TratarValoresNulos(strCodigoConvenio));
            lstCampos.Add(TratarValoresNulos(codigoProduto));
            lstCampos.Add(0); // Versao da regra
            lstCampos.Add(0); // Versao do grupo de venda
            lstCampos.Add(0); // Versao da regra diferenciada
            lstCampos.Add(string.Empty); // Carteira principal (Exclusivo para capacidade de pagamento)

            // CodigoGrupo is added without TratarValoresNulos, so it goes in exactly as the
            // property holds it.
            if (tabelaFinanciamento != null)
                lstCampos.Add(tabelaFinanciamento.CodigoGrupo); // Grupo de venda
            else
                lstCampos.Add(DBNull.Value);

            return lstCampos;
        }

        #endregion

        #region Metodos Publicos
        public RegrasComissao Consultar(string codigoCarteira, string codigoModalidade, TabelaFinanciamento tabelaFinanciamento, int idadeCliente, DateTime database, DateTime dataReferencia, string codigoBackoffice, TELVOVIO.Modulos.DML.TipoDeOperacaoProposta pTipoOperacao, string codigoProduto, string codigoConvenio, OrigensAuxiliares codigosOrigens)
        {
            RegrasComissao regrasComissao = new RegrasComissao();

            // The list becomes an array because ObterRegistros takes the key by ref.
            object[] Chave = RetornarListaCampos(codigoCarteira, codigoModalidade, tabelaFinanciamento, idadeCliente, database, dataReferencia, codigoBackoffice, pTipoOperacao, codigoProduto, codigoConvenio, codigosOrigens).ToArray();

            DataSet ds = AcessoTabelaCDC.ObterRegistros(INT_CONSULTA_REGRACOMISSAO, ref Chave, string.Empty);

            // With no tables the returned collection stays empty and no error code is set.
            if (ds.Tables.Count > 0)
            {
                // A CODERRO column marks an error result: only the first row's code and message
                // are read and no rules are built, so this path needs at least one row.
                if (ds.Tables[0].Columns.Contains("CODERRO"))
                {
                    regrasComissao.CodigoErro = ds.Tables[0].Rows[0]["CODERRO"].ToString();
                    regrasComissao.MensagemErro = ds.Tables[0].Rows[0]["MSGERRO"].ToString();
                }
                else
                {
                    // One rule is built per row, in the order the rows come back.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        RegraComissao regraComissao = new RegraComissao();

                        // New range objects are made for each row, so rules never share ranges.
                        FaixaCalculoComissao fxInicial = new FaixaCalculoComissao();
                        FaixaCalculoComissao fxFinal = new FaixaCalculoComissao();

                        if (ds.Tables[0].Rows[i]["CODCOMISSIONADO"] != DBNull.Value)
                            regraComissao.CodigoComissionado = Convert.ToInt32(ds.Tables[0].Rows[i]["CODCOMISSIONADO"].ToString());

                        if (ds.Tables[0].Rows[i]["REGRA"] != DBNull.Value)
                            regraComissao.CodigoRegra = Convert.ToInt32(ds.Tables[0].Rows[i]["REGRA"].ToString());

                        if (ds.Tables[0].Rows[i]["SEQREGRA"] != DBNull.Value)
                            regraComissao.SeqRegra = Convert.ToInt32(ds.Tables[0].Rows[i]["SEQREGRA"].ToString());

                        if (ds.Tables[0].Rows[i]["SEQREGRAD"] != DBNull.Value)
                            regraComissao.SeqTipoCalculo = Convert.ToInt32(ds.Tables[0].Rows[i]["SEQREGRAD"].ToString());

                        // COTIPO is trimmed before both uses, so a value of " TM " counts as "TM"
                        // and sets TipoPercVlrLibConfTxMax to true.
                        if (ds.Tables[0].Rows[i]["COTIPO"] != DBNull.Value)
                        {
                            regraComissao.TipoCalculo = Modulos.DML.JDEnum.ConverterTipoCalculoComissao(ds.Tables[0].Rows[i]["COTIPO"].ToString().Trim());
                            regraComissao.TipoPercVlrLibConfTxMax = (ds.Tables[0].Rows[i]["COTIPO"].ToString().Trim() == "TM");
                        }

                        if (ds.Tables[0].Rows[i]["TPBASECLC"] != DBNull.Value)
                            regraComissao.TipoValorBaseCalculo = DML.RegraComissao.RetornarTipoValorBaseCalculoComissao(ds.Tables[0].Rows[i]["TPBASECLC"].ToString());

                        if (ds.Tables[0].Rows[i]["VLRDEDUC"] != DBNull.Value)
                            regraComissao.ValorDeducao = Convert.ToDouble(ds.Tables[0].Rows[i]["VLRDEDUC"].ToString());

                        if (ds.Tables[0].Rows[i]["VLRPRC"] != DBNull.Value)
                            regraComissao.ValorPercParaCalculo = Convert.ToDouble(ds.Tables[0].Rows[i]["VLRPRC"].ToString());

                        // FXINI and FXFIM fill the first range, and FX2INI and FX2FIM the second;
                        // a NULL bound keeps its default while the range itself may still be kept.
                        if (ds.Tables[0].Rows[i]["FXINI"] != DBNull.Value)
                            fxInicial.Fxini = Convert.ToDouble(ds.Tables[0].Rows[i]["FXINI"].ToString());

                        if (ds.Tables[0].Rows[i]["FXFIM"] != DBNull.Value)
                            fxInicial.Fxfim = Convert.ToDouble(ds.Tables[0].Rows[i]["FXFIM"].ToString());

                        if (ds.Tables[0].Rows[i]["FX2INI"] != DBNull.Value)
                            fxFinal.Fxini = Convert.ToDouble(ds.Tables[0].Rows[i]["FX2INI"].ToString());

                        if (ds.Tables[0].Rows[i]["FX2FIM"] != DBNull.Value)
                            fxFinal.Fxfim = Convert.ToDouble(ds.Tables[0].Rows[i]["FX2FIM"].ToString());

                        if (ds.Tables[0].Rows[i]["TPFILT"] != DBNull.Value)
                        {
                            // The same TPFILT text is decoded twice, with 1 and 2 selecting the
                            // filter type for the first and second range.
                            fxInicial.TipoFiltro = RegraComissao.RetornarTipoFiltroComissao(ds.Tables[0].Rows[i]["TPFILT"].ToString(), 1);
                            fxFinal.TipoFiltro = RegraComissao.RetornarTipoFiltroComissao(ds.Tables[0].Rows[i]["TPFILT"].ToString(), 2);
                        }

                        // A range is kept only if its filter type is not NaoDefinido, so a rule can
                        // have zero, one or two ranges. A NULL TPFILT leaves both at their
                        // default.
                        if (fxInicial.TipoFiltro != DML.TipoFiltroComissao.NaoDefinido)
                            regraComissao.Faixas.Add(fxInicial);

                        if (fxFinal.TipoFiltro != DML.TipoFiltroComissao.NaoDefinido)
                            regraComissao.Faixas.Add(fxFinal);

                        if (ds.Tables[0].Rows[i]["CODMOV"] != DBNull.Value)
                            regraComissao.CodigoMovimentacao = ds.Tables[0].Rows[i]["CODMOV"].ToString();

                        // Follows TPBASECLC; when that column is NULL the flag is computed from
                        // the default base type.
                        regraComissao.PossuiComissaoHistFin = regraComissao.TipoValorBaseCalculo == DML.TipoValorBaseCalculoComissao.HistoricoFinanceiro;

                        regrasComissao.Add(regraComissao);
                    }
                }
            }

            return regrasComissao;
        }
        #endregion
    }
}
