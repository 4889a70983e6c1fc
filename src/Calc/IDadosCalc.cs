using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Dados da operação lidos pelos cálculos de despesas e comissões.
    /// </summary>
    public interface IDadosCalc
    {
        double TxJurosCL { get; }
        /// <summary>Valor solicitado.</summary>
        double VlrSol { get; }
        /// <summary>Valor líquido liberado.</summary>
        double VlrLiq { get; }
        /// <summary>Valor principal da operação.</summary>
        double VlrOpcz { get; }
        double VlrBruto { get; }
        /// <summary>Parte refinanciada do valor liberado.</summary>
        double VrlRefinanciamento { get; }
        int QtdParc { get; }
        DateTime DtBase { get; }
        DateTime DtUVcto { get; }
        IDespesa TAC { get; }
        /// <summary>Vetor (não lista): os elementos são alterados pelo índice.</summary>
        Liberacao[] Liberacoes { get; }
        double VlrBaseComissaoTxDef { get; set; }
        double[] ValorLiberacoesComissaoTxDef { get; set; }
    }
}
