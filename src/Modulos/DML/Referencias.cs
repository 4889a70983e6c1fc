using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Referências comerciais do cliente.
    /// </summary>
    [Serializable]
    public class Referencias
    {
    }
}
