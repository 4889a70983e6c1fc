using System;

using TELVOVIO.Util;
using TELVOVIO.CalcOper.DAL;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// This is a thin business-layer wrapper. All filtering for commission rules happens in
    /// DispatcherRegraComissao.
    /// </summary>
    internal class BoRegraComissao
    {
        /// <summary>
        /// Consultar a regra de comissao do backoffice
        /// </summary>
        /// <param name="codigoCarteira">Codigo da carteira</param>
        /// <param name="codigoModalidade">Codigo da modalidade</param>
        /// <param name="tabelaFinanciamento">Tabela de Financiamento</param>
        /// <param name="idadeCliente">Idade do Cliente</param>
        /// <param name="database">Data Base</param>
        /// <param name="dataReferencia">Data Referencia</param>
        /// <param name="codigoBackoffice">Codigo de backoffice</param>
        /// <returns>regras de comissao</returns>
        public RegrasComissao Consultar(
            string codigoCarteira, string codigoModalidade, 
            TabelaFinanciamento tabelaFinanciamento, int idadeCliente, 
            DateTime database, DateTime dataReferencia, string codigoBackoffice, 
            TipoDeOperacaoProposta pTipoOperacao, string codigoProduto, string codigoConvenio, OrigensAuxiliares codigosOrigens)

        {
            DispatcherRegraComissao dao;
            dao = new DispatcherRegraComissao();
            // Arguments are forwarded unchanged and in the same order. Null or empty values are
            // not checked here.
            return dao.Consultar(codigoCarteira, codigoModalidade, tabelaFinanciamento, 
                idadeCliente, database, dataReferencia, codigoBackoffice, pTipoOperacao, codigoProduto, codigoConvenio, codigosOrigens);
        }
    }
}
