/*
 * Passes relationship lookups and validations to DispatcherRelacionamentoLojaTabela and adjusts
 * arguments on the way: Consultar fills in a default profile code, and Validar packs its inputs
 * into an object array.
 */
using System;
using System.Data.SqlClient;

using TELVOVIO.CalcOper.DAL;
using TELVOVIO.Util;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.BLL
{
    public class BoRelacionamentoLojaTabela
    {
        public BoRelacionamentoLojaTabela()
        {            
        }

        public RelacionamentoLojaTabela Consultar(string pCodigoOrigem4, string pCodigoProduto, 
            string pCodigoTabela, string pCodigoPerfil, DateTime pDataReferencia)
        {
            DispatcherRelacionamentoLojaTabela disRlj = new DispatcherRelacionamentoLojaTabela();
            // Only an empty profile code becomes "999"; a null one is passed on unchanged.
            if (pCodigoPerfil == string.Empty) pCodigoPerfil = "999";
            return disRlj.Consultar(pCodigoOrigem4,pCodigoProduto,pCodigoTabela, pCodigoPerfil, pDataReferencia);
        }

        public bool Validar(string pCodTab, TiposOrigem pTpOrg, string pCodPrd, string pCodOrg, DateTime pDtIni, DateTime pDtFim)
        {
            // The origin type is sent as the text of its integer value, so a TiposOrigem whose
            // value is 3 is sent as "3".
            return new DispatcherRelacionamentoLojaTabela().Validar(new object[] {
                pCodTab,
		        ((int) pTpOrg).ToString(),
		        pCodPrd,
		        pCodOrg,
		        pDtIni,
		        pDtFim });
        }
    }
}
