using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Remetente do pagamento de uma liberação.
    /// </summary>
    [Serializable]
    public class Remetente
    {
    }
}
