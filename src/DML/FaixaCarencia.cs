/*
 * Serializable pair of short bounds, Inicial and Final. FaixasCarencia parses, expands and formats
 * these pairs.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixaCarencia
	{
		private short inicial;
		private short final;

		public short Inicial
		{
			get { return this.inicial; }
			set { this.inicial = value; }
		}

		public short Final
		{
			get { return this.final; }
			set { this.final = value; }
		}

    }



}
