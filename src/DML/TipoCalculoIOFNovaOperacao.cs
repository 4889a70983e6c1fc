/*
 * Defines two explicit values, each with a Description text. Zero, NormalComAliquotaVigente, is
 * also what a field holds when it is never set.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoCalculoIOFNovaOperacao
    {
        [Description("IOF normal conforme alíquota vigente")]
        NormalComAliquotaVigente = 0,
        [Description("IOF complementar conforme alíquota da operacao original")]
        ComplementarComAliquotaOriginal = 1
    }


}
