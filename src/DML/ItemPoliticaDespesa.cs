using System;
using TELVOVIO.Modulos.DML;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
	/// <summary>
	/// Classe para Política de Despesas por Modalidade - ClienteWeb
	/// </summary>
	[System.SerializableAttribute()]
	public class ItemPoliticaDespesa : System.ICloneable
	{
		private int item;
		/// <summary>
		/// Chave funcional
		/// </summary>
		public int Item
		{
			get { return item; }
			set { item = value; }
		}

		private int controle;

		public int Controle
		{
			get { return controle; }
			set { controle = value; }
		}

		private TipoDespesa tipoDespesa;
		/// <summary>
		/// Tipo de despesa associada ao item da politica
		/// </summary>
		public TipoDespesa TipoDespesa
		{
			get {
				// Created on first read, so TipoDespesa is never null when read through this
				// property.
				if (tipoDespesa == null)
				{
					tipoDespesa = new TipoDespesa();
				}
				return tipoDespesa; 
			}
			set { tipoDespesa = value; }
		}

		/// <summary>
		/// Reads through the property, which creates a TipoDespesa on demand.
		/// </summary>
		internal string DescrTipoDespesa
		{
			get { 
				return TipoDespesa.Descricao;
			}
		}
		
		private Seguradora seguradora;
		/// <summary>
		/// Seguradora de despesa associada ao item da politica
		/// </summary>
		public Seguradora Seguradora
		{
			get {
				// Created on first read, so Seguradora is never null when read through this
				// property.
				if (seguradora == null)
				{
					seguradora = new Seguradora();
				}
				return seguradora; 
			}
			set { seguradora = value; }
		}

		private TipoCalculoDespesa tipoCalculo;
		/// <summary>
		/// Tipo de Calculo da despesa
		/// </summary>
		public TipoCalculoDespesa TipoCalculo
		{
			get { return tipoCalculo; }
			set { tipoCalculo = value; }
		}

		private TipoAlteraDespesa alteraDespesa;
		/// <summary>
		/// Situação na alteração da despesa
		/// </summary>
		public TipoAlteraDespesa AlteraDespesa
		{
			get { return alteraDespesa; }
			set { alteraDespesa = value; }
		}

		private bool permiteIsentar;
		/// <summary>
		/// Permite isentar a cobrança da despesa
		/// </summary>
		public bool PermiteIsentar
		{
			get { return permiteIsentar; }
			set { permiteIsentar = value; }
		}

		private bool financia;
		/// <summary>
		/// Se a despesa faz parte de composição do principal para calculo do IOF
		/// </summary>
		public bool Financia
		{
			get { return financia; }
			set { financia = value; }
		}

		private bool debita;
		/// <summary>
		/// Se a despesa será descontada da liberação ao cliente
		/// </summary>
		public bool Debita
		{
			get { return debita; }
			set { debita = value; }
		}

		private TipoExibeDespesa exibe;
		/// <summary>
		/// Indicadora se a despesa será exibida ao cliente
		/// </summary>
		public TipoExibeDespesa Exibe
		{
			get { return exibe; }
			set { exibe = value; }
		}

		private Elegibilidade elegibilidade;
		/// <summary>
		/// Condição de elegibilidade de cobrança da despesa
		/// </summary>
		public Elegibilidade Elegibilidade
		{
			get {
				// Created on first read, so Elegibilidade is never null when read through this
				// property.
				if (elegibilidade == null)
				{
					elegibilidade = new Elegibilidade();
				}
				return elegibilidade; 
			}
			set { elegibilidade = value; }
		}

		/// <summary>
		/// Whether this is an amount or a percentage depends on TipoCalculo; see
		/// RetornarTipoFormatParamCalcDesp.
		/// </summary>
		private double valor;
		/// <summary>
		/// Valor ou percentual para calculo da despesa
		/// </summary>
		public double Valor
		{
			get { return valor; }
			set { valor = value; }
		}

		private double valorMinimo;
		/// <summary>
		/// Valor minimo para despesa de recompra de seguro decrescente
		/// </summary>
		public double ValorMinimo
		{
			get { return valorMinimo; }
			set { valorMinimo = value; }
		}

		private double valorMaximo;
		/// <summary>
		/// Valor máximo para despesa de recompra de seguro decrescente
		/// </summary>
		public double ValorMaximo
		{
			get { return valorMaximo; }
			set { valorMaximo = value; }
		}

		private double valorLimitadoInicial;
		/// <summary>
		/// valor inicial para calculo de despesa variavel
		/// </summary>
		public double ValorLimitadoInicial
		{
			get { return valorLimitadoInicial; }
			set { valorLimitadoInicial = value; }
		}

		private double valorLimitadoFinal;
		/// <summary>
		/// valor final para calculo de despesa variavel
		/// </summary>
		public double ValorLimitadoFinal
		{
			get { return valorLimitadoFinal; }
			set { valorLimitadoFinal = value; }
		}

		/// <summary>
		/// Read together with TipoIntervaloCobranca, which tells how the interval is applied to the
		/// installments.
		/// </summary>
		private int intervaloCobranca;
		/// <summary>
		/// intervalo em meses na cobrança de despesa, exemplo tarifas que são cobradas com intervalo entre meses (3 meses, 6 meses)
		/// </summary>
		public int IntervaloCobranca
		{
			get { return intervaloCobranca; }
			set { intervaloCobranca = value; }
		}

		private TipoIntervaloCobrancaDesp tipoIntervaloCobranca;
		/// <summary>
		/// Identifica o tipo do intervalo de parcelas para cobrança da tarifa
		/// </summary>
		public TipoIntervaloCobrancaDesp TipoIntervaloCobranca
		{
			get { return tipoIntervaloCobranca; }
			set { tipoIntervaloCobranca = value; }
		}

		private StatusPoliticaDespesa status;
		/// <summary>
		/// Status do Item da Política
		/// </summary>
		public StatusPoliticaDespesa Status
		{
			get { return status; }
			set { status = value; }
		}

        private TipoComissionadoDespesa tipoComissionado;
        public TipoComissionadoDespesa TipoComissionado
        {
            get { return tipoComissionado; }
            set { tipoComissionado = value; }
        }

        /// <summary>
        /// Maps a calculation type to the kind of parameter Valor holds. The listed
        /// percentage-based types give Percentual, Aliquota gives Aliquota, and every other type,
        /// including any value added to the enum later, falls back to Valor.
        /// </summary>
        public static TipoParametroCalculoDespesa RetornarTipoFormatParamCalcDesp(TipoCalculoDespesa pTipo){
            // Any new percentage-based calculation type must be added to this list, or it will be
            // treated as a plain amount.
            if (pTipo == TipoCalculoDespesa.Percentual ||
                pTipo == TipoCalculoDespesa.FaixasPercentuaisTAC ||
                pTipo == TipoCalculoDespesa.VariavelPercentual ||
                pTipo == TipoCalculoDespesa.Classe_de_risco_sobrepreco_contrato ||
                pTipo == TipoCalculoDespesa.Faixas_de_risco_sobrepreco_contrato ||
                pTipo == TipoCalculoDespesa.ResolucaoAgenteFinanceiroAP2 ||
                pTipo == TipoCalculoDespesa.SobreValorPresenteCLSemAP2 ||
                pTipo == TipoCalculoDespesa.Fator_EF ||
                pTipo == TipoCalculoDespesa.SobreValorPresenteCLComTacFinanciada)
                return TipoParametroCalculoDespesa.Percentual;

            else if (pTipo == TipoCalculoDespesa.Aliquota)
                return TipoParametroCalculoDespesa.Aliquota;

            else
                return TipoParametroCalculoDespesa.Valor;
        }

        private double percentualMinimo1Parcela;

        public double PercentualMinimo1Parcela
        {
            get { return percentualMinimo1Parcela; }
            set { percentualMinimo1Parcela = value; }
        }

		/// <summary>
		/// Shallow copy: TipoDespesa, Seguradora and Elegibilidade are shared with the original, so
		/// a change to one of them shows up in both items. The value fields are copied one by one.
		/// </summary>
		public object Clone() {
			// Values are copied through the properties, so null reference fields on the original
			// come out as new empty instances in the copy.
			return new ItemPoliticaDespesa()
			{
				Item = Item,
				Controle = Controle,
				TipoDespesa = this.TipoDespesa,
				Seguradora = this.Seguradora,
				TipoCalculo = this.TipoCalculo,
				AlteraDespesa = this.AlteraDespesa,
				PermiteIsentar = this.PermiteIsentar,
				Financia = this.Financia,
				Debita = this.Debita,
				Exibe = this.Exibe,
				Elegibilidade = this.Elegibilidade,
				Valor = this.Valor,
				ValorMinimo = this.ValorMinimo,
				ValorMaximo = this.ValorMaximo,
				ValorLimitadoInicial = this.ValorLimitadoInicial,
				ValorLimitadoFinal = this.ValorLimitadoFinal,
				IntervaloCobranca = this.IntervaloCobranca,
				TipoIntervaloCobranca = this.TipoIntervaloCobranca,
				Status = this.Status,
				TipoComissionado = this.TipoComissionado,
				PercentualMinimo1Parcela = this.PercentualMinimo1Parcela
			};
		}
    }
}
