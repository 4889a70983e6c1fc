using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// RG ou inscrição estadual do cliente.
    /// </summary>
    [Serializable]
    public class RgIe
    {
    }
}
