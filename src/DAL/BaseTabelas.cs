/*
 * Wraps one IDALDadosAuditoria instance and sends named database requests through it. Most
 * requests are a command name plus a positional object array passed by ref, so the data layer can
 * write values back into it. Command calls first check the current HTTP session for an Auditoria
 * object. When one is stored under "Session.Auditoria", the command runs with audit data and a
 * timeout; otherwise a plain overload is used. GravarRegistro passes a non-zero result code to
 * ErroCDC, while ExecutarRequisicao and the check methods return or compare the raw code, with
 * zero read as success.
 */
using TELVOVIO.Modulos.DML;
using System.Data.SqlTypes;
using System.Data;
using TELVOVIO.Dados;
using System.Web;
using TELVOVIO.CalcOper.BLL;

namespace TELVOVIO.CalcOper.DAL
{
    /// <summary>
    /// Classe Generica para salvamento
    /// </summary>
    internal class BaseTabelas
    {
        /// <summary>
        /// Every method delegates to this object; it is set once in a constructor and never
        /// replaced.
        /// </summary>
        private IDALDadosAuditoria dados;
        /// <summary>
        /// Public and mutable, so a caller can change it per instance; only the audit branches of
        /// GravarRegistro and the two-argument ExecutarRequisicao pass it on.
        /// </summary>
        public int CMD_TIMEOUT = 600;

        public BaseTabelas()
        {
            dados = FactoryDados.CreateDALDadosAuditoria("WFCDC");
        }
        public BaseTabelas(IDALDadosAuditoria pDados)
        {
            // A null pDados falls back to a factory-built instance for the fixed "WFCDC" name, as
            // the parameterless constructor does.
            if (pDados != null)
                dados = pDados;
            else
                dados = FactoryDados.CreateDALDadosAuditoria("WFCDC");
        }
        /// <summary>
        /// Same null fallback, but the factory receives uDL instead of the fixed name.
        /// </summary>
        public BaseTabelas(IDALDadosAuditoria pDados, string uDL)
        {
            if (pDados != null)
                dados = pDados;
            else
                dados = FactoryDados.CreateDALDadosAuditoria(uDL);
        }
        /// <summary>
        /// Same null fallback, with the installation code also passed to the factory.
        /// </summary>
        public BaseTabelas(IDALDadosAuditoria pDados, string uDL, string pCodInstalacao)
        {
            if (pDados != null)
                dados = pDados;
            else
                dados = FactoryDados.CreateDALDadosAuditoria(uDL, pCodInstalacao);
        }

        /// <summary>
        /// grava o objeto no banco
        /// </summary>
        /// <param name="pRequisicao">{REQ_CDC_SCLCSV_TTS_…}</param>
        /// <param name="pChave">parametros da requisicao</param>
        /// <returns>true se não gerou erro</returns>
        public bool GravarRegistro(string pRequisicao, ref object[] pChave, object pUsuario)
        {
            int codigoErro = 0;
            // All three checks are needed in this order: outside a web request HttpContext.Current
            // is null, and a context may have no session.
            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["Session.Auditoria"] != null)
            {
                TELVOVIO.Modulos.DML.Auditoria auditoria = (TELVOVIO.Modulos.DML.Auditoria)HttpContext.Current.Session["Session.Auditoria"];
                // The audit path passes CMD_TIMEOUT (600 unless changed), while the fallback
                // overload takes no timeout argument.
                codigoErro = dados.ExecuteCmd(pRequisicao, ref pChave, this.CMD_TIMEOUT, auditoria);
            }
            else
            {
                codigoErro = dados.ExecuteCmd(pRequisicao, ref pChave);
            }
            // Zero is the only success code; any other value is passed to ErroCDC.GerarErroCdc
            // before false is returned.
            if (codigoErro == 0)
                return true;
            else
            {
                ErroCDC.GerarErroCdc(codigoErro);
                return false;
            }
        }

        public bool CriticarRegistroAlteracao(DataSet pRegistro)
        {
            bool erro = false;
            return erro;
        }

        public DataSet ObterRegistros(string pRequisicao, ref object[] pChave, object pUsuario)
        {
            return (dados.GetDataSet(pRequisicao, ref pChave));
        }

        public DataSet ObterRegistros(string pSql, object pUsuario)
        {
            // The SQL text travels as the argument of the fixed "FI_CONSULTA" request, not as a
            // key array.
            return dados.GetDataSet("FI_CONSULTA", pSql);
        }

        /// <summary>
        /// Uses the same session check as GravarRegistro, but returns the raw result code and does
        /// not call ErroCDC.
        /// </summary>
        public int ExecutarRequisicao(string pRequisicao, ref object[] pChave)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["Session.Auditoria"] != null)
            {
                TELVOVIO.Modulos.DML.Auditoria auditoria = (TELVOVIO.Modulos.DML.Auditoria)HttpContext.Current.Session["Session.Auditoria"];
                return dados.ExecuteCmd(pRequisicao, ref pChave, this.CMD_TIMEOUT, auditoria);
            }
            else
            {
                return dados.ExecuteCmd(pRequisicao, ref pChave);
            }
        }

        /// <summary>
        /// The timeOut argument is passed on with or without audit data.
        /// </summary>
        public int ExecutarRequisicao(string pRequisicao, ref object[] pChave, int timeOut)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["Session.Auditoria"] != null)
            {
                TELVOVIO.Modulos.DML.Auditoria auditoria = (TELVOVIO.Modulos.DML.Auditoria)HttpContext.Current.Session["Session.Auditoria"];
                return dados.ExecuteCmd(pRequisicao, ref pChave, timeOut, auditoria);
            }
            else
            {
                return dados.ExecuteCmd(pRequisicao, ref pChave, timeOut);
            }
        }

        public bool VerificarExistenciaDeRegistro(string pRequisicao, ref object[] pChave)
        {
            // Existence is judged only by a zero result code.
            return (dados.ExecuteCmd(pRequisicao, ref pChave) == 0);
        }

        public string SituacaoDoRegistro(string pRequisicao, ref object[] pChave)
        {
            if (dados.ExecuteCmd(pRequisicao, ref pChave) == 0)
            {
                // Reads the third key slot after the command has run with the array by ref, so the
                // key needs at least three elements and that slot holds whatever the command left
                // there.
                return pChave[2].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public bool ExcluirRegistro(string pRequisicao, object[] pChave, object pUsuario)
        {
            // pChave is not ref here, so the caller sees element changes made by the command but
            // not a replaced array.
            return (dados.ExecuteCmd(pRequisicao, ref pChave) == 0);
        }



    }
}
