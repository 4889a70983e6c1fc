using System;
using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Tipo de juros: base de dias, forma, regime (simples ou composto) e periodicidade da taxa.
    /// </summary>
    [Serializable]
    public class Juros
    {
        #region Campos

        private ClBaseClcJr baseClc = ClBaseClcJr.Base360;
        private ClFmJuros fmJuros = ClFmJuros.Exponencial;
        private TpJrSC tpSC = TpJrSC.Composto;
        private ClPerJr tpPer = ClPerJr.JurosMensais;

        #endregion

        #region Propriedades

        public ClBaseClcJr BaseClc { get { return baseClc; } set { baseClc = value; } }
        public ClFmJuros FmJuros { get { return fmJuros; } set { fmJuros = value; } }
        public TpJrSC TpSC { get { return tpSC; } set { tpSC = value; } }
        public ClPerJr TpPer { get { return tpPer; } set { tpPer = value; } }

        #endregion
    }
}
