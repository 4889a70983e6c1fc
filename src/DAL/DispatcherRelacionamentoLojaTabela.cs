/*
 * Reads one RelacionamentoLojaTabela record from FI_SP_SelTpLor and checks for a matching record
 * through FI_SP_SelTpLorValida, both via the shared BaseTabelas. The public Consultar builds a
 * five-element key, and the private overload runs the query and fills a new object from the first
 * row.
 */
using System;
using TELVOVIO.Modulos.DML;
using System.Data;
using TELVOVIO.CalcOper.DAL;

namespace TELVOVIO.CalcOper.DAL
{
    using TELVOVIO.CalcOper.DML;

    internal class DispatcherRelacionamentoLojaTabela : DispatcherBase
    {
        #region Campos Privados
        private const string INT_CONSULTA_TPLOR = "FI_SP_SelTpLor";
        private const string INT_CONSULTA_TPLOR_VALIDAR = "FI_SP_SelTpLorValida";
        #endregion

        #region MetodosPrivados
        private DML.RelacionamentoLojaTabela Consultar(object[] chave)
        {            
            //cria o objeto
            RelacionamentoLojaTabela objRelacionamentoLojaTabela = new RelacionamentoLojaTabela();
            DataSet ds = AcessoTabelaCDC.ObterRegistros(INT_CONSULTA_TPLOR, ref chave, string.Empty);
            PreencheCamposDs(ref ds, ref objRelacionamentoLojaTabela);
            return objRelacionamentoLojaTabela;
        }
        /// <summary>
        /// Only row zero of table zero is read, so extra rows are ignored; an empty result leaves
        /// every property at its default.
        /// </summary>
        private void PreencheCamposDs(ref DataSet pDs, ref DML.RelacionamentoLojaTabela pRelacionamentoLojaTabela)
        {
            // essa flag garante que num registro retornado nulo devido a alguma condicao setada no banco, nao haja tentativa de preenchimento
            if ((pDs.Tables.Count > 0) && (pDs.Tables[0].Rows.Count > 0))
            {
                //valortac    
                if (pDs.Tables[0].Rows[0]["RLVLRTAC"] != DBNull.Value)
                    pRelacionamentoLojaTabela.ValorTac = Convert.ToDouble(pDs.Tables[0].Rows[0]["RLVLRTAC"].ToString());

                // The TAC type is converted from the raw column text by Generico.ConverterTipoTAC.
                if (pDs.Tables[0].Rows[0]["RLTIPTAC"] != DBNull.Value)
                    pRelacionamentoLojaTabela.TipoTac = TELVOVIO.Modulos.DML.Generico.ConverterTipoTAC(pDs.Tables[0].Rows[0]["RLTIPTAC"].ToString());

                if (pDs.Tables[0].Rows[0]["RLLIMTAC"] != DBNull.Value)
                    pRelacionamentoLojaTabela.LimiteTac = Convert.ToDouble(pDs.Tables[0].Rows[0]["RLLIMTAC"].ToString());

                if (pDs.Tables[0].Rows[0]["RLCODORG"] != DBNull.Value)
                    pRelacionamentoLojaTabela.CodigoOrigem4 = pDs.Tables[0].Rows[0]["RLCODORG"].ToString();

                if (pDs.Tables[0].Rows[0]["RLCODPRD"] != DBNull.Value)
                    pRelacionamentoLojaTabela.CodigoProduto = pDs.Tables[0].Rows[0]["RLCODPRD"].ToString();

                if (pDs.Tables[0].Rows[0]["RLCODTAB"] != DBNull.Value)
                    pRelacionamentoLojaTabela.CodigoTabela = pDs.Tables[0].Rows[0]["RLCODTAB"].ToString(); 

                // Both dates are parsed from the column's string form by Convert.ToDateTime.
                if (pDs.Tables[0].Rows[0]["RLDTINI"] != DBNull.Value)
                    pRelacionamentoLojaTabela.DataInicial = Convert.ToDateTime(pDs.Tables[0].Rows[0]["RLDTINI"].ToString());

                if (pDs.Tables[0].Rows[0]["RLDTFIM"] != DBNull.Value)
                    pRelacionamentoLojaTabela.DataFinal = Convert.ToDateTime(pDs.Tables[0].Rows[0]["RLDTFIM"].ToString());
                
            }
        }
        #endregion

        #region MetodosPublicos
        public DML.RelacionamentoLojaTabela Consultar(string pCodigoOrgigem4, string pCodigoProduto, string pCodigoTabela, string pCodigoPerfil, DateTime pDataReferencia)
        {
            // The key order is origin, product, table, profile and reference date, and it must
            // match the procedure's parameters; the profile is sent but not read back.
            object[] chave = new object[] { pCodigoOrgigem4, pCodigoProduto, pCodigoTabela, pCodigoPerfil, pDataReferencia };
            return Consultar(chave);
        }
        /// <summary>
        /// Returns true only when the first table has a row whose first column is not NULL; a
        /// missing table, no rows or a NULL value all give false.
        /// </summary>
        public bool Validar(object[] chave)
        {
            DataSet ds = AcessoTabelaCDC.ObterRegistros(INT_CONSULTA_TPLOR_VALIDAR, ref chave, string.Empty);
            return ((ds.Tables.Count != 0)
                    && (ds.Tables[0].Rows.Count != 0)
                    && (ds.Tables[0].Rows[0][0] != DBNull.Value));
        }
        #endregion
    }
}
