using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Dado bancário de uma liberação ou de um cliente. Banco nunca é nulo na leitura.
    /// </summary>
    [Serializable]
    public class DadoBancario
    {
        private Banco banco;

        public Banco Banco
        {
            get
            {
                if (banco == null) banco = new Banco();
                return banco;
            }
            set { banco = value; }
        }
    }
}
