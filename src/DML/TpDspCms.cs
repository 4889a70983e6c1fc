/*
 * Computes one expense or commission amount for an operation from a rule (ParamCalcComi) and the
 * operation data (IDadosCalc), both given at construction. Calcular works in three stages: it
 * checks two ranges of the rule as filters, picks a base amount chosen by TpBaseClc, then applies
 * the formula chosen by TpClcCms, clamps negative results to zero and rounds. The outcome is read
 * through ValorCalculado, VlrBase and Calculado, and AlterarValorCalculado can later overwrite the
 * amount. The history-based bases can write fallback values back into the arrays of the shared
 * DadosCalc.
 */
using System;
using TELVOVIO.Calc;

namespace TELVOVIO.CalcOper.DML
{
	public class TpDspCms : ICalcDespesaPolitica
	{
		#region ICalcDespesa Members
        private double valorFixo;
        /// <summary>
        /// Holds the result of the last Calcular or the value passed to AlterarValorCalculado.
        /// </summary>
        protected double Cd_ValorDspCms;
		protected IDadosCalc DadosCalc;
        protected IRegraPoliticaDespesa regraPoliticaDespesa;

		protected ParamCalcComi Cd_RegDesp;	

		public IRegraPoliticaDespesa RegraPoliticaDespesa
		{
			get
			{
				return regraPoliticaDespesa;
			}
			set
			{
				regraPoliticaDespesa = value;
			}
		}
		public IDespesa despesa;
		public IDespesa Despesa
		{
			get
			{
				return this.despesa;
			}
			set
			{
				this.despesa = value;
			}
		}
		public ParamCalcComi RegDesp
		{
			get
			{
				return Cd_RegDesp;
			}
		}
		public double ValorCalculado
		{
			get
			{
				return Cd_ValorDspCms;
			}
		}
        public double ValorFixo
        {
            get { return valorFixo; }
            set { valorFixo = value; }
        }
		public TpDspCms(IDadosCalc pDadosCalc, ParamCalcComi pParamComi)
		{
			Cd_RegDesp = pParamComi;
			DadosCalc = pDadosCalc;
            regraPoliticaDespesa = null;
		}
        public TpDspCms(IDadosCalc pDadosCalc, ParamCalcComi pParamComi, IRegraPoliticaDespesa pRegraPoliticaDespesa )
        {
            Cd_RegDesp = pParamComi;
            DadosCalc = pDadosCalc;
            this.regraPoliticaDespesa = pRegraPoliticaDespesa;
        }
		/// <summary>
		/// Tests one range against the operation value chosen by its TpFilt, with inclusive bounds;
		/// C_Semfiltro always passes and any other filter type fails. Example: C_Plano with FxIni
		/// 12 and FxFim 24 accepts QtdParc 12 through 24.
		/// </summary>
		private bool filtroOK(TpClcCmsFaixa pFaixa)
		{
			double TaxaCL = TELVOVIO.Util.Matemati.L_Round(DadosCalc.TxJurosCL, 4);
			// Newly released amount: the total liquid value less the refinanced part.
			double VlrLibNovo = DadosCalc.VlrLiq - DadosCalc.VrlRefinanciamento;
			bool Retorno = false;
			
			//
			// Processa o filtro
			//
			switch (pFaixa.TpFilt)
			{
				case TTpFiltCms.C_Semfiltro:
					Retorno = true;
					break;
				case TTpFiltCms.C_Plano:
					if ((DadosCalc.QtdParc >= pFaixa.FxIni) & (DadosCalc.QtdParc <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
				case TTpFiltCms.C_VlrTc:
					if ((DadosCalc.TAC.ValorCalculado >= pFaixa.FxIni) & (DadosCalc.TAC.ValorCalculado <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
				case TTpFiltCms.C_VlrFin:
					if ((DadosCalc.VlrSol >= pFaixa.FxIni) & (DadosCalc.VlrSol <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
				case TTpFiltCms.C_VlrLibTotal:
					if ((DadosCalc.VlrLiq >= pFaixa.FxIni) & (DadosCalc.VlrLiq <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
				case TTpFiltCms.C_VlrLibNovo:
					if ((VlrLibNovo >= pFaixa.FxIni) & (VlrLibNovo <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
				case TTpFiltCms.C_TxCL:
					if ((TaxaCL >= pFaixa.FxIni) & (TaxaCL <= pFaixa.FxFim))
					{
						Retorno = true;
					}
					break;
			}

			return Retorno;
		}
		public double VlrBase;
		public bool Calculado;			
		public void Calcular()
		{
			bool Filtro1, Filtro2;
			Filtro1 = false;
			Filtro2 = false;
			// Reset on each call because the history bases add into it.
			VlrBase = 0;
			
			double VlrIni, VlrFim, VlrIni2, VlrFim2;
			// Faixa must hold at least two entries; the first range also supplies VlrIni and
			// VlrFim for the fee-based formulas below.
			VlrIni = Cd_RegDesp.Faixa[0].FxIni;
			VlrFim = Cd_RegDesp.Faixa[0].FxFim;
			VlrIni2 = Cd_RegDesp.Faixa[1].FxIni;
			VlrFim2 = Cd_RegDesp.Faixa[1].FxFim;

			//
			// Recupera Valores
			//
			
			double VlrTc = DadosCalc.TAC.ValorCalculado;
			double VlrFinal = DadosCalc.VlrSol;
			double VlrLibTotal = DadosCalc.VlrLiq;
			double VlrLibNovo = DadosCalc.VlrLiq - DadosCalc.VrlRefinanciamento;

			//
			// Processa os Filtros
			//
			if ((Cd_RegDesp.TpClcCms == TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc) || (Cd_RegDesp.TpClcCms == TclDespCms.C_VlrTacMenos50pVlrIniOuZeroOuCalc))
			{
				// These two formulas check VlrTc against the range themselves, so both filters are
				// bypassed.
				Filtro1 = true;
				Filtro2 = true;
			}
			else if (Cd_RegDesp.TpClcCms == TclDespCms.C_VlrFinalOuVlrTcMenosVlrIniMenosVlrDedu)
			{
				// This formula needs the fee to reach at least the start of the first range.
				if (VlrTc >= VlrIni)
				{
					Filtro1 = true;
					Filtro2 = true;
				}
			}
			else
			{
				// Every other formula requires both ranges to pass filtroOK.
				Filtro1 = filtroOK(Cd_RegDesp.Faixa[0]);
				Filtro2 = filtroOK(Cd_RegDesp.Faixa[1]);
			}
			//
			// Nao pode calcular
			//
			if ((!Filtro1) | (!Filtro2))
			{
				// A failed filter yields zero with Calculado false.
				this.Cd_ValorDspCms = 0;
				this.Calculado = false;
				return;
			}
			double TotLib;
			double TotLibTaxaDef;
			//
			// Encontra Base de calculo
			//
			switch (Cd_RegDesp.TpBaseClc)
			{
				case TTpBaseClcCms.C_BIsento:
					// The exempt base returns at once, so Calculado and the stored amount keep
					// whatever they held before this call.
					return;
				case TTpBaseClcCms.C_BVlrTc:
					VlrBase = VlrTc;
					break;
				case TTpBaseClcCms.C_BVlrFin:
					VlrBase = VlrFinal;
					break;
				case TTpBaseClcCms.C_BVlrLibTotal:
					VlrBase = VlrLibTotal;
					break;
				case TTpBaseClcCms.C_BVlrLibNovo:
					VlrBase = VlrLibNovo;
					break;
				case TTpBaseClcCms.C_BVlrFixo:
					VlrBase = Cd_RegDesp.VlrPrc;
					break;
				case TTpBaseClcCms.C_BHistFin:
					// filtrar apenas as liberacoes que estao na despesa
					TotLib = 0;
					// calcula o total de liberacoes
					for (int x = 0; x < DadosCalc.Liberacoes.Length; x++)
					{
						TotLib = TotLib + DadosCalc.Liberacoes[x].VlrLib;
					}
					// When no release carries an amount, the first release is filled from VlrSol
					// and VlrLiq; this writes into the shared DadosCalc.
					if ((TotLib == 0) && (DadosCalc.Liberacoes.Length > 0))
					{
						DadosCalc.Liberacoes[0].VlrLib = DadosCalc.VlrSol;
						DadosCalc.Liberacoes[0].VlrLibLiq = DadosCalc.VlrLiq;
					}					
					for (int x = 0; x < DadosCalc.Liberacoes.Length; x++)
					{
						// Only releases with a non-empty CodMov that the rule's CodMov contains
						// add their liquid amount.
						if (DadosCalc.Liberacoes[x].CodMov != string.Empty && Cd_RegDesp.CodMov.Contains(DadosCalc.Liberacoes[x].CodMov))
							VlrBase = VlrBase + DadosCalc.Liberacoes[x].VlrLibLiq;
					}					
					break;
				case TTpBaseClcCms.C_BVlrLibTxDef:
					VlrBase = DadosCalc.VlrBaseComissaoTxDef;
					break;
				case TTpBaseClcCms.C_BVlrLibNovoTxDef:
					// Equals the tax-default base minus the refinanced amount; with base 1000,
					// VlrLiq 800 and refinancing 300 it gives 1000 - 300 = 700.
					VlrBase = DadosCalc.VlrBaseComissaoTxDef - (VlrLibTotal - VlrLibNovo);
					break;
				case TTpBaseClcCms.C_BHistFinTxDef:					
					TotLibTaxaDef = 0;
					for (int x = 0; x < DadosCalc.ValorLiberacoesComissaoTxDef.Length; x++)
					{
						TotLibTaxaDef += DadosCalc.ValorLiberacoesComissaoTxDef[x];
					}					
					if(TotLibTaxaDef == 0 && DadosCalc.ValorLiberacoesComissaoTxDef.Length > 0)
					{					    
						// Same fallback as the history base, writing VlrLiq into the first slot of
						// the shared array.
						DadosCalc.ValorLiberacoesComissaoTxDef[0] = DadosCalc.VlrLiq;
					}					
					for (int x = 0; x < DadosCalc.ValorLiberacoesComissaoTxDef.Length; x++)
					{
						// The CodMov test reads Liberacoes at the same index, so that array must
						// be at least as long as ValorLiberacoesComissaoTxDef and aligned with it.
						if (DadosCalc.Liberacoes[x].CodMov != string.Empty && Cd_RegDesp.CodMov.Contains(DadosCalc.Liberacoes[x].CodMov))
							VlrBase = VlrBase + DadosCalc.ValorLiberacoesComissaoTxDef[x];
					}
					break;
			}
			this.Calculado = true;
			switch (Cd_RegDesp.TpClcCms)
			{
				case TclDespCms.C_VlrFixoCms:
					Cd_ValorDspCms = VlrBase;
					break;
				case TclDespCms.C_VlrBaseMenosVlrDeduxVlrPrc:
					// Example: base 1000, VlrDeduc 200 and VlrPrc 5 give 800 * 0.05 = 40.
					Cd_ValorDspCms = (VlrBase - Cd_RegDesp.VlrDeduc) * (Cd_RegDesp.VlrPrc / 100);
					break;
				case TclDespCms.C_VlrFinalOuVlrTcMenosVlrIniMenosVlrDedu:
					// If the fee exceeds VlrSol the result is the range end VlrFim; otherwise it
					// is the fee above VlrIni less VlrDeduc.
					Cd_ValorDspCms = VlrTc > VlrFinal ? VlrFim : VlrTc - VlrIni - Cd_RegDesp.VlrDeduc;										
					break;
				case TclDespCms.C_ZeroOuVlrTcOuVlrFinalxVlrPrc:
					// A fee equal to VlrIni or VlrFim is inside the range.
					if (VlrTc < VlrIni)
					{
						Cd_ValorDspCms = 0;
					}
					else if ((VlrTc >= VlrIni) && (VlrTc <= VlrFim))
					{
						Cd_ValorDspCms = VlrTc;
						
					}
					else if (VlrTc > VlrFim)
					{
						// Example with VlrIni 100, VlrFim 500 and VlrPrc 80: a fee of 50 gives 0,
						// 300 gives 300, and 600 gives 500 * 0.8 = 400.
						Cd_ValorDspCms = VlrFim * (Cd_RegDesp.VlrPrc / 100);
						
					}
					break;
				case TclDespCms.C_VlrTacMenos50pVlrIniOuZeroOuCalc:
					if ((VlrTc >= VlrIni) && (VlrTc <= VlrFim))
					{
						Cd_ValorDspCms = VlrTc - 0.5 * VlrIni;				
					}
					else if (VlrTc < VlrIni)
					{
						Cd_ValorDspCms = 0;					
					}
					else if (VlrTc > VlrFim)
					{					
						// This branch reduces to VlrFim - 0.5 * VlrIni, so the result stops
						// growing once the fee passes VlrFim; with VlrIni 100 and VlrFim 500, a
						// fee of 300 gives 250 and 700 gives 450.
						double MaisPercTxEx = VlrTc - VlrFim;
						Cd_ValorDspCms = VlrTc - (MaisPercTxEx + (0.5 * VlrIni));		
						
					}
					break;
				// Any other formula type leaves Cd_ValorDspCms as it was before the call.
				default:
					break;

			}
			// Deductions can push the result below zero, so it is clamped before L_Round is
			// applied with 2.
			if (Cd_ValorDspCms < 0)
			{
				Cd_ValorDspCms = 0;
			}
			Cd_ValorDspCms = TELVOVIO.Util.Matemati.L_Round(Cd_ValorDspCms, 2);						
		}
        /// <summary>
        /// Overrides the result directly, skipping clamping and rounding and leaving Calculado
        /// unchanged.
        /// </summary>
        public void AlterarValorCalculado(double valorDespesa)
        {
            this.Cd_ValorDspCms = valorDespesa;
        }
		#endregion
	}
}
