using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Endereço do beneficiário.
    /// </summary>
    [Serializable]
    public class Endereco
    {
    }
}
