using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Documento CPF ou CNPJ.
    /// </summary>
    [Serializable]
    public class CpfCnpj
    {
        private string numero;

        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
    }
}
