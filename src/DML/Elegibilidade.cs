/*
 * Holds the eligibility criteria for one rule as plain serializable state. Most criteria come as a
 * Utiliza... flag next to the values it governs: an installment range, an age range, a vehicle
 * year range, a release document type, a beneficiary type, an operation type and a list of UF
 * codes. TipoDeElegibilidade stands alone with no flag. Every property is a bare get/set, so
 * nothing here checks that a start is at most its end or that a flag and its values agree. Only
 * ListaUf does more: it creates an empty list on first read.
 */
using System;
using TELVOVIO.Modulos.DML;
namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class Elegibilidade
	{
		private JDEnum.TipoElegibilidade tipoDeElegibilidade;
		/// <summary>
		/// Governs FaixaParcelaInicial and FaixaParcelaFinal. Setting the flag does not clear or
		/// check those values.
		/// </summary>
		private bool utilizaFaixaParcelas;
		private int faixaParcelaInicial;
		private int faixaParcelaFinal;
		private bool utilizaFaixaIdade;
		private int idadeInicial;
		private int idadeFinal;
		/// <summary>
		/// Sits in front of AnoVeiculoInicial and AnoVeiculoFinal, which are the values it governs
		/// here.
		/// </summary>
		private bool utilizaTipoVeiculo;
		private int anoVeiculoInicial;
		private int anoVeiculoFinal;
		private bool utilizaTipoLiberacao;
		private TiposDocumento liberacao;
		private bool utilizaTipoBeneficiario;
		private TipoBeneficiario beneficiario;
		private bool utilizaTipoOperacao;
		private TELVOVIO.Modulos.DML.TipoDeOperacaoPoliticaDespesa tipoDeOperacaoPolitica;
		private bool utilizaUf;
		/// <summary>
		/// Stays null until ListaUf is first read or explicitly set.
		/// </summary>
		private System.Collections.Generic.List<string> listaUf;

		public JDEnum.TipoElegibilidade TipoDeElegibilidade
		{
			get { return this.tipoDeElegibilidade; }
			set { this.tipoDeElegibilidade = value; }
		}

		public bool UtilizaFaixaParcelas
		{
			get { return this.utilizaFaixaParcelas; }
			set { this.utilizaFaixaParcelas = value; }
		}

		public int FaixaParcelaInicial
		{
			get { return this.faixaParcelaInicial; }
			set { this.faixaParcelaInicial = value; }
		}

		public int FaixaParcelaFinal
		{
			get { return this.faixaParcelaFinal; }
			set { this.faixaParcelaFinal = value; }
		}

		public bool UtilizaFaixaIdade
		{
			get { return this.utilizaFaixaIdade; }
			set { this.utilizaFaixaIdade = value; }
		}

		public int IdadeInicial
		{
			get { return this.idadeInicial; }
			set { this.idadeInicial = value; }
		}

		public int IdadeFinal
		{
			get { return this.idadeFinal; }
			set { this.idadeFinal = value; }
		}

		public bool UtilizaTipoVeiculo
		{
			get { return this.utilizaTipoVeiculo; }
			set { this.utilizaTipoVeiculo = value; }
		}

		public int AnoVeiculoInicial
		{
			get { return this.anoVeiculoInicial; }
			set { this.anoVeiculoInicial = value; }
		}

		public int AnoVeiculoFinal
		{
			get { return this.anoVeiculoFinal; }
			set { this.anoVeiculoFinal = value; }
		}

		public bool UtilizaTipoLiberacao
		{
			get { return this.utilizaTipoLiberacao; }
			set { this.utilizaTipoLiberacao = value; }
		}

		public TiposDocumento Liberacao
		{
			get { return this.liberacao; }
			set { this.liberacao = value; }
		}

		public bool UtilizaTipoBeneficiario
		{
			get { return this.utilizaTipoBeneficiario; }
			set { this.utilizaTipoBeneficiario = value; }
		}

		public TipoBeneficiario Beneficiario
		{
			get { return this.beneficiario; }
			set { this.beneficiario = value; }
		}


		public bool UtilizaTipoOperacao
		{
			get { return this.utilizaTipoOperacao; }
			set { this.utilizaTipoOperacao = value; }
		}

		public TELVOVIO.Modulos.DML.TipoDeOperacaoPoliticaDespesa TipoDeOperacaoPolitica
		{
			get { return this.tipoDeOperacaoPolitica; }
			set { this.tipoDeOperacaoPolitica = value; }
		}

        public bool UtilizaUf
        {
            get { return this.utilizaUf; }
            set { this.utilizaUf = value; }
        }
        /// <summary>
        /// The setter accepts null. The next read then replaces it with a fresh empty list, so
        /// callers can call Add on the result without a null check.
        /// </summary>
        public System.Collections.Generic.List<string> ListaUf
        {
            get
            {
                if (this.listaUf == null)
                {
                    this.listaUf = new System.Collections.Generic.List<string>();
                }

                return this.listaUf;
            }
            set { this.listaUf = value; }
        }
	}



}
