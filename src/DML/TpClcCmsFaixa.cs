/*
 * Holds a TTpFiltCms filter type together with the start and end of a numeric range, as plain
 * settable data with no check that FxIni is at most FxFim.
 */
namespace TELVOVIO.CalcOper.DML
{
    public class TpClcCmsFaixa
    {
        private TTpFiltCms tpFilt;
        private double fxIni;
        private double fxFim;

        public TTpFiltCms TpFilt
        {
            get
            {
                return tpFilt;
            }
            set
            {
                tpFilt = value;
            }
        }

        public double FxIni
        {
            get
            {
                return fxIni;
            }
            set
            {
                fxIni = value;
            }
        }

        public double FxFim
        {
            get
            {
                return fxFim;
            }
            set
            {
                fxFim = value;
            }
        }
    }
}
