/*
 * FaixasValores is a list of FaixaValor entries. It also holds TAC minimum and maximum values and
 * a TAC variation flag that apply to the list as a whole. Each FaixaValor holds a value, a
 * TiposValorPercentual telling how to read it, and its own TAC value.
 */
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	public class FaixasValores : List<FaixaValor>
	{
		/// <summary>
		/// Set to 3. No member of this class uses it to limit Count.
		/// </summary>
		public const short C_QTD_MAX_FAIXA = 3;

		private double tacMin;
		private double tacMax;
		private bool variacaoTAC;

		public double TACMin
		{
			get { return this.tacMin; }
			set { this.tacMin = value; }
		}

		public double TACMax
		{
			get { return this.tacMax; }
			set { this.tacMax = value; }
		}

		public bool VariacaoTAC
		{
			get { return this.variacaoTAC; }
			set { this.variacaoTAC = value; }
		}
	}
	
	public class FaixaValor
	{
		private double valorFaixa;
		private TiposValorPercentual tipo;
		private double valorTAC;

		public double ValorFaixa
		{
			get { return this.valorFaixa; }
			set { this.valorFaixa = value; }
		}

		public TiposValorPercentual Tipo
		{
			get { return this.tipo; }
			set { this.tipo = value; }
		}

		public double ValorTAC
		{
			get { return this.valorTAC; }
			set { this.valorTAC = value; }
		}
	}

}
