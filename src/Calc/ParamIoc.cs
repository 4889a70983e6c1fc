using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Alíquotas do IOC obtidas para pessoa física (AliqF) e jurídica (AliqJ).
    /// </summary>
    [Serializable]
    public class ParamIoc
    {
        #region Campos

        private AliqIoc aliqF;
        private AliqIoc aliqJ;

        #endregion

        #region Propriedades

        public AliqIoc AliqF { get { return aliqF; } set { aliqF = value; } }
        public AliqIoc AliqJ { get { return aliqJ; } set { aliqJ = value; } }

        #endregion
    }
}
