/*
 * One commission calculation range: a TipoFiltroComissao plus lower and upper double bounds, Fxini
 * and Fxfim. The class does not check that Fxini is at most Fxfim.
 */
using System;
namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixaCalculoComissao
	{
		private TipoFiltroComissao tipoFiltro;
		private double fxini;
		private double fxfim;

		public TipoFiltroComissao TipoFiltro
		{
			get { return this.tipoFiltro; }
			set { this.tipoFiltro = value; }
		}

		public double Fxini
		{
			get { return this.fxini; }
			set { this.fxini = value; }
		}

		public double Fxfim
		{
			get { return this.fxfim; }
			set { this.fxfim = value; }
		}
	}
}
