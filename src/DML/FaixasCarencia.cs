/*
 * A list of inclusive FaixaCarencia ranges. It parses and formats the same "start-end;" text as
 * FaixaParcelas and can expand the ranges into individual periods. The FaixaCarencias string is
 * stored separately. No code here fills it from the list or rebuilds the list from it.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixasCarencia : List<FaixaCarencia>
	{
		private string faixaCarencias;

		public string FaixaCarencias
		{
			get { return this.faixaCarencias; }
			set { this.faixaCarencias = value; }
		}

		/// <summary>
		/// Expands each range into every integer from Inicial to Final, in list order. Example:
		/// "1-3;5" yields [1,2,3,5]. Overlapping ranges produce repeated values. A range with Final
		/// below Inicial contributes nothing.
		/// </summary>
		public List<int> ListaPeridoCarencia()
		{
			List<int> lista = new List<int>();

			for (int index = 0; index < this.Count; index ++)
			{
				// The counter is an int while the bounds are short, so a Final of short.MaxValue
				// still ends the loop.
				for (int indexD = this[index].Inicial; indexD <= this[index].Final; indexD++)
				{
					lista.Add(indexD);
				}
			}

			return lista;
		}

		/// <summary>
		/// Empty pieces are skipped before any object is created. Unreadable numbers become 0, and
		/// a single number becomes a one-value range.
		/// </summary>
		public static FaixasCarencia ConverterFaixasCarencia(string pFaixasCarencia)
		{
			FaixasCarencia faixasCarencia = new FaixasCarencia();

			foreach (var item in pFaixasCarencia.Split(';'))
			{
                if (!String.IsNullOrEmpty(item))
                {
                    FaixaCarencia faixaCarencia = new FaixaCarencia();
                    string[] itens = item.Split('-');

                    Int16 valor;

                    Int16.TryParse(itens[0], out valor);
                    faixaCarencia.Inicial = valor;

                    if (itens.Length > 1)
                    {
                        Int16.TryParse(itens[1], out valor);
                        faixaCarencia.Final = valor;
                    }
                    else
                    {
                        faixaCarencia.Final = faixaCarencia.Inicial;
                    }

                    faixasCarencia.Add(faixaCarencia);
                }
			}

			return faixasCarencia;
		}

		/// <summary>
		/// The output ends with ';' after each range and omits Final when it does not exceed
		/// Inicial.
		/// </summary>
		public static string ConverterFaixasCarencia(FaixasCarencia pFaixasCarencia)
		{
			string faixaCarencias = string.Empty;

			foreach (var item in pFaixasCarencia)
			{
				faixaCarencias += item.Inicial + (item.Final > 0 && item.Final > item.Inicial ? '-'.ToString() + item.Final.ToString() : string.Empty) + ";";
			}

			return faixaCarencias;
		}
	}


}
