/*
 * Carries the inputs and the result of one complementary IOC calculation: the operation's
 * parcelas, base date, two interest rates, the requested and principal amounts, and the computed
 * value in ValorIocCalc. No calculation happens here; other code fills the fields and reads them
 * back.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
	[System.SerializableAttribute()]
	public class IOCComplementarCalc
	{

		private Parcelas parcelas;
		/// <summary>
		/// Parcelas da Operacao
		/// </summary>
		public Parcelas Parcelas
		{
			get { 
				// Created on first read, so Parcelas never returns null, even right after being
				// set to null.
				if (parcelas == null)
				{
					parcelas = new Parcelas();
				}
				return parcelas;
			}
			set { parcelas = value; }
		}

		/// <summary>
		/// If never set, Database stays at DateTime.MinValue.
		/// </summary>
		private System.DateTime database;
		/// <summary>
		/// Data da Operacao
		/// </summary>
		public System.DateTime Database
		{
			get { return database; }
			set { database = value; }
		}
	
		private double taxaJurosCL;
		/// <summary>
		/// Taxa de Juros da Modalidade
		/// </summary>
		public double TaxaJurosCL
		{
			get { return taxaJurosCL; }
			set { taxaJurosCL = value; }
		}

		private double taxaJurosAP;
		/// <summary>
		/// Taxa de Juros Antecipada
		/// </summary>
		public double TaxaJurosAP
		{
			get { return taxaJurosAP; }
			set { taxaJurosAP = value; }
		}

		private double valorSolicitado;
		public double ValorSolicitado
		{
			get { return valorSolicitado; }
			set { valorSolicitado = value; }
		}

		private double valorPrincipalTotal;
		
		public double ValorPrincipalTotal
		{
			get { return valorPrincipalTotal; }
			set { valorPrincipalTotal = value; }
		}

        private double valorPrincipalParcReneg;
        public double ValorPrincipalParcReneg
        {
            get { return valorPrincipalParcReneg; }
            set { valorPrincipalParcReneg = value; }
        }
		
		
		/// <summary>
		/// Only stores the result; nothing here recomputes it when the inputs change.
		/// </summary>
		private double valorIocCalc;
		
		public double ValorIocCalc
		{
			get { return valorIocCalc; }
			set { valorIocCalc = value; }
		}
	}
}
