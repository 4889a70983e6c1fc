/*
 * Checks the database lookups of financing tables, store/table relationships and financial history
 * codes against rows that this class writes itself. xUnit creates a new instance for each test, so
 * the constructor clears and reinserts the fixture before every test and Dispose clears it
 * afterwards; no test depends on another's writes. Fixture and cleanup both go through Sql.
 * Expected failures are compared by their full message text in AssertErro, so a change in an
 * error's wording breaks these tests.
 */
using System;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Dados;
using TELVOVIO.Modulos.DML;
using Xunit;

namespace TELVOVIO.CalcOper.Tests
{
    /// <summary>
    /// Jobs that read the database (MariaDB loaded by db/start.sh). Each test starts from the rows
    /// inserted here, under its own keys (DT*, LJDT, PRDT, DH*), and removes them at the end.
    /// </summary>
    public class DadosTests : IDisposable
    {
        /// <summary>
        /// Deletes by the same key patterns the inserts use. Running it before inserting also
        /// removes rows left behind by an interrupted run, which could otherwise add duplicate
        /// rows.
        /// </summary>
        private const string Limpar =
            "DELETE FROM FI_TABFIN WHERE TTCODTAB LIKE 'DT%'; DELETE FROM FI_RELLOJTAB WHERE RLCODORG = 'LJDT';" +
            " DELETE FROM FI_HISFIN WHERE HFCODHIS LIKE 'DH%';";

        /// <summary>
        /// Default query date. It falls inside DT1 version 1, inside DT2's relation period and
        /// after every relation start.
        /// </summary>
        private static readonly DateTime Fev = new DateTime(2024, 2, 15);

        /// <summary>
        /// Origin '6' in the relation rows is the integer of TiposOrigem.ConceitoLoja, so queries
        /// with other origins find no relation. Profile '999' is the row that an empty profile
        /// resolves to, and 'V' and 'P' are the TAC kinds asserted later.
        /// </summary>
        public DadosTests()
        {
            // DT1: two versions (control 1 up to June, control 2 after), fabrication years 2010-2020,
            // car. DT2: model years 2015-2025, motorcycle, related only up to March.
            // Annual rates 12.682503% and 26.824179% are 1% and 2% a month.
            Sql(Limpar +
                "INSERT INTO FI_TABFIN (TTCODTAB, TTCNTRL, TTDTINI, TTDTFIM, TTANOINI, TTANOFIM, TTTPANO, TTCARROOK, TTTXJRCL, TTTXJRORG) VALUES" +
                " ('DT1', 1, '2024-01-01', '2024-06-30', '2010', '2020', 'F', 'S', 12.682503, 26.824179)," +
                " ('DT1', 2, '2024-07-01', NULL, '2010', '2020', 'F', 'S', 26.824179, 12.682503)," +
                " ('DT2', 1, '2024-01-01', NULL, '2015', '2025', 'M', 'N', 12.682503, 12.682503);" +
                "INSERT INTO FI_RELLOJTAB VALUES" +
                " ('6', 'LJDT', 'PRDT', 'DT1', '999', '2024-01-01', NULL, 100, 'V', 200)," +
                " ('6', 'LJDT', 'PRDT', 'DT1', 'P01', '2024-01-01', NULL, 2.5, 'P', 300)," +
                " ('6', 'LJDT', 'PRDT', 'DT2', '999', '2024-01-01', '2024-03-31', 50, 'V', 60);" +
                "INSERT INTO FI_HISFIN VALUES ('DH1', 'a', 5.5), ('DH2', 'b', 4.25), ('DH3', 'c', 100);");
        }

        /// <summary>
        /// Runs after each test, even a failing one, and removes the fixture rows.
        /// </summary>
        public void Dispose()
        {
            Sql(Limpar);
        }

        /// <summary>
        /// Both the DELETE and the INSERT batches are sent through GetDataSet of the auditing DAL;
        /// the returned data set is discarded.
        /// </summary>
        private static void Sql(string pSql)
        {
            FactoryDados.CreateDALDadosAuditoria("WFCDC").GetDataSet("FI_CONSULTA", pSql);
        }

        /// <summary>
        /// Expects ErroCDC and compares its whole message with DesErro for the code. When no
        /// auxiliary texts are given, it passes three empty strings.
        /// </summary>
        private static void AssertErro(int pCodigo, Action pAcao, params string[] pAux)
        {
            ErroCDC erro = Assert.Throws<ErroCDC>(pAcao);
            Assert.Equal(ErroCDC.DesErro(pCodigo, pAux.Length > 0 ? pAux : new[] { "", "", "" }), erro.Message);
        }

        /// <summary>
        /// Cliente comes from TTTXJRCL and Org from TTTXJRORG. For DT1 version 1 that gives 1 and
        /// 2, and version 2 swaps them.
        /// </summary>
        private static void AssertTaxas(TabelaFinanciamento pTab, double pMesCliente, double pMesOrg)
        {
            Assert.Equal(pMesCliente, pTab.TaxaCliente.Mes, 4);
            Assert.Equal(pMesOrg, pTab.TaxaJurosOrg.Mes, 4);
        }

        [Fact]
        public void Consultar_PorCodigoEData_DaAVersaoVigente()
        {
            BoTabelaFinanciamento bo = new BoTabelaFinanciamento();
            TabelaFinanciamento tab = bo.Consultar("DT1", Fev);
            Assert.Equal(1, tab.NumeroControle);
            // DT1 has 'S' in TTCARROOK and comes back as Carro.
            Assert.Equal(TipoVeiculo.Carro, tab.VeiculoTipo);
            AssertTaxas(tab, 1, 2);

            tab = bo.Consultar("DT1", new DateTime(2024, 8, 1));
            Assert.Equal(2, tab.NumeroControle);
            AssertTaxas(tab, 2, 1);

            // A date before the first version's start finds no version and raises the
            // invalid-table error rather than returning null.
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.Consultar("DT1", new DateTime(2023, 12, 31)));
        }

        [Fact]
        public void ConsultarPorControle()
        {
            BoTabelaFinanciamento bo = new BoTabelaFinanciamento();
            TabelaFinanciamento tab = bo.ConsultarPorControle("DT1", 2);
            Assert.Equal("DT1", tab.Codigo);
            Assert.Equal(new DateTime(2024, 7, 1), tab.DataInicio);
            AssertTaxas(tab, 2, 1);

            // A control number with no row raises the same error as a date with no version.
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.ConsultarPorControle("DT1", 3));
        }

        [Fact]
        public void Consultar_PorRelacionamento_FiltraAnoVeiculoERelacao()
        {
            BoTabelaFinanciamento bo = new BoTabelaFinanciamento();
            TabelaFinanciamento tab = bo.Consultar("DT1", TiposOrigem.ConceitoLoja, "LJDT", "PRDT", "2015", Fev, true, TipoVeiculo.Carro);
            Assert.Equal("DT1", tab.Codigo);
            AssertTaxas(tab, 1, 2);

            // Each failure removes one condition. Year 2021 is beyond 2010 to 2020, a motorcycle
            // is asked of a car table, Revenda has no relation rows, and April is after DT2's
            // relation end.
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.Consultar("DT1", TiposOrigem.ConceitoLoja, "LJDT", "PRDT", "2021", Fev));
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.Consultar("DT1", TiposOrigem.ConceitoLoja, "LJDT", "PRDT", "2015", Fev, false, TipoVeiculo.Motocicleta));
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.Consultar("DT1", TiposOrigem.Revenda, "LJDT", "PRDT", "2015", Fev));
            AssertErro(ErroCDC.CERRO_TABFIN_TABINVALIDA, () => bo.Consultar("DT2", TiposOrigem.ConceitoLoja, "LJDT", "PRDT", "2015", new DateTime(2024, 4, 1)));
        }

        /// <summary>
        /// With pCriticar true, the first three cases fail on argument checks. With it false, an
        /// empty origin is not rejected and the lookup just finds no table.
        /// </summary>
        [Theory]
        [InlineData("", "PRDT", false, true, ErroCDC.CERRO_ORIGEM_INVALIDA)]
        [InlineData("LJDT", "", false, true, ErroCDC.CERRO_PRODUTO_OBRIGATORIO)]
        [InlineData("LJDT", "PRDT", true, true, ErroCDC.CERRO_DATA_INVALIDA)]
        [InlineData("", "PRDT", false, false, ErroCDC.CERRO_TABFIN_TABINVALIDA)]
        public void Consultar_PorRelacionamento_CriticaSoComPCriticar(string pCodOrg, string pCodPrd, bool pSemData, bool pCriticar, int pErro)
        {
            // MinValue is the empty-date case.
            DateTime data = pSemData ? DateTime.MinValue : Fev;
            Action consulta = () => new BoTabelaFinanciamento().Consultar("DT1", TiposOrigem.ConceitoLoja, pCodOrg, pCodPrd, "2015", data, pCriticar);
            // Only the date error carries an auxiliary text naming the field, so its expected
            // message is built with that text.
            if (pErro == ErroCDC.CERRO_DATA_INVALIDA)
                AssertErro(pErro, consulta, "base da pesquisa da tabela de financimento");
            else
                AssertErro(pErro, consulta);
        }

        [Fact]
        public void Consultar_Lista_PorOrigemProdutoAnosEVeiculo()
        {
            BoTabelaFinanciamento bo = new BoTabelaFinanciamento();
            // DT2 is returned although 2012 lies outside its 2015 to 2025 range, while model year
            // 2026 drops it, so each table is checked against the year pair that matches its
            // TTTPANO.
            TabelasFinanciamento tabs = bo.Consultar("LJDT", "PRDT", "2012", "2012", TipoVeiculo.Desconhecido, Fev, "", "2020", "2020");
            Assert.Equal(new[] { "DT1", "DT2" }, tabs.ConvertAll(t => t.Codigo));
            AssertTaxas(tabs[1], 1, 1);

            // Car only; model years outside DT2; DT2 no longer related in April.
            Assert.Equal("DT1", Assert.Single(bo.Consultar("LJDT", "PRDT", "2012", "2012", TipoVeiculo.Carro, Fev, "", "2020", "2020")).Codigo);
            Assert.Equal("DT1", Assert.Single(bo.Consultar("LJDT", "PRDT", "2012", "2012", TipoVeiculo.Desconhecido, Fev, "", "2026", "2026")).Codigo);
            Assert.Equal("DT1", Assert.Single(bo.Consultar("LJDT", "PRDT", "", "", TipoVeiculo.Desconhecido, new DateTime(2024, 4, 1), "", "", "")).Codigo);
            // An unrelated product returns an empty list, not an error.
            Assert.Empty(bo.Consultar("LJDT", "OUTRO", "", "", TipoVeiculo.Desconhecido, Fev, "", "", ""));
        }

        [Fact]
        public void Consultar_TabelaUnica_ComESemVerificarRelacionamento()
        {
            BoTabelaFinanciamento bo = new BoTabelaFinanciamento();
            // With the last argument false, the relation check is skipped, so origin OUTRA, which
            // has no relation rows, still gets DT2.
            TabelaFinanciamento tab = bo.Consultar("DT2", "OUTRA", "PRDT", "", "", TipoVeiculo.Motocicleta, Fev, "", false);
            Assert.Equal("DT2", tab.Codigo);
            AssertTaxas(tab, 1, 1);

            // By default the check runs, and an unrelated origin yields null instead of throwing
            // like the relationship lookup.
            Assert.Null(bo.Consultar("DT2", "OUTRA", "PRDT", "", "", TipoVeiculo.Motocicleta, Fev, ""));
            Assert.Equal("DT2", bo.Consultar("DT2", "LJDT", "PRDT", "", "", TipoVeiculo.Motocicleta, Fev, "").Codigo);
        }

        [Fact]
        public void RelacionamentoLojaTabela_Consultar_PerfilVazioEh999()
        {
            BoRelacionamentoLojaTabela bo = new BoRelacionamentoLojaTabela();
            // An empty profile matches the '999' row: value 100 of kind 'V' with limit 200.
            RelacionamentoLojaTabela rel = bo.Consultar("LJDT", "PRDT", "DT1", "", Fev);
            Assert.Equal(100, rel.ValorTac);
            Assert.Equal(TiposTAC.ValorFixo, rel.TipoTac);
            Assert.Equal(200, rel.LimiteTac);
            Assert.Equal(new DateTime(2024, 1, 1), rel.DataInicial);

            // 'P' is read as PorcentagemAdValorem.
            rel = bo.Consultar("LJDT", "PRDT", "DT1", "P01", Fev);
            Assert.Equal(TiposTAC.PorcentagemAdValorem, rel.TipoTac);
            Assert.Equal(2.5, rel.ValorTac);
        }

        [Fact]
        public void RelacionamentoLojaTabela_Validar()
        {
            BoRelacionamentoLojaTabela bo = new BoRelacionamentoLojaTabela();
            // DT1's relation has no end, so a late second date passes. DT2's relation ends before
            // the April date, and Revenda has no relation rows.
            Assert.True(bo.Validar("DT1", TiposOrigem.ConceitoLoja, "PRDT", "LJDT", Fev, new DateTime(2030, 1, 1)));
            Assert.False(bo.Validar("DT2", TiposOrigem.ConceitoLoja, "PRDT", "LJDT", Fev, new DateTime(2024, 4, 1)));
            Assert.False(bo.Validar("DT1", TiposOrigem.Revenda, "PRDT", "LJDT", Fev, Fev));
        }

        [Fact]
        public void HistoricoFinanceiro_RetornarValorTotalTarifa()
        {
            BoHistoricoFinanceiro bo = new BoHistoricoFinanceiro();
            HistoricosFinanceiros hist = new HistoricosFinanceiros();
            hist.Add(new HistoricoFinanceiro { Codigo = "DH1" });
            hist.Add(new HistoricoFinanceiro { Codigo = "DH3" });
            // Sums the stored values of the listed codes: 5.5 + 100 = 105.5. A code with no row
            // adds nothing, so that total is 0.
            Assert.Equal(105.5, bo.RetornarValorTotalTarifa(hist));

            hist = new HistoricosFinanceiros();
            hist.Add(new HistoricoFinanceiro { Codigo = "DH" });
            Assert.Equal(0, bo.RetornarValorTotalTarifa(hist));
        }
    }
}
