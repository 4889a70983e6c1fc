/*
 * Holds one rate rule: a collection of installment ranges, a collection of rate ranges, a second
 * collection of rate ranges for VendaGarantida, and four single rates. The three collections are
 * created on first read, so the lookups in TaxasRegra can call methods on them without null
 * checks. The single rates default to zero.
 */
namespace TELVOVIO.CalcOper.DML
{
    [System.Serializable()]
    public class TaxaRegra
    {
        private FaixaParcelas faixaParcelas;
        private FaixaTaxas faixaTaxas;
        private double taxaTabelao;
        private double taxaCET;
        private double taxaPadrao;
        private FaixaTaxas faixaTaxasVendaGarantida;
        private double taxaEspecial;

        public FaixaTaxas FaixaTaxas
        {
            get
            {
                // Assigning null clears the collection, and the next read creates a new empty one.
                if (faixaTaxas == null)
                {
                    faixaTaxas = new FaixaTaxas();

                }
                return faixaTaxas;
            }
            set
            {
                faixaTaxas = value;
            }
        }

        public FaixaParcelas FaixaParcela
        {
            get
            {
                if (faixaParcelas == null)
                {
                    faixaParcelas = new FaixaParcelas();
                }
                return faixaParcelas;
            }
            set
            {
                faixaParcelas = value;
            }
        }

        public double TaxaTabelao
        {
            get
            {
                return taxaTabelao;
            }
            set
            {
                taxaTabelao = value;
            }
        }

        public double TaxaCET
        {
            get
            {
                return taxaCET;
            }
            set
            {
                taxaCET = value;
            }
        }

        public double TaxaPadrao
        {
            get
            {
                return taxaPadrao;
            }
            set
            {
                taxaPadrao = value;
            }
        }

        /// <summary>
        /// Among the code shown, only TaxasRegra.RetornarIndiceFaixaVendaGarantida reads this
        /// collection; RetornarMaiorTaxa and the duplicate check use FaixaTaxas only.
        /// </summary>
        public FaixaTaxas FaixaTaxasVendaGarantida
        {
            get
            {
                if (faixaTaxasVendaGarantida == null)
                {
                    faixaTaxasVendaGarantida = new FaixaTaxas();
                }
                return faixaTaxasVendaGarantida;
            }
            set
            {
                faixaTaxasVendaGarantida = value;
            }
        }

        public double TaxaEspecial
        {
            get
            {
                return taxaEspecial;
            }
            set
            {
                taxaEspecial = value;
            }
        }
    }
}
