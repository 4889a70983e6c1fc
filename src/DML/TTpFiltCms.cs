/*
 * Defines seven members numbered implicitly 0 to 6, and C_Semfiltro is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TTpFiltCms
    {
        C_Semfiltro,
        C_Plano,
        C_VlrTc,
        C_VlrFin,
        C_VlrLibTotal,
        C_VlrLibNovo,
        C_TxCL
    }
}
