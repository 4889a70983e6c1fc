/*
 * A list of double values that adds no members to List<double>.
 */
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    public class Prices : System.Collections.Generic.List<double>
    {
        #region Construtor
        
        public Prices() : base()
        {
        }

        #endregion
    }
}
