using System.Configuration;

namespace TELVOVIO.Dados
{
    /// <summary>
    /// Cria o acesso ao banco de um ambiente. O nome do ambiente (ex. "WFCDC") escolhe a connection
    /// string de mesmo nome nas configuracoes (connectionStrings do App.config) do programa.
    /// </summary>
    public static class FactoryDados
    {
        public static IDALDadosAuditoria CreateDALDadosAuditoria(string pAmbiente)
        {
            return new DALDadosAuditoria(RetornarConexao(pAmbiente));
        }

        /// <summary>
        /// Para uma instalacao, a connection string se chama "ambiente_instalacao" (ex. "WFCDC_01").
        /// </summary>
        public static IDALDadosAuditoria CreateDALDadosAuditoria(string pAmbiente, string pCodInstalacao)
        {
            return new DALDadosAuditoria(RetornarConexao(pAmbiente + "_" + pCodInstalacao));
        }

        private static string RetornarConexao(string pNome)
        {
            ConnectionStringSettings conexao = ConfigurationManager.ConnectionStrings[pNome];
            if (conexao == null)
                throw new ConfigurationErrorsException("Connection string \"" + pNome + "\" nao configurada.");
            return conexao.ConnectionString;
        }
    }
}
