using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Alíquotas do IOC (IOF): diária sobre o principal, em % ao dia, e adicional sobre o
    /// principal, em %.
    /// </summary>
    [Serializable]
    public class AliqIoc
    {
        #region Campos

        private double aliqDiaria;
        private double aliqAdicional;

        #endregion

        #region Propriedades

        public double AliqDiaria { get { return aliqDiaria; } set { aliqDiaria = value; } }
        public double AliqAdicional { get { return aliqAdicional; } set { aliqAdicional = value; } }

        #endregion
    }
}
