/*
 * Serializable holder for three amounts (entry, diluted and final), each paired with a percentage.
 * The setters store values exactly as given, with no validation and no link kept between an amount
 * and its percentage.
 */
using System;
namespace TELVOVIO.CalcOper.DML
{
	[Serializable]
	public class  VRG
	{
		#region CLASSES	VRG
		
		private double valorEntrada;		
		private double valorDiluido;		
		private double valorFinal;
		private double percEntrada;		
		private double percDiluido;		
		private double percFinal;
		public double PercEntrada
		{
			get{ return percEntrada;}
			set{ percEntrada	= value;}
		}
		public double PercDiluido
		{
			get{ return percDiluido;}
			set{ percDiluido	= value;}
		}
		public double PercFinal
		{
			get{ return percFinal;}
			set{ percFinal	= value;}
		}
		public double ValorEntrada
		{
			get{ return valorEntrada;}
			set{ valorEntrada	= value;}
		}

		public double ValorDiluido
		{
			get{ return valorDiluido;}
			set{ valorDiluido	= value;}
		}

		public double ValorFinal
		{
			get{ return valorFinal;}
			set{ valorFinal	= value;}
		}
		#endregion
}
}
