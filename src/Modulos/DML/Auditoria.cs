using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Dados de auditoria da sessão, repassados aos comandos gravados no banco.
    /// </summary>
    [Serializable]
    public class Auditoria
    {
    }
}
