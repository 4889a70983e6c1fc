using System.Data;

namespace TELVOVIO.Dados
{
    /// <summary>
    /// Acesso ao banco de um ambiente por procedures. A chave de cada chamada e posicional: o item i
    /// vai para o i-esimo parametro da procedure, e os parametros de saida voltam na mesma posicao.
    /// </summary>
    public interface IDALDadosAuditoria
    {
        /// <summary>
        /// Executa a procedure e devolve os resultados que ela seleciona.
        /// </summary>
        DataSet GetDataSet(string pProcedure, ref object[] pChave);

        /// <summary>
        /// Executa o texto SQL pSql (pRequisicao so nomeia a requisicao) e devolve o que ele seleciona.
        /// </summary>
        DataSet GetDataSet(string pRequisicao, string pSql);

        /// <summary>
        /// Executa a procedure. Devolve 0 no sucesso, senao o codigo do erro do banco.
        /// </summary>
        int ExecuteCmd(string pProcedure, ref object[] pChave);

        /// <summary>
        /// Como ExecuteCmd(pProcedure, ref pChave), com tempo limite em segundos.
        /// </summary>
        int ExecuteCmd(string pProcedure, ref object[] pChave, int pTimeOut);

        /// <summary>
        /// Como ExecuteCmd(pProcedure, ref pChave, pTimeOut), para o usuario auditado.
        /// </summary>
        int ExecuteCmd(string pProcedure, ref object[] pChave, int pTimeOut, TELVOVIO.Modulos.DML.Auditoria pAuditoria);
    }
}
