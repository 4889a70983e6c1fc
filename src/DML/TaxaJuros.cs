/*
 * Groups seven rates of a simulation, each a PEF.TaxaMesAno. The constructor creates six of them
 * so they can be read right away, while Controle is created on its first read instead. All setters
 * accept null, and only Controle replaces a null with a new instance on the next read.
 */
using System;
using PEF = TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    [System.Serializable()]
    public class TaxaJuros
    {
        private PEF.TaxaMesAno ap;
        private PEF.TaxaMesAno cl;
        private PEF.TaxaMesAno cet;
        private PEF.TaxaMesAno nominal;
        private PEF.TaxaMesAno rebate;
        private PEF.TaxaMesAno jurosMora;
        private PEF.TaxaMesAno controle;

        /// <summary>
        /// Valor informado na simulação
        /// </summary>
        public PEF.TaxaMesAno Ap
        {
            get
            {
                return ap;
            }
            set
            {
                ap = value;
            }
        }

        /// <summary>
        /// Valor calculado sem arredondamento para inteiro
        /// </summary>
        public PEF.TaxaMesAno Cl
        {
            get
            {
                return cl;
            }
            set
            {
                cl = value;
            }
        }

        public PEF.TaxaMesAno Cet
        {
            get
            {
                return cet;
            }
            set
            {
                cet = value;
            }
        }

        public PEF.TaxaMesAno Nominal
        {
            get
            {
                return nominal;
            }
            set
            {
                nominal = value;
            }
        }

        public PEF.TaxaMesAno Rebate
        {
            get
            {
                return rebate;
            }
            set
            {
                rebate = value;
            }
        }

        public PEF.TaxaMesAno JurosMora
        {
            get
            {
                return jurosMora;
            }
            set
            {
                jurosMora = value;
            }
        }

        public PEF.TaxaMesAno Controle
        {
            get
            {
                // A null Controle, whether never set or assigned null, becomes a new empty
                // TaxaMesAno kept for later reads.
                if (controle == null)
                {
                    controle = new PEF.TaxaMesAno();
                }
                return controle;
            }
            set
            {
                controle = value;
            }
        }

        /// <summary>
        /// The setters can later replace these instances, and code that held an earlier reference
        /// keeps the old object.
        /// </summary>
        public TaxaJuros() : base()
        {
            ap = new PEF.TaxaMesAno();
            cl = new PEF.TaxaMesAno();
            cet = new PEF.TaxaMesAno();
            nominal = new PEF.TaxaMesAno();
            rebate = new PEF.TaxaMesAno();
            jurosMora = new PEF.TaxaMesAno();
        }
    }
}
