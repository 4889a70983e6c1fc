namespace TELVOVIO.CalcOper.DML
{
    using System;

    /// <summary>
    /// Profundidade de parametrização de dados referente a fechamento de folha 
    /// variável por mês e dia.
    /// </summary>
    [Serializable]
    public class ParametroFechamentoVariavel
    {
        /// <summary>
        /// Aceita os valores de 1 a 12
        /// </summary>
        public byte MesFechamento { get; set; }

        /// <summary>
        /// Aceita valores de 1 a 31 de acordo com o mês.
        /// </summary>
        public byte DiaFechamento { get; set; }
    }
}
