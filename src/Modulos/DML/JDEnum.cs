using System.ComponentModel;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Enumerados do domínio e os conversores entre eles e os códigos gravados no banco ou usados
    /// pelo cálculo.
    /// </summary>
    public static class JDEnum
    {
        #region Enumeradores

        /// <summary>
        /// Tipo de cálculo de uma despesa. O valor inteiro é o que o cálculo guarda
        /// (ConverterTipoCalculo) e o que a mensagem de erro mostra.
        /// </summary>
        public enum TipoCalculoDespesa
        {
            ValorFixo,
            CalculoImpostos_IOF_TAC_CPMF,
            ValorFixoEventual,
            VlrFinanciamento_X_QtdeParcelas,
            VlrBrutoxPrazo,
            PorcentagemValorFinanciado,
            Porcentagem_do_VlrLibXQtdeParcelas,
            CalcTxVlrPrincipal,
            PorcentagemValorBruto,
            Porcentagem_do_VlrBrutoXPrazo,
            Porcentagem_VlrOperacao_X_QtdeParcelas,
            Porcentagem_VlrFinanciado_X_QtdeParcelas,
            ValorFixo_X_QtdeParcelas,
            ValorFixo_TC,
            ValorFixo_TC_Tabela_Sintetico,
            ValorFixo_TC_Regra,
            ValorFixo_TC_Regra_Analitica,
            PorcentagemValorBruto_TC,
            TarifaCadastroLiberacaoNaoNormal,
            ValorFixoSemCobranca_ConfiguradoPerSobreQtdParc,
            TarifaCadastro_Imposto_NadaCalcular,
            TarifaCadastro_ValorFixoComplementar,
            TarifaCadastro_Imposto_ValorFixoComplementar,
            ValorFixoxQtdFixa,
            TarifaFormaImpresso,
            ValorPorcentagem_do_ValorPrincipal,
            ValorPorcentagem_do_ValorOperacao,
            PorcentagemSobreComissao,
            PercPorTAC20,
            QtdeConfigurada,
            Percentual,
            FaixasPercentuaisTAC,
            VariavelPercentual,
            Classe_de_risco_sobrepreco_contrato,
            Faixas_de_risco_sobrepreco_contrato,
            ResolucaoAgenteFinanceiroAP2,
            SobreValorPresenteCLSemAP2,
            Fator_EF,
            SobreValorPresenteCLComTacFinanciada,
            Aliquota
        }

        /// <summary>Forma de recebimento das parcelas.</summary>
        public enum TiposFormaRecebimento
        {
            Desconhecido
        }

        /// <summary>
        /// Tipo de cálculo da comissão; a descrição é o código da coluna COTIPO
        /// (EmnuToStrCms.RetornaTpCalcCms, DispatcherRegraComissao).
        /// </summary>
        public enum TiposCalculoComissao
        {
            [Description("")]
            NaoDefinido,
            [Description("X")]
            ValorFixo,
            [Description("M")]
            ValorFinalOuValorTacMenosFaixaInicialMenosDeducao,
            [Description("2")]
            ZeroOuValorTacOuFaixaFinalXPercentual,
            [Description("5")]
            ValorTacMenosMetadeFaixaInicialOuZero,
            [Description("I")]
            ValorBaseMenosDeducaoXPercentual,
            [Description("TM")]
            PercentualValorLiberadoTaxaMaxima
        }

        /// <summary>Intervalo de cobrança da despesa; o cálculo o guarda como inteiro.</summary>
        public enum TipoIntervaloCobrancaDesp
        {
            LimboPrincipal
        }

        /// <summary>Exibição da despesa; o cálculo a guarda como inteiro.</summary>
        public enum TipoExibeDespesa
        {
        }

        /// <summary>Permissão de alterar a despesa; o cálculo a guarda como caractere.</summary>
        public enum TipoAlteraDespesa
        {
        }

        /// <summary>Comissionado da despesa.</summary>
        public enum TipoComissionadoDespesa
        {
        }

        /// <summary>Tipo de elegibilidade da política de despesa.</summary>
        public enum TipoElegibilidade
        {
        }

        /// <summary>
        /// Grupo da despesa. A descrição começa pelo código numérico do grupo
        /// (ConverterTipoGrupoDespesa).
        /// </summary>
        public enum TipoGrupoDespesa
        {
            [Description("0 - Não definido")]
            NaoDefinido
        }

        /// <summary>Origem da despesa.</summary>
        public enum TipoOrigemDespesa
        {
        }

        /// <summary>Contagem dos dias da carência.</summary>
        public enum TipoPeriodoDias
        {
        }

        /// <summary>Tipo de multa da modalidade.</summary>
        public enum TipoMulta
        {
        }

        /// <summary>Status de uma liberação.</summary>
        public enum TiposStatusLiberacao
        {
        }

        /// <summary>Tipo de cadastro do cliente.</summary>
        public enum TipoCadastro
        {
        }

        /// <summary>
        /// Tipo da conta bancária; códigos "01" a "03" e "11" a "13" cfe
        /// Cliente.ConverterTipoContaBancaria.
        /// </summary>
        public enum TipoContaBancaria
        {
            Indefinido,
            CONTA_CORRENTE,
            CONTA_POUPANCA,
            CONTA_SALARIO,
            CONTA_CORRENTE_BENEFICIARIO,
            CONTA_CORRENTE_CONJUNTA,
            CONTA_POUPANCA_CONJUNTA
        }

        #endregion

        #region Conversores

        /// <summary>
        /// Código do grupo de despesa: o primeiro caractere da descrição do grupo.
        /// </summary>
        public static string ConverterTipoGrupoDespesa(TipoGrupoDespesa pTipo)
        {
            return UtilModulos.RetornarDescricaoEnum(pTipo).Substring(0, 1);
        }

        /// <summary>
        /// Tipo de cálculo da comissão a partir da sigla gravada (COTIPO); sigla desconhecida dá
        /// NaoDefinido.
        /// </summary>
        public static TiposCalculoComissao ConverterTipoCalculoComissao(string pSigla)
        {
            foreach (TiposCalculoComissao tipo in System.Enum.GetValues(typeof(TiposCalculoComissao)))
            {
                if (UtilModulos.RetornarDescricaoEnum(tipo) == pSigla)
                    return tipo;
            }
            return TiposCalculoComissao.NaoDefinido;
        }

        /// <summary>Tipo de cálculo da despesa no código inteiro que o cálculo guarda.</summary>
        public static int ConverterTipoCalculo(TipoCalculoDespesa pTipo)
        {
            return (int)pTipo;
        }

        /// <summary>Código inteiro guardado pelo cálculo no tipo de cálculo da despesa.</summary>
        public static TipoCalculoDespesa ConverterTipoCalculo(int pTipo)
        {
            return (TipoCalculoDespesa)pTipo;
        }

        /// <summary>Intervalo de cobrança guardado como inteiro pelo cálculo.</summary>
        public static TipoIntervaloCobrancaDesp ConverterTipoIntervaloCobrancaDesp(int pTipo)
        {
            return (TipoIntervaloCobrancaDesp)pTipo;
        }

        #endregion
    }
}
