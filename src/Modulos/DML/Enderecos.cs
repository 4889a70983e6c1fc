using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Endereços do cliente.
    /// </summary>
    [Serializable]
    public class Enderecos
    {
    }
}
