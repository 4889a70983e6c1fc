using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Seguradora de um item da política de despesa.
    /// </summary>
    [Serializable]
    public class Seguradora
    {
    }
}
