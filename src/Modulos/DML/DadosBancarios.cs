using System;

namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Dados bancários de um cliente ou de uma despesa.
    /// </summary>
    [Serializable]
    public class DadosBancarios
    {
    }
}
