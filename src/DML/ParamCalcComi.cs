namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// This class holds the commission calculation parameters for one commission item: its
    /// identifiers, how the item is calculated, its base, a percentage, a deduction and the range
    /// values.
    /// </summary>
    public class ParamCalcComi
    {
        private int codCom;
        /// <summary>
        /// Codigo da comissao
        /// </summary>
        public int CodCom
        {
            get { return codCom; }
            set { codCom = value; }
        }

        private int codCms;
        /// <summary>
        /// Codigo da comissao
        /// </summary>
        public int CodCms
        {
            get { return codCms; }
            set { codCms = value; }
        }

        private int itemCms;
        /// <summary>
        /// Item da comissao
        /// </summary>
        public int ItemCms
        {
            get { return itemCms; }
            set { itemCms = value; }
        }

        private int ctrlCms;
        /// <summary>
        /// Controle da comissao
        /// </summary>
        public int CtrlCms
        {
            get { return ctrlCms; }
            set { ctrlCms = value; }
        }

        /// <summary>
        /// Codigo back office, CGC ou Codigo de origem
        /// </summary>
        private string codigoBackOffice;
        /// <summary>
        /// The same field may hold a back-office code, a CGC or an origin code, so its meaning
        /// depends on the caller.
        /// </summary>
        public string CodigoBackOffice
        {
            get { return codigoBackOffice; }
            set { codigoBackOffice = value; }
        }

        /// <summary>
        /// Tipo de calculo do item da comissao (encargo comissao)
        /// </summary>
        private string siglaTpClcCms;
        /// <summary>
        /// This is a text form that sits next to the typed TpClcCms. The class does not keep the
        /// two in sync.
        /// </summary>
        public string SiglaTpClcCms
        {
            get { return siglaTpClcCms; }
            set { siglaTpClcCms = value; }
        }

        private TclDespCms tpClcCms;
        /// <summary>
        /// Tipo de calculo do item da comissao (encargo comissao)
        /// </summary>
        public TclDespCms TpClcCms
        {
            get { return tpClcCms; }
            set { tpClcCms = value; }
        }

        private TTpBaseClcCms tpBaseClc;
        /// <summary>
        /// Tipo de base de calculo do item da comissao (encargo comissao)
        /// </summary>
        public TTpBaseClcCms TpBaseClc
        {
            get { return tpBaseClc; }
            set { tpBaseClc = value; }
        }

        private double vlrPrc;
        /// <summary>
        /// Percentual da faixa
        /// </summary>
        public double VlrPrc
        {
            // This percentage is used as stored. The class does not check its range.
            get { return vlrPrc; }
            set { vlrPrc = value; }
        }

        private double vlrDeduc;
        /// <summary>
        /// Valor de deducao da comissao
        /// </summary>
        public double VlrDeduc
        {
            get { return vlrDeduc; }
            set { vlrDeduc = value; }
        }

        /// <summary>
        /// Replacing the array is allowed, so the two-element length set in the constructor is not
        /// guaranteed after a set.
        /// </summary>
        private TpClcCmsFaixa[] faixa;
        /// <summary>
        /// Vetor de faixas
        /// </summary>       
        public TpClcCmsFaixa[] Faixa
        {
            get { return faixa; }
            set { faixa = value; }
        }

        private string codMov;
        /// <summary>
        /// Codigo de movimento de bonificador
        /// </summary>
        public string CodMov
        {
            get { return codMov; }
            set { codMov = value; }
        }

        private bool tipoPercVlrLibConfTxMax;
        /// <summary>
        /// Tipo percentual valor Liberado para a taxa maxima configurada no convenio
        /// </summary>
        public bool TipoPercVlrLibConfTxMax
        {
            get { return tipoPercVlrLibConfTxMax; }
            set { tipoPercVlrLibConfTxMax = value; }
        }

        /// <summary>
        /// Construtor da classe ParCalcComi
        /// </summary>
        public ParamCalcComi()
            : base()
        {
            // The constructor always creates exactly two filled ranges, so code that reads
            // Faixa[0] and Faixa[1] on a fresh instance never finds a null.
            this.faixa = new TpClcCmsFaixa[2];
            this.faixa[0] = new TpClcCmsFaixa();
            this.faixa[1] = new TpClcCmsFaixa();
        }
    }
}
