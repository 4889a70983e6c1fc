/*
 * Reads financing table records from the database and maps them into TabelaFinanciamento objects.
 * Each public query builds a key array, runs a named stored procedure through
 * AcessoTabelaCDC.ObterRegistros, and hands the resulting DataSet to PreencheCamposDs, which turns
 * each row of the first DataTable into one object. The single-result queries return the first
 * mapped row, or a newly created TabelaFinanciamento when nothing came back, while the list query
 * returns the whole collection. BoTabelaFinanciamento calls these methods, then derives monthly
 * rates from the annual ones filled here and runs Criticar on the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using TELVOVIO.Modulos.DML;
using TELVOVIO.CalcOper.DML;

namespace TELVOVIO.CalcOper.DAL
{
    /// <summary>
    /// Dispatcher de tabelas de financiamento
    /// </summary>
    internal class DispatcherTabelaFinanciamento: DispatcherBase 
    {
        /// <summary>
        /// Consulta uma Determinada Tabela baseado no codigo da mesma
        /// </summary>
        /// <param name="chave">chave do registros que sera pesquisado. Os itens desta chave são (codigo tabela, codigo origem, codigo produto, ano do bem, data base</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(Object[] chave)
        {
            // BoTabelaFinanciamento passes a two-item key here, table code and reference date; the
            // key goes by reference to ObterRegistros along with an empty string, and the
            // resulting DataSet is mapped into this temporary list.
            TabelasFinanciamento tabsFin = new TabelasFinanciamento();
            DataSet ds = AcessoTabelaCDC.ObterRegistros("FI_SP_SelTabFinV9", ref chave, string.Empty);
            PreencheCamposDs(ref ds, ref tabsFin);
            // When several rows match, all of them are mapped, but only the first one in DataSet
            // order is handed back.
            if (tabsFin.Count > 0)
            {
                return tabsFin[0];
            }
            else
            {
                // No match yields a fresh object rather than null; BoTabelaFinanciamento.Criticar
                // then raises CERRO_TABFIN_TABINVALIDA if that object's Codigo is null.
                return new TabelaFinanciamento();
            }
        }

        /// <summary>
        /// Obtém informações da tabela de financiamento e indexador de uma proposta.
        /// </summary>
        /// <param name="pCodigoTabela">Código da tabela de financiamento.</param>
        /// <param name="pCodigoOrigem4">Código da origem 4 de uma tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Código do produto de uma tabela de financiamento.</param>
        /// <param name="pAnoIncialFabr">Ano de fabricação inicial do veículo associado a tabela de financiamento.</param>
        /// <param name="pAnoFinalFabr">Ano de fabricação final do veículo associado a tabela de financiamento.</param>
        /// <param name="pTipoVeiculo">Tipo do veículo associado a tabela de financiamento.</param>
        /// <param name="pDataReferencia">Data de referência para consulta da tabela de financiamento.</param>
        /// <param name="pNumeroProposta">Número da proposta para consulta da tabela de financiamento.</param>
        /// <returns></returns>
        public TabelasFinanciamento Consultar(string pCodigoTabela, string pCodigoOrigem4, string pCodigoProduto, string pAnoIncialFabr, string pAnoFinalFabr, TipoVeiculo pTipoVeiculo, DateTime pDataReferencia,
            string pNumeroProposta, string pAnoIncialMod, string pAnoFinalMod, bool pVerificaRelac = true)
        {
            // This overload returns the whole list, which is empty rather than null when nothing
            // matches; BoTabelaFinanciamento either loops over it or takes element 0 after
            // checking Count.
            TabelasFinanciamento tabsFin  = new TabelasFinanciamento();
            // The vehicle type goes as the string from TiposCalculo.RetTipoVeiculo and the bool as
            // the char 'S' or 'N', so pVerificaRelac false sends 'N'. The BoTabelaFinanciamento
            // overload that returns a list sends string.Empty as the table code and true as the
            // flag. Items reach ObterRegistros in this array order.
            Object[] chave = { pCodigoTabela, pCodigoOrigem4, pCodigoProduto, pAnoIncialFabr, pAnoFinalFabr, TiposCalculo.RetTipoVeiculo(pTipoVeiculo), pDataReferencia, pNumeroProposta, pAnoIncialMod, pAnoFinalMod,
                pVerificaRelac ? 'S' : 'N'};

            // Unlike the other queries, every mapped row is kept and returned, with no first-row
            // selection.
            DataSet ds = AcessoTabelaCDC.ObterRegistros("FI_SP_NET_LEVANTATABFINV19", ref chave, string.Empty);
            PreencheCamposDs(ref ds, ref tabsFin);

            return tabsFin;
        }  
        /// <summary>
        /// Obter uma tabela de Financiamento a partir dos relacionamentos
        /// </summary>
        /// <param name="chave">Chave de pesquisa. Os itens que devem ser informados(origem1-3, codigo origem, codigo tabela, codigo produto, ano bem, data base, tipo de bem (carro ou moto)</param>
        /// <returns></returns>
        public TabelaFinanciamento ConsultarPorRelacionamento(Object[] chave)
        {
            // BoTabelaFinanciamento builds this seven-item key: origin type as its integer text,
            // origin code, table code, product code, asset year, reference date and the vehicle
            // type string from RetTipoVeiculo.
            TabelasFinanciamento tabsFin = new TabelasFinanciamento();
            DataSet ds = AcessoTabelaCDC.ObterRegistros("FI_SP_SelTabFinPorRelV8", ref chave, string.Empty);
            PreencheCamposDs(ref ds, ref tabsFin);
            // Same first-row-or-empty rule as Consultar(Object[]): only tabsFin[0] is returned,
            // and no match gives a new TabelaFinanciamento.
            if (tabsFin.Count > 0)
            {
                return tabsFin[0];
            }
            else
            {
                return new TabelaFinanciamento();
            }
       }
        /// <summary>
        /// Consultar uma tabela pelo numero de controle
        /// </summary>
        /// <param name="chave"></param>
        /// <returns></returns>
        public TabelaFinanciamento ConsultarPorControle(Object[] chave)
        {
            // The key holds the table code and an int control number, as built by
            // BoTabelaFinanciamento.ConsultarPorControle.
            TabelasFinanciamento tabsFin = new TabelasFinanciamento();
            DataSet ds = AcessoTabelaCDC.ObterRegistros("FI_SP_SelTabFinPorCntrl", ref chave, string.Empty);
            PreencheCamposDs(ref ds, ref tabsFin);
            // No match returns a new TabelaFinanciamento, not null.
            if (tabsFin.Count > 0)
            {
                return tabsFin[0];
            }
            else
            {
                return new TabelaFinanciamento();
            }
        }
        /// <summary>
        /// Preenche os campos de tabelas de finaciamento a partir de um dataset
        /// </summary>
        /// <param name="pDs">Dataset q contem as propriedades da tabela de financiamento</param>
        /// <param name="pTabsFin">Lista de tabelas de financiamento</param>
        private void PreencheCamposDs(ref DataSet pDs, ref TabelasFinanciamento pTabsFin)
        {
            // Only the first DataTable is read; with no tables or no rows the list is left
            // untouched, which for every caller here means it stays empty.
            if (pDs.Tables.Count > 0 && pDs.Tables[0].Rows.Count > 0)
            {
                // Each row becomes one new object, appended in row order at the end of the loop. A
                // column holding DBNull leaves the matching property at whatever value a new
                // TabelaFinanciamento already has.
                for (int i = 0; i < pDs.Tables[0].Rows.Count; i++)
                {
                    TabelaFinanciamento tabFin = new TabelaFinanciamento();
                    // Columns are looked up by name, so a result set missing any column read in
                    // this loop makes the DataRow indexer throw ArgumentException. Non-null values
                    // are turned to text and converted, and text that is not a valid number throws
                    // FormatException, which aborts the whole fill.
                    if (pDs.Tables[0].Rows[i]["TTDIASFIM"] != DBNull.Value)
                    {
                        tabFin.CarenciaFinal = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTDIASFIM"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTCARFIXA"] != DBNull.Value)
                    {
                        tabFin.CarenciaFixa = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTCARFIXA"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTINCDIAS"] != DBNull.Value)
                    {
                        tabFin.CarenciaIncremento = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTINCDIAS"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTDIASINI"] != DBNull.Value)
                    {
                        tabFin.CarenciaInicial = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTDIASINI"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTCODTAB"] != DBNull.Value)
                    {
                        // Codigo is the field BoTabelaFinanciamento.Criticar checks; a row whose
                        // TTCODTAB is DBNull leaves it unset.
                        tabFin.Codigo = pDs.Tables[0].Rows[i]["TTCODTAB"].ToString();
                    }
                    if (pDs.Tables[0].Rows[i]["TTCODCPL"] != DBNull.Value)
                    {
                        tabFin.CodigoCusto = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTCODCPL"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTCODIND"] != DBNull.Value)
                    {
                        tabFin.CodigoIndexador = pDs.Tables[0].Rows[i]["TTCODIND"].ToString();
                    }
                    if (pDs.Tables[0].Rows[i]["TTCODDSP"] != DBNull.Value)
                    {
                        tabFin.CodigoPoliticaDespesa = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTCODDSP"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTXCMSS"] != DBNull.Value)
                    {
                        tabFin.ComissaoTaxa = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXCMSS"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTDTFIM"] != DBNull.Value)
                    {
                        // The date is formatted to text and parsed back by Convert.ToDateTime,
                        // which uses the current culture for both steps, and the default text
                        // format drops fractions of a second.
                        tabFin.DataFim = Convert.ToDateTime(pDs.Tables[0].Rows[i]["TTDTFIM"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTDTINI"] != DBNull.Value)
                    {
                        tabFin.DataInicio = Convert.ToDateTime(pDs.Tables[0].Rows[i]["TTDTINI"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTNRDECPR"] != DBNull.Value)
                    {
                        // TTNRDECPR is read again further down into NumeroDecimais, so both
                        // properties carry the value of this one column.
                        tabFin.DecimasFatorPrice = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTNRDECPR"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTDESCR"] != DBNull.Value)
                    {
                        tabFin.Descricao = pDs.Tables[0].Rows[i]["TTDESCR"].ToString();
                    }
                    if (pDs.Tables[0].Rows[i]["TTPARCFIM"] != DBNull.Value)
                    {
                        tabFin.ParcelaFinal = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTPARCFIM"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTINCPARC"] != DBNull.Value)
                    {
                        tabFin.ParcelaIncremento = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTINCPARC"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTPARCINI"] != DBNull.Value)
                    {
                        tabFin.ParcelaInicial = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTPARCINI"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTXMAX"] != DBNull.Value)
                    {
                        tabFin.TaxaFinal = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXMAX"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTXMIN"] != DBNull.Value)
                    {
                        tabFin.TaxaInicial = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXMIN"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTXRET"] != DBNull.Value)
                    {
                        tabFin.TaxaRetorno = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXRET"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTPCLC"] != DBNull.Value)
                    {
                        // TTTPCLC is parsed as an int before RetTipoCalculoTabFin maps it, so a
                        // non-integer value throws here.
                        tabFin.TipoCalculo = TiposCalculo.RetTipoCalculoTabFin(Convert.ToInt32(pDs.Tables[0].Rows[i]["TTTPCLC"].ToString()));
                    }
                    // Both DBNull and empty text skip this mapping and leave TipoCalculoRetorno at
                    // its default; the other converted type columns are only checked for DBNull.
                    if (pDs.Tables[0].Rows[i]["TTTPCLCRET"] != DBNull.Value && !string.IsNullOrEmpty(pDs.Tables[0].Rows[i]["TTTPCLCRET"].ToString()))
                    {
                        tabFin.TipoCalculoRetorno = TiposCalculo.RetTipoCalculoRetorno(pDs.Tables[0].Rows[i]["TTTPCLCRET"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTPIOC"] != DBNull.Value)
                    {
                        tabFin.TipoIoc = TiposCalculo.RetTipoIOC(pDs.Tables[0].Rows[i]["TTTPIOC"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTPLANOSN"] != DBNull.Value)
                    {
                        tabFin.TipoPlano = TiposCalculo.RetTipoPlano(pDs.Tables[0].Rows[i]["TTPLANOSN"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTANOFIM"] != DBNull.Value)
                    {
                        tabFin.VeiculoAnoFinal = pDs.Tables[0].Rows[i]["TTANOFIM"].ToString();
                    }
                    if (pDs.Tables[0].Rows[i]["TTANOINI"] != DBNull.Value)
                    {
                        tabFin.VeiculoAnoInicial = pDs.Tables[0].Rows[i]["TTANOINI"].ToString();
                    }
                    if (pDs.Tables[0].Rows[i]["TTCARROOK"] != DBNull.Value)
                    {
                        tabFin.VeiculoTipo = TiposCalculo.RetTipoVeiculo(pDs.Tables[0].Rows[i]["TTCARROOK"].ToString());
                    }

                    #region | Carencia e Debitos Mensais C.C.D |
                    // Only TTNMESCAR is checked for DBNull; when it is DBNull none of the four
                    // fields below are set, and when it holds empty text MesCarencia becomes 0.
                    if (pDs.Tables[0].Rows[i]["TTNMESCAR"] != DBNull.Value)
                    {
                        tabFin.DesccontoEmFolha.MesCarencia = pDs.Tables[0].Rows[i]["TTNMESCAR"].ToString() == string.Empty ? 0 : Convert.ToInt32(pDs.Tables[0].Rows[i]["TTNMESCAR"].ToString());
                        // TTDIADEB and TTDIAFECHF are read through ToString, where DBNull gives an
                        // empty string, and empty text becomes 0; for example TTDIADEB as DBNull
                        // with TTNMESCAR "2" gives DiaDebito 0 and MesCarencia 2.
                        tabFin.DesccontoEmFolha.DiaDebito = pDs.Tables[0].Rows[i]["TTDIADEB"].ToString() == string.Empty ? 0 : Convert.ToInt32(pDs.Tables[0].Rows[i]["TTDIADEB"].ToString());
                        tabFin.DesccontoEmFolha.DiaFechamento = pDs.Tables[0].Rows[i]["TTDIAFECHF"].ToString() == string.Empty ? 0 : Convert.ToInt32(pDs.Tables[0].Rows[i]["TTDIAFECHF"].ToString());
                        // The TTDUDC text, empty when the column is DBNull, goes to
                        // RetTipoPeriodoTabFin as is.
                        tabFin.DesccontoEmFolha.Periodo = TiposCalculo.RetTipoPeriodoTabFin(pDs.Tables[0].Rows[i]["TTDUDC"].ToString());                        
                    }
                    #endregion

                    #region | Taxas de Juros Corrigidas para Atender Renegociação |
                    if (pDs.Tables[0].Rows[i]["TTTXJRORG"] != DBNull.Value)
                    {
                        // Converted from the column object directly rather than through ToString.
                        // This annual value is what BoTabelaFinanciamento passes to
                        // Matemati.L_Fin, with exponent 1.0/12, to fill TaxaJurosOrg.Mes.
                        tabFin.TaxaJurosOrg.Ano = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXJRORG"]);
                    }
                    #endregion

                    #region | Codigo do Grupo de Parsiveis do MODULO_DE_REGRAS |

                    if (pDs.Tables[0].Rows[i]["TTCODGRP"] != DBNull.Value)
                    {
                        tabFin.CodigoGrupo = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTCODGRP"]);
                    }

                    #endregion

                    #region | Valor do Tac|

                    if (pDs.Tables[0].Rows[i]["TTVLRTAC"] != DBNull.Value)
                    {
                        tabFin.ValorTAC = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTVLRTAC"]);
                    }

                    #endregion

                    #region | Taxa de Juros Cliente |
                    if (pDs.Tables[0].Rows[i]["TTTXJRCL"] != DBNull.Value)
                    {
                        // Same direct conversion; BoTabelaFinanciamento derives TaxaCliente.Mes
                        // from this annual value in the same way.
                        tabFin.TaxaCliente.Ano = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTTXJRCL"]);
                    }
                    #endregion

                    #region | Numero de Decimais |
                    // Converted directly from the column object here, while the earlier read of
                    // this column went through ToString.
                    if (pDs.Tables[0].Rows[i]["TTNRDECPR"] != DBNull.Value)
                    {
                        tabFin.NumeroDecimais = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTNRDECPR"]);
                    }
                    #endregion

                    #region | Faixas de Retorno |
                    if (pDs.Tables[0].Rows[i]["TTFXRET"] != DBNull.Value)
                    {
                        string valores = pDs.Tables[0].Rows[i]["TTFXRET"].ToString();
                        if (!string.IsNullOrEmpty(valores))
                        {
                            double dValor = 0;
                            // Text containing ';' is split and each piece parsed; pieces that fail
                            // double.TryParse in the current culture, or that are zero or
                            // negative, are dropped without error. Example: "1;0;x;2" adds 1 and
                            // then 2 to Retornos, and a trailing ';' only yields an empty piece
                            // that is skipped.
                            if (valores.Contains(";"))
                            {
                                foreach (string valor in valores.Split(';'))
                                {
                                    if (double.TryParse(valor, out dValor))
                                    {
                                        if (dValor > 0)
                                        {
                                            tabFin.Retornos.Add(dValor);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A single value without ';' follows the same rule: it is added
                                // only if it parses and is greater than 0, so "0" adds nothing.
                                if (double.TryParse(valores, out dValor))
                                {
                                    if (dValor > 0)
                                    {
                                        tabFin.Retornos.Add(dValor);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region | Numero de controle |
                    if (pDs.Tables[0].Rows[i]["TTCNTRL"] != DBNull.Value)
                    {
                        // NumeroControle is an int, the same type
                        // BoTabelaFinanciamento.ConsultarPorControle takes as its control key.
                        tabFin.NumeroControle = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTCNTRL"]);
                    }
                    #endregion

                    #region | Nr Meses Inicio Balao |
                    if (pDs.Tables[0].Rows[i]["TTNRMESINIBAL"] != DBNull.Value)
                    {
                        tabFin.NumeroMesesIniParcBal = Convert.ToInt32(pDs.Tables[0].Rows[i]["TTNRMESINIBAL"]);
                    }
                    #endregion

                    #region | Tipo Agenda Balão |
                    if (pDs.Tables[0].Rows[i]["TTTPAGENBAL"] != DBNull.Value)
                    {
                        tabFin.TipoAgendaParcBal = TiposCalculo.ConverterTipoAgendaBalao(pDs.Tables[0].Rows[i]["TTTPAGENBAL"].ToString());
                    }
                    #endregion

                    #region | Meses Balão |
                    if (pDs.Tables[0].Rows[i]["TTMESESBAL"] != DBNull.Value)
                    {
                        // Kept as raw text; the month list is not parsed here.
                        tabFin.MesesParcBal = pDs.Tables[0].Rows[i]["TTMESESBAL"].ToString();
                    }
                    #endregion

                    #region | % Min Valor Financiado |
                    if (pDs.Tables[0].Rows[i]["TTPERCMINBAL"] != DBNull.Value)
                    {
                        // double.TryParse sets nPerc to 0 on failure, so unparsable text stores 0
                        // instead of throwing, unlike the Convert calls above; both "abc" and ""
                        // store 0.
                        double nPerc = 0d;
                        double.TryParse(pDs.Tables[0].Rows[i]["TTPERCMINBAL"].ToString(), out nPerc);
                        tabFin.PercMinVlrFinParcBal = nPerc;
                    }
                    #endregion

                    #region | % Max Financiado |
                    if (pDs.Tables[0].Rows[i]["TTPERCMAXBAL"] != DBNull.Value)
                    {
                        // Same TryParse rule: text that does not parse stores 0.
                        double nPerc = 0d;
                        double.TryParse(pDs.Tables[0].Rows[i]["TTPERCMAXBAL"].ToString(), out nPerc);
                        tabFin.PercMaxVlrFinParcBal = nPerc;
                    }
                    #endregion

                    #region | Entrada Minima |
                    if (pDs.Tables[0].Rows[i]["TTVLRENTMN"] != DBNull.Value)
                    {
                        // Converted directly and, unlike the balloon percentages, throws if the
                        // value cannot become a double.
                        tabFin.PercentualEntradaMinima = Convert.ToDouble(pDs.Tables[0].Rows[i]["TTVLRENTMN"]);
                    }
                    #endregion
                    #region | Custos embutidos |
                    if (pDs.Tables[0].Rows[i]["TTTXCOMRET"] != DBNull.Value)
                    {
                        // TTTXCOMRET and TTTCCOMCMS go through the same converter,
                        // ConveterTiposDespesasNaTaxaJuros, into TaxaComRetorno and
                        // TaxaComComissao.
                        tabFin.TaxaComRetorno = TiposCalculo.ConveterTiposDespesasNaTaxaJuros(pDs.Tables[0].Rows[i]["TTTXCOMRET"].ToString());
                    }
                    if (pDs.Tables[0].Rows[i]["TTTCCOMCMS"] != DBNull.Value)
                    {
                        tabFin.TaxaComComissao = TiposCalculo.ConveterTiposDespesasNaTaxaJuros(pDs.Tables[0].Rows[i]["TTTCCOMCMS"].ToString());
                    }
                    #endregion

                    #region | Taxa de Conferência |
                    if (pDs.Tables[0].Rows[i]["TTTXCNFINI"] != DBNull.Value)
                    {
                        // As with the balloon percentages, a failed parse stores 0 rather than
                        // throwing.
                        double nTaxaInicial = 0d;
                        double.TryParse(pDs.Tables[0].Rows[i]["TTTXCNFINI"].ToString(), out nTaxaInicial);
                        tabFin.TaxaConferenciaInicial = nTaxaInicial;
                    }
                    if (pDs.Tables[0].Rows[i]["TTTXCNFFIM"] != DBNull.Value)
                    {
                        double nTaxaFinal = 0d;
                        // Same rule for the final conference rate: unparsable text stores 0.
                        double.TryParse(pDs.Tables[0].Rows[i]["TTTXCNFFIM"].ToString(), out nTaxaFinal);
                        tabFin.TaxaConferenciaFinal = nTaxaFinal;
                    }
                    #endregion
                    #region | Tipo Ano |
                    if (pDs.Tables[0].Rows[i]["TTTPANO"] != DBNull.Value)
                    {
                        // The TTTPANO text is mapped to TpAno by ConveterTiposAno; DBNull leaves
                        // TpAno unset.
                        tabFin.TpAno = TiposCalculo.ConveterTiposAno(pDs.Tables[0].Rows[i]["TTTPANO"].ToString());
                    }
                    #endregion
                    // The object is added only after all its columns are read, so an exception on
                    // any column stops the fill before this row is added and propagates to the
                    // calling query.
                    pTabsFin.Add(tabFin);
                }
            }
        }
    }
}
