namespace TELVOVIO.Clientes
{
    /// <summary>
    /// Sigla do cliente (instalação) para o qual o sistema está configurado.
    /// </summary>
    public static class Sigla
    {
        /// <summary>Clientes com comportamento próprio no cálculo.</summary>
        public enum Clientes
        {
            NaoDefinido,
            Nacional
        }

        private static Clientes cliente = Clientes.NaoDefinido;

        /// <summary>Cliente da instalação; NaoDefinido até ser informado.</summary>
        public static Clientes Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }
    }
}
