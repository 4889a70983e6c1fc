using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Retorno da autenticação bancária de uma liberação.
    /// </summary>
    [Serializable]
    public class RetornoAutBank
    {
    }
}
