/*
 * Reads financing table EX12 for a base date and builds the inputs for BoCalcPropEmpr.Calcular: a
 * product, a fixed-rate rule with IOF both financed and debited, a two-item expense policy, and
 * the loan conditions. It then prints the resulting installments, totals and rates. The table's
 * installment range, monthly client rate and fee feed the rule and the policy, so the table must
 * be read first.
 */
using System;
using System.Globalization;
using System.Threading;
using TELVOVIO.CalcOper.BLL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.Exemplo
{
    /// <summary>
    /// Lê a tabela de financiamento EX12 do banco (db/start.sh e example/tabela.sql), monta uma
    /// proposta de 10.000,00 em 12 parcelas mensais à taxa da tabela, calcula-a com
    /// BoCalcPropEmpr e mostra parcelas, taxas, IOF, despesas e valor líquido.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // With the pt-BR culture, N2 and F4 use a comma for decimals and a dot for thousands,
            // so 10000 prints as 10.000,00.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            DateTime dataBase = new DateTime(2024, 3, 1);
            // The same base date is used for this lookup and for the conditions below.
            TabelaFinanciamento tabela = new BoTabelaFinanciamento().Consultar("EX12", dataBase);
            Console.WriteLine("Tabela {0} - {1}: {2:F4}% a.m. ({3:F4}% a.a.)", tabela.Codigo, tabela.Descricao, tabela.TaxaCliente.Mes, tabela.TaxaCliente.Ano);

            Produto produto = new Produto();
            produto.Condicoes.TipoPessoa = TipoPessoa.PessoaFisica;
            produto.Condicoes.MoraTipo = TiposMoraProduto.Isento;

            // Regra de taxa fixa: a taxa do cliente é a da faixa de parcelas da tabela.
            Regra regra = new Regra();
#pragma warning disable CS0618
            regra.TaxaPrazos.Iof.Tipo = TipoIOC.sempre;
#pragma warning restore CS0618
            regra.TaxaPrazos.Iof.IocRegra.Financia = true;
            regra.TaxaPrazos.Iof.IocRegra.Debita = true;
            regra.TaxaPrazos.MetodoCalculo = TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa;
            TaxaRegra faixa = new TaxaRegra();
            // One band spans the table's installment range, and the 12 installments requested
            // below are meant to fall inside it.
            faixa.FaixaParcela.Add(new FaixaParcela { Inicial = (short)tabela.ParcelaInicial, Final = (short)tabela.ParcelaFinal });
            faixa.TaxaTabelao = tabela.TaxaCliente.Mes;
            regra.TaxaPrazos.Taxas.Add(faixa);
            regra.TaxaPrazos.Vencimento.PeriodicidadeVencimento = TiposPeriodicidadeVencimento.Mensal;
            regra.TaxaPrazos.Vencimento.DuDcFechamento = "DC";

            // Despesas: a tarifa da tabela, financiada, e 1% do principal, só debitado do líquido.
            PoliticaDespesa politica = new PoliticaDespesa();
            // Item 1 is the table's fixed fee, added to the amount financed.
            politica.Itens.Add(new ItemPoliticaDespesa { Item = 1, TipoCalculo = TipoCalculoDespesa.ValorFixo, Valor = tabela.ValorTAC, Financia = true, Debita = true });
            // With Valor 1 on a principal of 10.000,00, this item comes to 100,00, taken only from
            // the net amount.
            politica.Itens.Add(new ItemPoliticaDespesa { Item = 2, TipoCalculo = TipoCalculoDespesa.PorcentagemValorFinanciado, Valor = 1, Financia = false, Debita = true });

            CondicoesFinanciamento condicoes = new CondicoesFinanciamento();
            condicoes.DataBase = dataBase;
            condicoes.QuantidadeParcelas = 12;
            condicoes.ValorFinanciado = 10000;

            // ValorMeta.ValorParcela makes the installment amount the unknown solved from the
            // financed value. The CET uses a 360-day base.
            Simulacao sim = new BoCalcPropEmpr().Calcular(ValorMeta.ValorParcela, produto, regra, null, condicoes, politica,
                new OrigensAuxiliares(), new Liberacoes(), TiposCalculoTxCetAm.Base360);

            Console.WriteLine();
            Console.WriteLine(" Nº  Vencimento      Parcela    Principal       Juros      IOF");
            foreach (Parcela parcela in sim.Parcelas)
            {
                // The column widths match the header printed just above.
                Console.WriteLine("{0,3}  {1:dd/MM/yyyy} {2,12:N2} {3,12:N2} {4,11:N2} {5,8:N2}", parcela.Numero, parcela.DataVencimento,
                    parcela.ValorParcela, parcela.PrincipalParcela, parcela.JurosParcela, parcela.IOCParcela);
            }

            Console.WriteLine();
            Console.WriteLine("{0,-24}{1,12:N2}", "Valor solicitado", sim.ValorFinanciado);
            Console.WriteLine("{0,-24}{1,12:N2}", "IOF (financiado)", sim.IOC.Valor);
            foreach (Despesa despesa in sim.Despesas)
            {
                // Each expense is labelled by whether it was financed or only debited.
                Console.WriteLine("{0,-24}{1,12:N2}", "Despesa " + despesa.Item + (despesa.Financia ? " (financiada)" : " (debitada)"), despesa.Valor);
            }
            Console.WriteLine("{0,-24}{1,12:N2}", "Valor principal", sim.ValorPrincipal);
            // The net amount is the requested value minus the expenses that are only debited.
            Console.WriteLine("{0,-24}{1,12:N2}", "Valor líquido", sim.ValorLiquido);
            Console.WriteLine("{0,-24}{1,8:F4}% a.m. {2,8:F4}% a.a.", "Taxa do cliente", sim.Taxa.Cl.Mes, sim.Taxa.Cl.Ano);
            Console.WriteLine("{0,-24}{1,8:F4}% a.m. {2,8:F4}% a.a.", "Taxa de apropriação", sim.Taxa.Ap.Mes, sim.Taxa.Ap.Ano);
            Console.WriteLine("{0,-24}{1,8:F4}% a.m. {2,8:F4}% a.a.", "CET", sim.Taxa.Cet.Mes, sim.Taxa.Cet.Ano);
        }
    }
}
