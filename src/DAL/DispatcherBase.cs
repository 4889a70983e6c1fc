/*
 * Gives derived dispatchers a lazily created, cached BaseTabelas for the "WFCDC" name. It is built
 * from whatever IDALDadosAuditoria was assigned before first use. A helper maps null and
 * DateTime.MinValue to DBNull.Value for procedure keys.
 */
using System;
using System.Data.SqlTypes;
using System.Web.UI;
using TELVOVIO.CalcOper.DAL;

namespace TELVOVIO.CalcOper.DAL
{
    public abstract class DispatcherBase
    {
        private BaseTabelas acessoTabela = null;
        private TELVOVIO.Dados.IDALDadosAuditoria fDALDados = null;

        internal BaseTabelas AcessoTabelaCDC
        {
            get { return RetornaAcesso("WFCDC"); }
        }

        public TELVOVIO.Dados.IDALDadosAuditoria DALDadosAuditoria
        {
            get { return fDALDados; }
            set { fDALDados = value; }
        }

        /// <summary>
        /// For example, null or default(DateTime) become DBNull.Value, while 0, empty strings and
        /// other dates pass through unchanged.
        /// </summary>
        public object TratarValoresNulos(object obj)
        {
            if (obj == null)
                return DBNull.Value;
            if (obj.GetType() == typeof(DateTime) && (DateTime)obj == DateTime.MinValue)
                return DBNull.Value;            
            return obj;
        }

        private BaseTabelas RetornaAcesso(string pAmbiente)
        {
            // Built once, so a later change to DALDadosAuditoria or a different pAmbiente does not
            // affect the cached instance.
            if (acessoTabela == null)
            {
                acessoTabela = (pAmbiente == string.Empty) ? new BaseTabelas(this.DALDadosAuditoria) : new BaseTabelas(this.DALDadosAuditoria, pAmbiente);
            }
            return acessoTabela;
        }
    }
}
