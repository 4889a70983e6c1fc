/*
 * FaixaParcela is an inclusive installment range with short bounds. FaixaParcelas is a list of
 * these ranges with lookups by installment number and a text form such as "1-6;12;". Parsing and
 * formatting use the same "start-end;" layout, so well-formed ranges survive a round trip.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class FaixaParcela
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

	[Serializable()]
	public class FaixaParcelas : List<FaixaParcela>
	{
		/// <summary>
		/// Returns the first range in list order whose bounds include pParcela, testing both ends
		/// inclusively. If ranges overlap, the earliest one wins. Returns -1 when no range matches.
		/// </summary>
		public int RetornarIndiceParcela(int pParcela)
		{
			for(int i = 0; i < this.Count; i++)
			{
				if (this[i].Inicial <= pParcela && this[i].Final >= pParcela)
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Returns the range with the largest Final. On a tie, the earliest index is kept. An empty
		/// list still returns 0, which is not a valid index.
		/// </summary>
		public int RetornarIndiceMaiorParcela()
		{
			int indice = 0;

			for(int i = 0; i < this.Count; i++)
			{
				if (this[i].Final > this[indice].Final)
				{
					indice = i;
				}
			}

			return indice;
		}

		/// <summary>
		/// Returns the range with the smallest Inicial among those whose Inicial is strictly above
		/// pQtdParcelaInicial. Passing -1 considers every range. Ties keep the earliest index, and
		/// -1 means no range qualified. Example: for ranges 1-6, 7-12 and 13-24 with argument 6,
		/// only 7-12 and 13-24 qualify, so the result is index 1.
		/// </summary>
		public int RetornarIndiceMenorParcela(int pQtdParcelaInicial)
		{
			int indice = -1;

			for (int i = 0; i < this.Count; i++)
			{
				if (pQtdParcelaInicial == -1 || this[i].Inicial > pQtdParcelaInicial)
				{
					if (indice == -1)
					{
						indice = i;
					}
					else if (this[i].Inicial < this[indice].Inicial)
					{
						indice = i;
					}
				}
			}

			return indice;
		}

		public int RetornarIndiceMenorParcela()
		{
			return this.RetornarIndiceMenorParcela(-1);
		}

		/// <summary>
		/// Splits on ';' and skips empty pieces, so a trailing ';' is harmless. "7-12" becomes
		/// 7..12, and "24" becomes 24..24. Text that TryParse cannot read becomes 0. Pieces after a
		/// second '-' are ignored. A null argument throws.
		/// </summary>
		public static FaixaParcelas ConverterFaixaParcelas(string pFaixaParcelas)
		{
			FaixaParcelas faixasParcela = new FaixaParcelas();

			foreach (var item in pFaixaParcelas.Split(';'))
			{
				FaixaParcela faixaParcela = new FaixaParcela();

                if (!string.IsNullOrEmpty(item))
                {
                    string[] itens = item.Split('-');

                    Int16 valor;

                    Int16.TryParse(itens[0], out valor);
                    faixaParcela.Inicial = valor;

                    if (itens.Length > 1)
                    {
                        Int16.TryParse(itens[1], out valor);
                        faixaParcela.Final = valor;
                    }
                    else
                    {
                        faixaParcela.Final = faixaParcela.Inicial;
                    }

                    faixasParcela.Add(faixaParcela);

                }
			}

			return faixasParcela;
		}

		/// <summary>
		/// Final is written only when it is positive and above Inicial. So 5..5 gives "5;" and
		/// 1..12 gives "1-12;". Each range ends with ';'.
		/// </summary>
		public static string ConverterFaixaParcelas(FaixaParcelas pFaixaParcelas)
		{
			string faixaParcelas = string.Empty;

			foreach (var item in pFaixaParcelas)
			{
				faixaParcelas += item.Inicial + (item.Final > 0 && item.Final > item.Inicial ? '-'.ToString() + item.Final.ToString() : string.Empty) + ";";
			}

			return faixaParcelas;
		}
	}



}
