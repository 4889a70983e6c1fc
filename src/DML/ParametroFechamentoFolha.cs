namespace TELVOVIO.CalcOper.DML
{
    using System;
    /// <summary>
    /// Profundidade de parametrização de dados referente a fechamento de folha.
    /// </summary>
    [Serializable]
    public class ParametroFechamentoFolha
    {
        /// <summary>
        /// Define a forma de fechamento de folha do parametro.
        /// </summary>
        public TiposFechamentoFolha FechamentoFolha { get; set; }

        /// <summary>
        /// Se FechamentoFolha for fixo, define o dia que será fixo fechamento.
        /// </summary>
        public byte DiaFechamentoFixoFolha { get; set; }

        /// <summary>
        /// Se FechamentoFolha for variável, define os meses e dia que podem realizar o fechamento.
        /// </summary>
        private ParametrosFechamentoVariavel fechamentoVariavel;

        /// <summary>
        /// Se FechamentoFolha for variável, define os meses e dia que podem realizar o fechamento.
        /// </summary>
        public ParametrosFechamentoVariavel FechamentoVariavel
        {
            // The collection is created the first time it is read, so this getter never returns
            // null unless null was just set. That lets callers add months without creating the
            // collection first.
            get
            {
                if (fechamentoVariavel == null)
                {
                    fechamentoVariavel = new ParametrosFechamentoVariavel();
                }

                return fechamentoVariavel;
            }
            set
            {
                // Assigning null is accepted, and the next read replaces it with a new empty
                // collection.
                fechamentoVariavel = value;
            }
        }

    }
}
