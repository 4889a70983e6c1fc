using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Telefones do cliente.
    /// </summary>
    [Serializable]
    public class Telefones
    {
    }
}
