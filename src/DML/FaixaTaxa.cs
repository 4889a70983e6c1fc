/*
 * FaixaTaxa is an inclusive rate range with double bounds. FaixaTaxas is a list of these ranges,
 * with containment lookup, an overlap test and a text form "start-end;". Numbers are parsed and
 * written with the current culture's formatting.
 */
using System;
using System.Collections.Generic;
namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixaTaxa
	{
		private double inicial;
		private double final;

		public double Inicial
		{
			get { return this.inicial; }
			set { this.inicial = value; }
		}

		public double Final
		{
			get { return this.final; }
			set { this.final = value; }
		}
	}

	[Serializable()]
	public class FaixaTaxas : List<FaixaTaxa>
	{
		/// <summary>
		/// Scans from pStartIndex onward and returns the first range that contains pTaxa, inclusive
		/// at both ends. Returns -1 when none does. The overlap check uses the start index to look
		/// only at later ranges.
		/// </summary>
		public int RetornarIndiceTaxa(double pTaxa, int pStartIndex)
		{
			for(int i = pStartIndex; i < this.Count; i++)
			{
				if (this[i].Inicial <= pTaxa && this[i].Final >= pTaxa)
				{
					return i;
				}
			}

			return -1;
		}

		public int RetornarIndiceTaxa(double pTaxa)
		{
			return this.RetornarIndiceTaxa(pTaxa, 0);
		}

		/// <summary>
		/// Reports an overlap when either endpoint of a range falls inside a later range, or its
		/// start falls inside an earlier one, so that enclosing ranges are found either way.
		/// </summary>
		public bool VerificarExistenciaTaxaDuplicada()
		{
			for (int index = 0; index < this.Count; index ++)
			{
				// This search starts at 0. For a well-formed range it finds this range itself or
				// an earlier one, so a result below index means an earlier range contains this
				// start.
				int indiceAnterior = this.RetornarIndiceTaxa(this[index].Inicial, 0);
				// Example with [0-5, 3-8]: at index 0, start 0 is not inside 3-8, but end 5 is, so
				// true is returned. The check rescans the list for every element, so cost grows
				// with the square of Count.
				if (this.RetornarIndiceTaxa(this[index].Inicial, index + 1) > -1
					|| this.RetornarIndiceTaxa(this[index].Final, index + 1) > -1
					|| (indiceAnterior > -1 && indiceAnterior < index))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Applies the same splitting rules as FaixaParcelas.ConverterFaixaParcelas, but with
		/// Double.TryParse under the current culture. Because '-' separates the bounds, a negative
		/// rate cannot be written in this format.
		/// </summary>
		public static FaixaTaxas ConverterFaixaTaxas(string pFaixaTaxas)
		{
			FaixaTaxas faixasTaxa = new FaixaTaxas();

			foreach (var item in pFaixaTaxas.Split(';'))
			{
				FaixaTaxa faixaTaxa = new FaixaTaxa();

                if (!String.IsNullOrEmpty(item))
                {
                    string[] itens = item.Split('-');

                    Double valor;

                    Double.TryParse(itens[0], out valor);
                    faixaTaxa.Inicial = valor;

                    if (itens.Length > 1)
                    {
                        Double.TryParse(itens[1], out valor);
                        faixaTaxa.Final = valor;
                    }
                    else
                    {
                        faixaTaxa.Final = faixaTaxa.Inicial;
                    }

                    faixasTaxa.Add(faixaTaxa);
                }
			}

			return faixasTaxa;
		}

		/// <summary>
		/// Writes a bound only when Final is positive and above Inicial. Number text follows the
		/// current culture, matching what the parser reads.
		/// </summary>
		public static string ConverterFaixaTaxas(FaixaTaxas pFaixaTaxas)
		{
			string faixaTaxas = string.Empty;

			foreach (var item in pFaixaTaxas)
			{
				faixaTaxas += item.Inicial + (item.Final > 0 && item.Final > item.Inicial ? '-'.ToString() + item.Final.ToString() : string.Empty) + ";";
			}

			return faixaTaxas;
		}
	}

}
