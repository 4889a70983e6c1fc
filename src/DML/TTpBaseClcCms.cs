/*
 * Defines ten members numbered implicitly 0 to 9 in declaration order, so inserting one shifts
 * every later value.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum TTpBaseClcCms
    {
        C_BIsento,
        C_BVlrTc,
        C_BVlrFin,
        C_BVlrLibTotal,
        C_BVlrLibNovo,
        C_BVlrFixo,
        C_BHistFin,
        C_BVlrLibTxDef,
        C_BVlrLibNovoTxDef,
        C_BHistFinTxDef
    }
}
