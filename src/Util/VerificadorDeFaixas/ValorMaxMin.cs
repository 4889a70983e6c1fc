using System;

namespace TELVOVIO.Util.VerificadorDeFaixas
{
    /// <summary>
    /// Uma faixa de valores, do mínimo (mim) ao máximo (max).
    /// </summary>
    [Serializable]
    public class ValorMaxMin
    {
        public double mim;
        public double max;
    }
}
