/*
 * Holds the settings of one modalidade: codes, description, key, the fine term, type and rate, the
 * IOC type and three maximum-difference values. It is a plain property bag with no logic; other
 * code fills and reads it.
 */
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
	/// <summary>
	/// Carries no Serializable attribute, so runtime binary serialization of an object graph
	/// holding a Modalidade fails.
	/// </summary>
	public class Modalidade
	{
		private string codigo;
		public string Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}

		private string descricao;
		public string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

		private int prazoMulta;
		public int PrazoMulta
		{
			get { return prazoMulta; }
			set { prazoMulta = value; }
		}

		private string codigoCarteira;
		public string CodigoCarteira
		{
			get { return codigoCarteira; }
			set { codigoCarteira = value; }
		}

		/// <summary>
		/// Uses TELVOVIO.Calc.ClIoc, a different type from the JDTipoIOC used by IOC.TipoIOC.
		/// </summary>
		private TELVOVIO.Calc.ClIoc tipoIOC;
		public TELVOVIO.Calc.ClIoc TipoIOC
		{
			get { return tipoIOC; }
			set { tipoIOC = value; }
		}

		private string chave;
		public string Chave
		{
			get { return chave; }
			set { chave = value; }
		}

        private TipoMulta tipoMulta;
        public TipoMulta TipoMulta
        {
            get { return tipoMulta; }
            set { tipoMulta = value; }
        }

		private double taxaDeMulta;
		public double TaxaDeMulta
		{
			get { return taxaDeMulta; }
			set { taxaDeMulta = value; }
		}


		private string codigoPendencia;
		public string CodigoPendencia
		{
			get { return codigoPendencia; }
			set { codigoPendencia = value; }
		}

        private string tipoDifMax;
        public string TipoDifMax
        {
            get { return tipoDifMax; }
            set { tipoDifMax = value; }
        }

        private double valorDifMax;
        public double ValorDifMax
        {
            get { return valorDifMax; }
            set { valorDifMax = value; }
        }


        private double percentualDifMax;
        public double PercentualDifMax
        {
            get { return percentualDifMax; }
            set { percentualDifMax = value; }
        }



	}
}
