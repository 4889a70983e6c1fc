namespace TELVOVIO.CalcOper.DML
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Coleção de objetos de Fechamento de folha variáveis.
    /// </summary>
    [Serializable]
    public class ParametrosFechamentoVariavel : List<ParametroFechamentoVariavel>
    {
        /// <summary>
        /// Retorna o dia de fechamento de acordo com o mês.
        /// </summary>
        /// <param name="pMes">Mes do planejamento.</param>
        /// <returns>Dia do fechamento de acordo com o mês na coleção.</returns>
        public int RetornarDia(int pMes)
        {
            // Scans in list order and returns the day of the first entry for that month, so any
            // later duplicate for the same month is ignored.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].MesFechamento == pMes)
                {
                    return this[i].DiaFechamento;
                }
            }
            // Não existe dia de fechamento para o mês informado.
            return -1;
        }
    }
}
