/*
 * Unit checks for the domain collections and their lookups: rate validities grouped in ranges,
 * client code converters, releases, installments, auxiliary origins, expense policy, contracts and
 * enum descriptions. Each test builds its objects directly, often through the private builders
 * Taxas and Lib, and then asserts the lookups and sums. They also assert the −1, 0, null or empty
 * results returned for missing keys. The validity test sets the invariant culture first, because
 * the range it checks comes from the "1.5-2.5" text that Taxas puts on every entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;
using Xunit;

namespace TELVOVIO.CalcOper.Tests
{
    public class DominioTests
    {
        /// <summary>
        /// Builds one validity range from alternating date and rate arguments. pDataTaxa must have
        /// an even length, with a DateTime in each even slot and a double in each odd slot. An int
        /// such as 3 instead of 3.0 fails the unboxing cast, and an odd count reads past the end of
        /// the array. Every entry gets the same rate range text "1.5-2.5".
        /// </summary>
        private static TaxasPorValidade Taxas(int pIndice, params object[] pDataTaxa)
        {
            TaxasPorValidade taxas = new TaxasPorValidade { IndiceFaixaValidade = pIndice };
            for (int i = 0; i < pDataTaxa.Length; i += 2)
            {
                taxas.Add(new TaxaPorValidade { Validade = (DateTime)pDataTaxa[i], Taxa = (double)pDataTaxa[i + 1], FaixaTaxa = "1.5-2.5" });
            }
            return taxas;
        }

        [Fact]
        public void FaixasValidade_RetornarTaxaPorValidade_PrimeiraValidadeNaoVencidaDaFaixa()
        {
            DateTime jan = new DateTime(2024, 1, 31), mar = new DateTime(2024, 3, 31), jun = new DateTime(2024, 6, 30);
            // Entries are added out of order (jun, jan, mar). Ordenar must sort them by validity,
            // which the next assertion checks before any lookup relies on that order.
            TaxasPorValidade faixa1 = Taxas(1, jun, 3.0, jan, 1.0, mar, 2.0);
            faixa1.Ordenar();
            // The range at position 0 has index 1 and the one at position 1 has index 2, so the
            // position argument below counts from zero while IndiceFaixaValidade starts at 1.
            FaixasValidade faixas = new FaixasValidade { faixa1, Taxas(2, jun, 9.0) };

            Assert.Equal(new[] { jan, mar, jun }, faixa1.ConvertAll(t => t.Validade));
            // On 1 February the January validity has passed and March is the first one still in
            // force, giving 2.0. Position 1 holds only the June entry, giving 9.0.
            Assert.Equal(2.0, faixas.RetornarTaxaPorValidade(new DateTime(2024, 2, 1), 0, TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa));
            Assert.Equal(9.0, faixas.RetornarTaxaPorValidade(new DateTime(2024, 2, 1), 1, TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa));
            // After 30 June nothing in range 0 is in force, so the lookup returns −1. The next
            // lookup, on jan itself, returns 1.0, so a validity is still in force on its own date.
            Assert.Equal(-1, faixas.RetornarTaxaPorValidade(new DateTime(2024, 7, 1), 0, TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa));
            // Primeira válida: qualquer faixa com índice > 0, na ordem da lista.
            Assert.Equal(1.0, faixas.RetornarTaxaPorValidade(jan, TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa, true));
            // Taxa variável: faixa por posição, só com quantidade de parcelas informada.
            Assert.Equal(9.0, faixas.RetornarTaxaPorValidade(jan, 1, TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel, 12));
            // Without the installment count the variable-rate lookup returns −1, and the
            // NaoDefinido method returns −1 even for a date in force.
            Assert.Equal(-1, faixas.RetornarTaxaPorValidade(jan, 1, TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel));
            Assert.Equal(-1, faixas.RetornarTaxaPorValidade(jan, 0, TiposMetodoParaCalculo.NaoDefinido));
        }

        [Fact]
        public void FaixasValidade_VerificaTaxaDentroFaixa_ArredondaA4Casas()
        {
            // The rate range text is read in the current culture, so "1.5" needs a culture that
            // uses the dot as decimal separator.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            FaixasValidade faixas = new FaixasValidade { Taxas(1, new DateTime(2024, 12, 31), 2.0) };
            DateTime dia = new DateTime(2024, 1, 1);

            // 2.50004 rounds to 2.5000 and sits on the upper end of 1.5-2.5, so it passes. 2.5001
            // stays above 2.5 after rounding to four places and fails.
            Assert.True(faixas.VerificaTaxaDentroFaixa(dia, 0, TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel, 2.50004));
            Assert.False(faixas.VerificaTaxaDentroFaixa(dia, 0, TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel, 2.5001));
            // Depois da última validade não há faixa em vigor.
            Assert.False(faixas.VerificaTaxaDentroFaixa(new DateTime(2025, 1, 1), 0, TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel, 2.0));
        }

        [Fact]
        public void Cliente_CalcularIdadeEConversoresDeCodigo()
        {
            // Born on 15 June 2000: the day before the 20th birthday still gives 19, and the
            // birthday itself gives 20.
            Cliente cliente = new Cliente { DataNascimentoOuFundacao = new DateTime(2000, 6, 15) };
            Assert.Equal(19, cliente.CalcularIdade(new DateTime(2020, 6, 14)));
            Assert.Equal(20, cliente.CalcularIdade(new DateTime(2020, 6, 15)));

            // Codes are matched exactly: "J" maps to CNPJ while lowercase "f" is not recognised.
            // In the other direction CPF maps to "F" and Indefinido to an empty string.
            Assert.Equal(TipoCpfCnpj.CNPJ, Cliente.ConverterTipoCpf_Cnpj("J"));
            Assert.Equal(TipoCpfCnpj.Indefinido, Cliente.ConverterTipoCpf_Cnpj("f"));
            Assert.Equal("F", Cliente.ConverterTipoCpf_Cnpj(TipoCpfCnpj.CPF));
            Assert.Equal(string.Empty, Cliente.ConverterTipoCpf_Cnpj(TipoCpfCnpj.Indefinido));
            // Account type codes are two-character text: "11" and "13" have members, while a
            // single "1" falls back to Indefinido.
            Assert.Equal(JDEnum.TipoContaBancaria.CONTA_CORRENTE_BENEFICIARIO, Cliente.ConverterTipoContaBancaria("11"));
            Assert.Equal(JDEnum.TipoContaBancaria.Indefinido, Cliente.ConverterTipoContaBancaria("1"));
            Assert.Equal("13", Cliente.ConverterTipoContaBancaria(JDEnum.TipoContaBancaria.CONTA_POUPANCA_CONJUNTA));

            // The setter keeps the previous value when given null, and stores an empty string for
            // lowercase "rs".
            cliente.NaturalidadeUF = "RS";
            cliente.NaturalidadeUF = null;
            Assert.Equal("RS", cliente.NaturalidadeUF);
            cliente.NaturalidadeUF = "rs";
            Assert.Equal(string.Empty, cliente.NaturalidadeUF);
        }

        /// <summary>
        /// Builds a release with a beneficiary type and a bank number. It writes through
        /// Beneficiario and DadoBancario.Banco without assigning them, so a new Liberacao must
        /// already hold those objects.
        /// </summary>
        private static Liberacao Lib(int pNumero, double pValor, TipoBeneficiario pTipo, bool pEditavel, string pOperacao, string pBanco)
        {
            Liberacao lib = new Liberacao { Numero = pNumero, Valor = pValor, Editavel = pEditavel, NumeroOperacao = pOperacao };
            lib.Beneficiario.Tipo = pTipo;
            lib.DadoBancario.Banco.Numero = pBanco;
            return lib;
        }

        [Fact]
        public void Liberacoes_SomaELocalizacoes()
        {
            // An empty list sums to 0 and returns null for bank data rather than an empty
            // collection.
            Liberacoes vazia = new Liberacoes();
            Assert.Equal(0, vazia.RetornarSomaValorLiberado());
            Assert.Null(vazia.RetornarDadosBancarios());

            Liberacoes libs = new Liberacoes
            {
                Lib(1, 100.5, TipoBeneficiario.Cliente, false, "OP1", "001"),
                Lib(4, 50, TipoBeneficiario.Terceiro, false, "OP1", "237"),
                Lib(3, 25, TipoBeneficiario.Cliente, true, "", "237")
            };

            // 100.5 + 50 + 25 = 175.5.
            Assert.Equal(175.5, libs.RetornarSomaValorLiberado());
            // RetornarIndice looks up by Numero, not by position: Numero 3 sits at index 2, and an
            // absent number gives −1.
            Assert.Equal(2, libs.RetornarIndice(3));
            Assert.Equal(-1, libs.RetornarIndice(9));
            // A found release is the same instance the list holds. A missing number returns an
            // object with Numero 0 rather than null.
            Assert.Same(libs[1], libs.RetornarLiberacao(4));
            Assert.Equal(0, libs.RetornarLiberacao(9).Numero);
            Assert.False(libs.ExisteLiberacao(9));
            // Bank data come back in list order and share the DadoBancario objects of the
            // releases.
            Assert.Same(libs[2].DadoBancario, libs.RetornarDadosBancarios()[2]);
            Assert.Equal(new List<int> { 0, 2 }, libs.RetornarIndices(TipoBeneficiario.Cliente));
            // Of the two client releases, Numero 3 is editable, so the largest non-editable number
            // is 1.
            Assert.Equal(1, libs.RetornarMaiorNumeroNaoEditavel(TipoBeneficiario.Cliente));
            // The lookup by operation and bank returns one index, here 1 for OP1 with bank 237. An
            // empty operation gives −1, even though index 2 has an empty operation and bank 237.
            Assert.Equal(1, libs.RetornarIndices("OP1", "237"));
            Assert.Equal(-1, libs.RetornarIndices("", "237"));
        }

        [Fact]
        public void Parcelas_SomasELocalizacao()
        {
            Parcelas parcelas = new Parcelas
            {
                new Parcela { Numero = 1, ValorParcela = 100, PrestacaoComISS = 105, PrincipalParcela = 80 },
                new Parcela { Numero = 2, ValorParcela = 100, PrincipalParcela = 90 }
            };

            // −95 matches summing PrestacaoComISS minus ValorParcela for each installment: (105 −
            // 100) + (0 − 100), since the second installment has no PrestacaoComISS set. The
            // principal sum is 80 + 90 = 170.
            Assert.Equal(-95, parcelas.TotalISS);
            Assert.Equal(170, parcelas.RetornarSomaValorPrincipal());
            // Looks up by installment number and returns its position, or −1 when the number is
            // absent.
            Assert.Equal(1, parcelas.RetornarIndiceNrParc(2));
            Assert.Equal(-1, parcelas.RetornarIndiceNrParc(3));
        }

        [Fact]
        public void Parcelas_AdicionarParcela_SobrescreveOuRenumera()
        {
            Parcelas parcelas = new Parcelas { new Parcela { Numero = 1 }, new Parcela { Numero = 2 } };
            Parcela nova = new Parcela { Numero = 1, ValorParcela = 7 };

            // With true, the existing installment number 1 is taken out and the new object is
            // appended. This leaves [2, 1], with the new instance last.
            parcelas.AdicionarParcela(nova, true);
            Assert.Equal(new[] { 2, 1 }, parcelas.ConvertAll(p => p.Numero));
            Assert.Same(nova, parcelas[1]);

            // With false, the clashing installment number 2 is renumbered to 3 and the new one is
            // appended, giving [3, 1, 2].
            parcelas.AdicionarParcela(new Parcela { Numero = 2 }, false);
            Assert.Equal(new[] { 3, 1, 2 }, parcelas.ConvertAll(p => p.Numero));
        }

        [Fact]
        public void OrigensAuxiliares_RetornaCodigoOrigemEPaginacao()
        {
            OrigensAuxiliares origens = new OrigensAuxiliares
            {
                new OrigemAuxiliar(TiposOrigem.Revenda, "R1") { Descricao = "Loja Centro" },
                new OrigemAuxiliar(TiposOrigem.Convenio, "C9") { Descricao = "Prefeitura" },
                new OrigemAuxiliar(TiposOrigem.Segmento, "A2") { Descricao = "Loja Norte" }
            };

            // Lookup is by origin type. An absent type gives an empty code from
            // RetornaCodigoOrigem but null from RetornaOrigem.
            Assert.Equal("C9", origens.RetornaCodigoOrigem(TiposOrigem.Convenio));
            Assert.Equal(string.Empty, origens.RetornaCodigoOrigem(TiposOrigem.Faturamento));
            Assert.Null(origens.RetornaOrigem(TiposOrigem.Faturamento));

            // Updating an absent type appends a new origin, and updating a present type changes
            // its code in place. The count goes from 3 to 4 and Revenda stays at index 0.
            origens.AtualizarCodigoOrigem(TiposOrigem.Faturamento, "F1");
            origens.AtualizarCodigoOrigem(TiposOrigem.Revenda, "R2");
            Assert.Equal(4, origens.Count);
            Assert.Equal("F1", origens.RetornaCodigoOrigem(TiposOrigem.Faturamento));
            Assert.Equal("R2", origens[0].Codigo);
            // A origem incluída não tem descrição.
            Assert.Equal(2, origens.OrigensPaginadaQtd("loja", "Descricao"));
            // From here the appended F1 origin has the description "Banco".
            origens[3].Descricao = "Banco";

            // The expected pages fit sorting the matches by the named field, skipping the number
            // of items given in the fourth argument and taking at most the third. Codes A2, C9,
            // F1, R2, skip 1 and take 2, give C9, F1. A blank filter matches all four, and "A2 "
            // still matches A2.
            Assert.Equal(new[] { "C9", "F1" }, origens.OrigensPaginada(" ", "Codigo", 2, 1).ConvertAll(o => o.Codigo));
            Assert.Equal(new[] { "A2" }, origens.OrigensPaginada("A2 ", "Codigo", 10, 0).ConvertAll(o => o.Codigo));
            Assert.Equal(new[] { "Loja Norte" }, origens.OrigensPaginada("loja", "Descricao", 5, 1).ConvertAll(o => o.Descricao));
            // An empty filter counts all four. With a null field, "LOJA" still counts the two
            // descriptions containing "Loja", so the search ignores case.
            Assert.Equal(4, origens.OrigensPaginadaQtd("", "Codigo"));
            Assert.Equal(2, origens.OrigensPaginadaQtd("LOJA", null));
        }

        [Fact]
        public void PoliticaDespesa_ItensNaoLidos_CloneEPercentualMinimoDoItemEControle()
        {
            // An empty policy has no items, so the lookup gives −1 and its clone has an empty item
            // list.
            Assert.Equal(-1, new PoliticaDespesa().RetornarIndicePolitica(1));
            Assert.Empty(((PoliticaDespesa)new PoliticaDespesa().Clone()).Itens);

            PoliticaDespesa politica = new PoliticaDespesa();
            politica.Itens.Add(new ItemPoliticaDespesa { Item = 1, Controle = 2, PercentualMinimo1Parcela = 10 });
            politica.Itens.Add(new ItemPoliticaDespesa { Item = 3, Controle = 2, PercentualMinimo1Parcela = 30 });
            // The assertions below read only the clone, so Clone must carry the items over.
            PoliticaDespesa copia = (PoliticaDespesa)politica.Clone();

            // The lookup needs both the item and its control: (3, 2) gives 30, and a control with
            // no match gives 0.
            Assert.Equal(30, copia.Itens.RetornarPercentualMinimoDespesa(3, 2));
            Assert.Equal(0, copia.Itens.RetornarPercentualMinimoDespesa(3, 9));
        }

        [Fact]
        public void Despesas_RetornarControle_DoTipoPedido()
        {
            Despesas despesas = new Despesas
            {
                new Despesa { Item = 1, ItemControle = 11, TipoCalculo = JDEnum.TipoCalculoDespesa.QtdeConfigurada },
                new Despesa { Item = 2, ItemControle = 22, TipoCalculo = JDEnum.TipoCalculoDespesa.ValorFixo_TC }
            };

            // The out parameters receive Item and ItemControle of the expense with the requested
            // calculation type, here 2 and 22.
            despesas.RetornarControle(JDEnum.TipoCalculoDespesa.ValorFixo_TC, out int item, out int controle);

            Assert.Equal(new[] { 2, 22 }, new[] { item, controle });
        }

        [Fact]
        public void Regra_PeriodicidadeMensalEmMeses_EBasesDeComissaoDistintas()
        {
            // Monthly periodicity converts to 1.
            Assert.Equal(1, Regra.ConverterTiposPeriodicidadeVencimentoNumero(TiposPeriodicidadeVencimento.Mensal));
            Assert.NotEqual(TipoValorBaseCalculoComissao.Isento, TipoValorBaseCalculoComissao.SaldoRefinReneg);
        }

        [Fact]
        public void Contratos_ToDataTable_DescricaoEVias()
        {
            Contratos contratos = new Contratos
            {
                new Contrato { CodigoContrato = "C1", DescricaoContrato = "CCB", QuantidadeVias = 2 },
                new Contrato { CodigoContrato = "C2", DescricaoContrato = "Termo", QuantidadeVias = 1 }
            };

            // The table has two columns. The first holds the contract description, not its code,
            // and the copy count is stored as text, so the row reads "1".
            DataTable dt = contratos.ToDataTable();

            Assert.Equal(new[] { "Cod_DesContrato", "QtdeVias" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Termo", dt.Rows[1]["Cod_DesContrato"]);
            Assert.Equal("1", dt.Rows[1]["QtdeVias"]);
        }

        [Fact]
        public void BoAmbiente_DataHoraDoSistema_ComAHoraDoDia()
        {
            DateTime antes = DateTime.Now;

            // The server date-time must fall between two clock readings taken around it, so it
            // carries the time of day and not only the date.
            Assert.InRange(BoAmbiente.DTHRSever, antes, DateTime.Now);
        }

        [Fact]
        public void DescricoesDeEnum_GrupoDespesaEBeneficiarios()
        {
            TipoDespesa tipo = new TipoDespesa();

            // A new TipoDespesa has group 0, shown as "0 - Não definido" with the code "0".
            Assert.Equal("0 - Não definido", tipo.DescrGrupoDespesa);
            Assert.Equal("0", tipo.CodigoGrupoDespesa);
            // Beneficiary type descriptions are keyed by the enum member name.
            Assert.Equal("Não Liberar", Beneficiario.ObterListaTipoBeneficiarios()["NaoLiberar"]);
        }
    }
}
