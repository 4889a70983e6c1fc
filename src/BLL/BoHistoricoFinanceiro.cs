using System;
using System.Data.SqlClient;

using TELVOVIO.Util;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.CalcOper.DAL;

namespace TELVOVIO.CalcOper.BLL
{
    /// <summary>
    /// Classe de negócio contendo os métodos de cálculo do histórico financeiro
    /// </summary>
    public class BoHistoricoFinanceiro
    {
        /// <summary>
        /// Calcula e retorna o valor total de tarifas do historico financeiro de um simulador/proposta
        /// </summary>
        /// <param name="pHistFinanceiros">Lista de históricos financeiros.</param>
        /// <returns>Retorna o valor total de todas as tarifas, onde faz a somatoria dos codigos passados por parametro</returns>
        public double RetornarValorTotalTarifa(HistoricosFinanceiros pHistFinanceiros) 
        {
            // The codes are sent as one delimited string. Two codes 10 and 20 give ";10;20;", with
            // a leading and trailing ';'. An empty list sends string.Empty.
            String codigos = string.Empty;
            foreach (HistoricoFinanceiro histFin in pHistFinanceiros)
            {
                if (codigos == string.Empty)
                {
                    codigos = ";"+histFin.Codigo.ToString() + ";";
                }
                else
                {
                    codigos = codigos + histFin.Codigo.ToString() + ";";
                }
            }
            DispatcherHistoricoFinanceiro dispatcher = new DispatcherHistoricoFinanceiro();
            return dispatcher.ConsultarSomaTarifa(new object[]{codigos});
        }
    } // Fim da Classe.
}
