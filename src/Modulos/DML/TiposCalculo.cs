using TELVOVIO.Calc;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Conversões entre os códigos gravados na tabela de financiamento e os enumerados do domínio.
    /// </summary>
    public static class TiposCalculo
    {
        /// <summary>Indica se o tipo de cálculo da tabela é de rebate.</summary>
        public static bool VerificaSeTipoCalcRebate(TipoCalculoTabFin pTipo)
        {
            return pTipo == TipoCalculoTabFin.Rebate;
        }

        /// <summary>
        /// Código do tipo de veículo (coluna TTCARROOK, "carro ok"): "S" carro, "N" motocicleta,
        /// vazio quando desconhecido.
        /// </summary>
        public static string RetTipoVeiculo(TipoVeiculo pTipo)
        {
            switch (pTipo)
            {
                case TipoVeiculo.Carro: return "S";
                case TipoVeiculo.Motocicleta: return "N";
                default: return string.Empty;
            }
        }

        /// <summary>Inverso de RetTipoVeiculo(TipoVeiculo); outro código dá Desconhecido.</summary>
        public static TipoVeiculo RetTipoVeiculo(string pTipo)
        {
            switch (pTipo)
            {
                case "S": return TipoVeiculo.Carro;
                case "N": return TipoVeiculo.Motocicleta;
                default: return TipoVeiculo.Desconhecido;
            }
        }

        /// <summary>O tipo de cálculo é gravado pelo seu valor inteiro (coluna TTTPCLC).</summary>
        public static TipoCalculoTabFin RetTipoCalculoTabFin(int pTipo)
        {
            return (TipoCalculoTabFin)pTipo;
        }

        /// <summary>
        /// Tipo de cálculo do retorno (coluna TTTPCLCRET). Nenhum código é conhecido ainda, então
        /// todo código dá NaoDefinido.
        /// </summary>
        public static TipoCalculoRetorno RetTipoCalculoRetorno(string pTipo)
        {
            return TipoCalculoRetorno.NaoDefinido;
        }

        /// <summary>
        /// Tipo de IOC (coluna TTTPIOC) gravado pelo valor inteiro do enumerado; um código que não
        /// é número de um membro dá Nenhum.
        /// </summary>
        public static TipoIOC RetTipoIOC(string pTipo)
        {
            int valor;
            if (int.TryParse(pTipo, out valor) && System.Enum.IsDefined(typeof(TipoIOC), valor))
            {
                return (TipoIOC)valor;
            }
            return TipoIOC.Nenhum;
        }

        /// <summary>Tabela com plano (coluna TTPLANOSN): "S" sim, qualquer outro código não.</summary>
        public static bool RetTipoPlano(string pTipo)
        {
            return pTipo == "S";
        }

        /// <summary>
        /// Contagem dos dias do desconto em folha (coluna TTDUDC): "DU" dias úteis, qualquer outro
        /// código dias corridos.
        /// </summary>
        public static RegParamVcto.ClDUDC RetTipoPeriodoTabFin(string pTipo)
        {
            return pTipo == "DU" ? RegParamVcto.ClDUDC.Du : RegParamVcto.ClDUDC.Dc;
        }

        /// <summary>
        /// Tipo de agenda das parcelas balão (coluna TTTPAGENBAL). Nenhum código é conhecido ainda,
        /// então todo código dá NaoDefinido.
        /// </summary>
        public static TipoAgendaBalao ConverterTipoAgendaBalao(string pTipo)
        {
            return TipoAgendaBalao.NaoDefinido;
        }

        /// <summary>
        /// Despesas na taxa de juros (colunas TTTXCOMRET e TTTCCOMCMS). Nenhum código é conhecido
        /// ainda, então todo código dá NaoDefinido.
        /// </summary>
        public static TiposDespesasNaTaxaJuros ConveterTiposDespesasNaTaxaJuros(string pTipo)
        {
            return TiposDespesasNaTaxaJuros.NaoDefinido;
        }

        /// <summary>
        /// Tipo do ano da faixa de anos (coluna TTTPANO). Nenhum código é conhecido ainda, então
        /// todo código dá NaoDefinido.
        /// </summary>
        public static TiposAno ConveterTiposAno(string pTipo)
        {
            return TiposAno.NaoDefinido;
        }
    }
}
