/*
 * Pairs one rate with its validity date and a text label for its range; TaxasPorValidade holds
 * these as its elements and reads all three values for its table export and its date lookup.
 */
namespace TELVOVIO.CalcOper.DML
{
    [System.Serializable()]
    public class TaxaPorValidade
    {
        private double taxa;
        private System.DateTime validade;
        private string faixaTaxa;
        public double Taxa
        {
            get
            {
                return taxa;
            }
            set
            {
                taxa = value;
            }
        }

        public System.DateTime Validade
        {
            get
            {
                return validade;
            }
            set
            {
                validade = value;
            }
        }

        public string FaixaTaxa
        {
            get
            {
                return faixaTaxa;
            }
            set
            {
                faixaTaxa = value;
            }
        }
    }
}
