using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Dados de datas da regra
    /// </summary>
    public class RegraDadosDatas
    {
        #region Campos
        /// <summary>
        /// Unset dates stay DateTime.MinValue. Nothing here keeps DataFim after DataInicio, or
        /// DataAlteracao between them.
        /// </summary>
        private DateTime dataInicio;
        private DateTime dataFim;
        private DateTime dataAlteracao;
        #endregion
        #region Propriedades
        /// <summary>
        /// Data inicio da regra
        /// </summary>
        public DateTime DataInicio
        {
            get { return dataInicio; }
            set { dataInicio = value; }
        }

        /// <summary>
        /// Data fim da regra
        /// </summary>
        public DateTime DataFim
        {
            get { return dataFim; }
            set { dataFim = value; }
        } 

        /// <summary>
        /// Data de alteração da regra
        /// </summary>
        public DateTime DataAlteracao
        {
            get { return dataAlteracao; }
            set { dataAlteracao = value; }
        } 
        #endregion
    }
}
