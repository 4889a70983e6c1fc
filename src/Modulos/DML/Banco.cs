using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Banco de um dado bancário.
    /// </summary>
    [Serializable]
    public class Banco
    {
        private string numero;

        /// <summary>Número (código) do banco.</summary>
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
    }
}
