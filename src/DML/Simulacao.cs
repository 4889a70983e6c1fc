/*
 * Holds the result of one financing simulation on top of the members it inherits from
 * CondicoesFinanciamentoBase: installment, expense and commission collections, a TaxaJuros rate
 * set, computed amounts, plan and control identifiers, and an IOCComplementarCalc created on first
 * read. The constructor fills the four collection-like members so a new instance can be read
 * without null checks. Prazo is not stored but derived on every read from the inherited base date
 * and last due date. CompareTo serves as a change test against another simulation, giving 0 when
 * the expenses and a fixed set of values match and 1 otherwise.
 */
namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Runtime serialization writes every instance field, so a field added to this class needs a
    /// type that can itself be serialized.
    /// </summary>
    [System.Serializable]
    public class Simulacao : CondicoesFinanciamentoBase, System.IComparable
    {
        /// <summary>
        /// The constructor gives these four fields new instances, but the setters accept null, and
        /// CompareTo reads Despesas and Taxa.Cl on both objects, so a null there makes a later
        /// comparison throw.
        /// </summary>
        private Parcelas parcelas;
        private Despesas despesas;
        private Comissoes comissoes;
        private TaxaJuros taxa;
        /// <summary>
        /// Of the values kept in this class, only ValorBruto, ValorLiquido and Taxa.Cl.Mes take
        /// part in CompareTo; ValorPrincipal, FatorPrice, Meta, FatorRedutor, the plan and control
        /// numbers and DataEntrada never affect its result.
        /// </summary>
        private double valorPrincipal;
        private double valorBruto;
        private double valorLiquido;
        private double fatorPrice;
        private string codigoPlano;
        private ValorMeta meta;
        private double fatorRedutor;
        private int numeroControleTabela;
        private int numeroControlePlano;
        private System.DateTime dataEntrada;
        private string codigoAutorizacao;
        /// <summary>
        /// Created on first read of IOCComplementarCalc rather than in the constructor; assigning
        /// null makes the next read create a new empty instance.
        /// </summary>
        private IOCComplementarCalc iOCComplementarCalc;
        public Parcelas Parcelas
        {
            get
            {
                return parcelas;
            }
            set
            {
                parcelas = value;
            }
        }

        public Despesas Despesas
        {
            get
            {
                return despesas;
            }
            set
            {
                despesas = value;
            }
        }
        public Comissoes Comissoes
        {
            get
            {
                return comissoes;
            }
            set
            {
                comissoes = value;
            }
        }

        public TaxaJuros Taxa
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

        public double ValorPrincipal
        {
            get
            {
                return valorPrincipal;
            }
            set
            {
                valorPrincipal = value;
            }
        }

        public double ValorBruto
        {
            get
            {
                return valorBruto;
            }
            set
            {
                valorBruto = value;
            }
        }

        public double ValorLiquido
        {
            get
            {
                return valorLiquido;
            }
            set
            {
                valorLiquido = value;
            }
        }
        /// <summary>
        /// Porcentagem total (PV + Entrada Diferida)/valor total da mercadoria x 100
        /// </summary>
        public double ValorRefinanciado { get; set; }
        public double ValorCompra { get; set; }
        /// <summary>
        /// Fator price para calculo do valor da parcela
        /// </summary>
        public double FatorPrice
        {
            get
            {
                return fatorPrice;
            }
            set
            {
                fatorPrice = value;
            }
        }
        public string CodigoPlano
        {
            get
            {
                return codigoPlano;
            }
            set
            {
                codigoPlano = value;
            }
        }

        /// <summary>
        /// Counts whole days from the inherited DataBase to VencimentoUltimoData; TimeSpan.Days
        /// drops the time of day, so a span of 30 days and 12 hours gives 30, and a last due date
        /// before the base gives a negative number.
        /// </summary>
        public int Prazo
        {
            get
            {
                // DateTime.MinValue is the value of an unset DateTime, so leaving either date
                // unset yields 0 instead of a span measured from year one.
                if (this.DataBase > System.DateTime.MinValue && this.VencimentoUltimoData > System.DateTime.MinValue)
                {
                    return this.VencimentoUltimoData.Subtract(this.DataBase).Days;
                }
                return 0;
            }
            // Assignments are accepted and discarded; the value always comes from the two dates
            // read by the getter.
            set
            {

            }
        }
        public ValorMeta Meta
        {
            get
            {
                return meta;
            }
            set
            {
                meta = value;
            }
        }
        /// <summary>
        /// Fator redutor para uso de MetaValorParcela em meses que tem mais de 31 dias
        /// </summary>
        public double FatorRedutor
        {
            get
            {
                return fatorRedutor;
            }
            set
            {
                fatorRedutor = value;
            }
        }
        public int NumeroControleTabela
        {
            get
            {
                return numeroControleTabela;
            }
            set
            {
                numeroControleTabela = value;
            }
        }
        public int NumeroControlePlano
        {
            get
            {
                return numeroControlePlano;
            }
            set
            {
                numeroControlePlano = value;
            }
        }
        public System.DateTime DataEntrada
        {
            get
            {
                return dataEntrada;
            }
            set
            {
                dataEntrada = value;
            }
        }
        public string CodigoAutorizacao
        {
            get
            {
                return codigoAutorizacao;
            }
            set
            {
                codigoAutorizacao = value;
            }
        }
        public IOCComplementarCalc IOCComplementarCalc
        {
            get
            {
                if (iOCComplementarCalc == null)
                {
                    iOCComplementarCalc = new IOCComplementarCalc();
                }
                return iOCComplementarCalc;
            }
            set
            {
                iOCComplementarCalc = value;
            }
        }
        /// <summary>
        /// After the base constructor runs, the four collection and rate members get fresh empty
        /// instances; the string fields stay null and the numbers stay zero.
        /// </summary>
        public Simulacao() : base()
        {
            this.Parcelas = new Parcelas();
            this.Despesas = new Despesas();
            this.Comissoes = new Comissoes();
            this.Taxa = new TaxaJuros();
        }
        /// <summary>
        /// Maps the three named ValorMeta members to two-letter codes; any other value, including
        /// an undefined numeric cast, gives an empty string instead of throwing.
        /// </summary>
        public static string ConverterValorMeta(ValorMeta pValor)
        {
            switch (pValor)
            {
                case ValorMeta.ValorSolicitado:
                    return "VS";
                case ValorMeta.ValorParcela:
                    return "VP";
                case ValorMeta.Taxa:
                    return "TX";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Acts as an equality test rather than an ordering: the result is 0 or 1, never negative,
        /// so for two differing simulations both a.CompareTo(b) and b.CompareTo(a) return 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            // A non-Simulacao argument makes this cast throw InvalidCastException; null passes the
            // cast and then fails with NullReferenceException at sim.Despesas.
            Simulacao sim = (Simulacao)obj;
            int retorno = 0;
            if (this.Despesas.Count != sim.Despesas.Count)
            {
                retorno = 1;
            }
            else
            {
                for (int i = 0; i < this.Despesas.Count; i++)
                {
                    // Expenses are matched by position, so the same expenses in another order
                    // count as different; only Valor and Isentar are compared, and the doubles
                    // must be exactly equal.
                    if (this.Despesas[i].Valor != sim.Despesas[i].Valor || this.Despesas[i].Isentar != sim.Despesas[i].Isentar)
                    {
                        retorno = 1;
                        break;
                    }
                }
            }
            // The value checks run only while the expenses match, because any difference there has
            // already decided the result.
            if (retorno == 0)
            {
                // Every double is compared with exact inequality, so amounts differing only in a
                // low rounding digit give 1; FluxoParcelas is compared by its count only.
                if (
                    this.ValorFinanciado != sim.ValorFinanciado ||
                    this.ValorBruto != sim.ValorBruto ||
                    this.ValorEstimadoVenda != sim.ValorEstimadoVenda ||
                    this.ValorFinanciadoNG != sim.ValorFinanciadoNG ||
                    this.ValorIOC != sim.ValorIOC ||
                    this.ValorLiquido != sim.ValorLiquido ||
                    this.ValorParcela != sim.ValorParcela ||
                    this.Vencimento1oData != sim.Vencimento1oData ||
                    this.VencimentoDiaUtil != sim.VencimentoDiaUtil ||
                    this.Vrg.PercEntrada != sim.Vrg.PercEntrada ||
                    this.Vrg.PercDiluido != sim.Vrg.PercDiluido ||
                    this.Vrg.PercFinal != sim.Vrg.PercFinal ||
                    this.Taxa.Cl.Mes != sim.Taxa.Cl.Mes ||
                    this.TaxaCaptacao != sim.TaxaCaptacao ||
                    this.TaxaEqualizacao != sim.TaxaEqualizacao ||
                    this.TaxaRetorno != sim.TaxaRetorno ||
                    this.TaxaTir != sim.TaxaTir ||
                    this.Spread != sim.Spread ||
                    this.TipoFluxoParcela != sim.TipoFluxoParcela ||
                    this.QuantidadeParcelas != sim.QuantidadeParcelas ||
                    this.Periodicidade != sim.Periodicidade ||
                    this.FluxoParcelas.Count != sim.FluxoParcelas.Count ||
                    this.DataBase != sim.DataBase ||
                    this.Vrg.ValorEntrada != sim.Vrg.ValorEntrada ||
                    this.Vrg.ValorDiluido != sim.Vrg.ValorDiluido ||
                    this.Vrg.ValorFinal != sim.Vrg.ValorFinal ||
                    this.Vrg.PercEntrada != sim.Vrg.PercEntrada ||
                    this.Vrg.PercDiluido != sim.Vrg.PercDiluido ||
                    this.Vrg.PercFinal != sim.Vrg.PercFinal
                    )
                {
                    retorno = 1;
                }
            }
            return retorno;
        }
    }
}
