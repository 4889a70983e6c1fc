/*
 * Holds the inputs for calculating a financing operation: every member of
 * CondicoesFinanciamentoBase plus a Despesas property of type DespesasBase, such as the list
 * Despesas.RetonaDespesasBase builds. An instance is created either empty, with a fresh IOC, or
 * from an existing CondicoesFinanciamentoBase through the copy constructor, which assigns each
 * base property in turn. The copy is shallow, so reference-typed members end up shared between the
 * source and the copy.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    // OBSERVAÇÃO:
    // O objetivo dessa classe é carregar informações relevantes para CALCULAR uma operação
    // quaisquer informações e propriedades de mesma finalidade de uma operação devem ser acrescidas apenas na classe de DML de Operacao.cs
    [Serializable]
    public class CondicoesFinanciamento : CondicoesFinanciamentoBase
    {

        /// <summary>
        /// Null until Despesas is first read; assigning null through the setter puts it back in
        /// that state.
        /// </summary>
        private DespesasBase despesas;
        /// <summary>
        /// The getter never returns null: it creates an empty DespesasBase on demand, so callers
        /// can Add to it without a check.
        /// </summary>
        public DespesasBase Despesas
        {
            get 
            {
                if (despesas == null)
                {
                    despesas = new DespesasBase();
                }
                return despesas;
            }
            set { despesas = value; }
        }

        /// <summary>
        /// The base constructor has already run and created an IOC; this line assigns another new
        /// IOC in its place.
        /// </summary>
        public CondicoesFinanciamento()
        {
            IOC = new IOC();
        }
        /// <summary>
        /// metodo utilizado para instanciar CondicoesFinanciamento a partir de um CondicoesFinanciamentoBase. Caso duas propriedades da classe CondicoesFinanciamentoBase
        /// sejam inseridas ou modificadas é necessario mudar esse metodo, pois ficara defasado
        /// </summary>
        /// <param name="pCondicoesFinanciamentoBase"></param>
        public CondicoesFinanciamento(CondicoesFinanciamentoBase pCondicoesFinanciamentoBase)
        {
            // Throws NullReferenceException if pCondicoesFinanciamentoBase is null. The base
            // default constructor runs before these assignments, so the copy first gets its own
            // IOC, which the IOC assignment below replaces with the source's instance.
            TipoDeOperacaoProposta = pCondicoesFinanciamentoBase.TipoDeOperacaoProposta;
            DataBase = pCondicoesFinanciamentoBase.DataBase;
            QuantidadeParcelas = pCondicoesFinanciamentoBase.QuantidadeParcelas;
            TaxaCliente = pCondicoesFinanciamentoBase.TaxaCliente;
            TaxaCet = pCondicoesFinanciamentoBase.TaxaCet;
            TaxaRetorno = pCondicoesFinanciamentoBase.TaxaRetorno;
            ValorFinanciado = pCondicoesFinanciamentoBase.ValorFinanciado;
            ValorParcela = pCondicoesFinanciamentoBase.ValorParcela;
            Vencimento1oData = pCondicoesFinanciamentoBase.Vencimento1oData;
            Vencimento1oTipo = pCondicoesFinanciamentoBase.Vencimento1oTipo;
            Carencia = pCondicoesFinanciamentoBase.Carencia;
            // IOC must be copied before ValorIOC. ValorIOC has no field and writes into IOC.Valor,
            // so after this line it writes the source's own value back into the shared IOC object.
            // In the reverse order, the value would land in the IOC that is then discarded.
            IOC = pCondicoesFinanciamentoBase.IOC;
            ValorIOC = pCondicoesFinanciamentoBase.ValorIOC;
            ValorFinanciadoNG = pCondicoesFinanciamentoBase.ValorFinanciadoNG;
            VencimentoUltimoData = pCondicoesFinanciamentoBase.VencimentoUltimoData;
            TipoRegraOperacao = pCondicoesFinanciamentoBase.TipoRegraOperacao;
            ValorMinimoFinanciavel = pCondicoesFinanciamentoBase.ValorMinimoFinanciavel;
            ValorIocIsento = pCondicoesFinanciamentoBase.ValorIocIsento;
            ValorIocIsentoAdicional = pCondicoesFinanciamentoBase.ValorIocIsentoAdicional;
            IsentaDespesas = pCondicoesFinanciamentoBase.IsentaDespesas;
            ValorMeta = pCondicoesFinanciamentoBase.ValorMeta;
            Recalculo = pCondicoesFinanciamentoBase.Recalculo;
            ValorEntrada = pCondicoesFinanciamentoBase.ValorEntrada;
            // Reading the source's lazy getters here, and for VariacaoComissao, Vrg,
            // OperacoesOriginaisRenegociacao and PoliticaRefinRenegAcordo, creates empty instances
            // on the source when they are null. The copy then holds those same instances.
            FluxoParcelas = pCondicoesFinanciamentoBase.FluxoParcelas;
            VariacaoComissao = pCondicoesFinanciamentoBase.VariacaoComissao;
            CriticaTaxaApCalculoPrice = pCondicoesFinanciamentoBase.CriticaTaxaApCalculoPrice;
            CriticaTaxaApMetaTaxa = pCondicoesFinanciamentoBase.CriticaTaxaApMetaTaxa;
            ValorEstimadoVenda = pCondicoesFinanciamentoBase.ValorEstimadoVenda;
            TipoFluxoParcela = pCondicoesFinanciamentoBase.TipoFluxoParcela;
            VencimentoDiaUtil = pCondicoesFinanciamentoBase.VencimentoDiaUtil;
            UtilizaValidadeFaixa = pCondicoesFinanciamentoBase.UtilizaValidadeFaixa;
            Vrg = pCondicoesFinanciamentoBase.Vrg;
            TaxaTir = pCondicoesFinanciamentoBase.TaxaTir;
            Spread = pCondicoesFinanciamentoBase.Spread;
            TaxaCaptacao = pCondicoesFinanciamentoBase.TaxaCaptacao;
            TaxaEqualizacao = pCondicoesFinanciamentoBase.TaxaEqualizacao;
            Periodicidade = pCondicoesFinanciamentoBase.Periodicidade;
            FatorUnicoReducao = pCondicoesFinanciamentoBase.FatorUnicoReducao;
            OperacoesOriginaisRenegociacao = pCondicoesFinanciamentoBase.OperacoesOriginaisRenegociacao;
            CarregouLimiteUtilizadoParcela = pCondicoesFinanciamentoBase.CarregouLimiteUtilizadoParcela;
            LimiteUtilizadoParcela = pCondicoesFinanciamentoBase.LimiteUtilizadoParcela;
            ValorVctoRefinanciamentoProprio = pCondicoesFinanciamentoBase.ValorVctoRefinanciamentoProprio;
            TipoDeCalculo = pCondicoesFinanciamentoBase.TipoDeCalculo;
            TaxaRebate = pCondicoesFinanciamentoBase.TaxaRebate;
            PoliticaRefinRenegAcordo = pCondicoesFinanciamentoBase.PoliticaRefinRenegAcordo;
            Captura = pCondicoesFinanciamentoBase.Captura;
            RegrasComissaoCache = pCondicoesFinanciamentoBase.RegrasComissaoCache;
            VlrTotAcordoSemDesconto = pCondicoesFinanciamentoBase.VlrTotAcordoSemDesconto;
            // Despesas is not assigned, since the base type has no such member; the copy's
            // Despesas starts as an empty list on first read.
            IgnorarCriticaTaxaNegativa = pCondicoesFinanciamentoBase.IgnorarCriticaTaxaNegativa;
        }
    }
}
