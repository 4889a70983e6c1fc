/*
 * Each value names the inputs that are given and the one that is computed, as its Description text
 * states. The values are fixed at 0, 1 and 2, and FluxoTaxa_CalcVlrSol is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoCalculoCondicaoFinanciamento
    {
        [Description("Fluxo e taxa de juros, calcular valor solicitado")]
        FluxoTaxa_CalcVlrSol=0,
        [Description("Fluxo e valor solicitado, calcular taxa de juros")]
        FluxoVlrSol_CalcTaxa = 1,
        [Description("Fluxo, valor solicitado e taxa juros total, calcular taxa de juros")]
        FluxoVlrSolTaxaTotal_CalcTaxa = 2
    }
}
