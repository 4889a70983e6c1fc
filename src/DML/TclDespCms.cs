/*
 * Defines five members numbered 0 to 4 by position, so the zero default is C_VlrFixoCms.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TclDespCms
    {
        C_VlrFixoCms,
        C_VlrBaseMenosVlrDeduxVlrPrc,
        C_VlrFinalOuVlrTcMenosVlrIniMenosVlrDedu,
        C_ZeroOuVlrTcOuVlrFinalxVlrPrc,
        C_VlrTacMenos50pVlrIniOuZeroOuCalc
    }
}
