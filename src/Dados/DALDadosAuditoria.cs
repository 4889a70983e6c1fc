using System;
using System.Data;
using MySqlConnector;

namespace TELVOVIO.Dados
{
    /// <summary>
    /// Acesso a um banco MariaDB/MySQL. Os parametros de cada procedure sao lidos do banco
    /// (DeriveParameters) e recebem os itens da chave pela posicao; itens a menos vao como NULL.
    /// </summary>
    internal class DALDadosAuditoria : IDALDadosAuditoria
    {
        #region Campos Privados
        private string cConexao;
        #endregion

        public DALDadosAuditoria(string pConexao)
        {
            cConexao = pConexao;
        }

        #region Metodos Publicos
        public DataSet GetDataSet(string pProcedure, ref object[] pChave)
        {
            using (MySqlConnection conexao = new MySqlConnection(cConexao))
            {
                conexao.Open();
                MySqlCommand comando = CriarComando(conexao, pProcedure, pChave);
                DataSet ds = new DataSet();
                new MySqlDataAdapter(comando).Fill(ds);
                DevolverSaidas(comando, pChave);
                return ds;
            }
        }

        public DataSet GetDataSet(string pRequisicao, string pSql)
        {
            using (MySqlConnection conexao = new MySqlConnection(cConexao))
            {
                conexao.Open();
                DataSet ds = new DataSet();
                new MySqlDataAdapter(new MySqlCommand(pSql, conexao)).Fill(ds);
                return ds;
            }
        }

        public int ExecuteCmd(string pProcedure, ref object[] pChave)
        {
            return Executar(pProcedure, pChave, null);
        }

        public int ExecuteCmd(string pProcedure, ref object[] pChave, int pTimeOut)
        {
            return Executar(pProcedure, pChave, pTimeOut);
        }

        /// <summary>
        /// Auditoria nao tem dados a gravar; o comando roda como nos outros ExecuteCmd.
        /// </summary>
        public int ExecuteCmd(string pProcedure, ref object[] pChave, int pTimeOut, TELVOVIO.Modulos.DML.Auditoria pAuditoria)
        {
            return Executar(pProcedure, pChave, pTimeOut);
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Um erro do banco vira o seu numero (um erro sem numero vira -1), de modo que so o sucesso da 0.
        /// </summary>
        private int Executar(string pProcedure, object[] pChave, int? pTimeOut)
        {
            try
            {
                using (MySqlConnection conexao = new MySqlConnection(cConexao))
                {
                    conexao.Open();
                    MySqlCommand comando = CriarComando(conexao, pProcedure, pChave);
                    if (pTimeOut.HasValue)
                        comando.CommandTimeout = pTimeOut.Value;
                    comando.ExecuteNonQuery();
                    DevolverSaidas(comando, pChave);
                    return 0;
                }
            }
            catch (MySqlException ex)
            {
                return ex.Number != 0 ? ex.Number : -1;
            }
        }

        private MySqlCommand CriarComando(MySqlConnection pConexao, string pProcedure, object[] pChave)
        {
            MySqlCommand comando = new MySqlCommand(pProcedure, pConexao);
            comando.CommandType = CommandType.StoredProcedure;
            MySqlCommandBuilder.DeriveParameters(comando);
            for (int i = 0; i < comando.Parameters.Count; i++)
            {
                object valor = (pChave != null && i < pChave.Length) ? pChave[i] : null;
                comando.Parameters[i].Value = valor ?? DBNull.Value;
            }
            return comando;
        }

        /// <summary>
        /// Copia para a chave os valores dos parametros de saida, na posicao de cada um.
        /// </summary>
        private void DevolverSaidas(MySqlCommand pComando, object[] pChave)
        {
            for (int i = 0; i < pComando.Parameters.Count && pChave != null && i < pChave.Length; i++)
            {
                if (pComando.Parameters[i].Direction == ParameterDirection.Output || pComando.Parameters[i].Direction == ParameterDirection.InputOutput)
                    pChave[i] = pComando.Parameters[i].Value;
            }
        }
        #endregion
    }
}
