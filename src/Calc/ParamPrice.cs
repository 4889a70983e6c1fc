using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Fator Price (parcela por unidade financiada) usado no cálculo da operação.
    /// </summary>
    [Serializable]
    public class ParamPrice
    {
        public double price;
    }
}
