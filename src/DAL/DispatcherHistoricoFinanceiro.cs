/*
 * Returns the VLRTARTOTAL value that FI_SP_SelSumTar yields for a caller-supplied key, or 0 when
 * it is NULL; the first table must hold at least one row.
 */
using System;
using System.Data;
using TELVOVIO.CalcOper.DAL;

namespace TELVOVIO.CalcOper.DAL
{
    public class DispatcherHistoricoFinanceiro : DispatcherBase
    {
        public double ConsultarSomaTarifa(object[] chave)
        {
            DataSet ds = AcessoTabelaCDC.ObterRegistros("FI_SP_SelSumTar", ref chave, string.Empty);

            if (ds.Tables[0].Rows[0]["VLRTARTOTAL"] != DBNull.Value)
                return Convert.ToDouble(ds.Tables[0].Rows[0]["VLRTARTOTAL"].ToString());

            return 0;         
        }
    }
}
