/*
 * Looks up rates valid on a date from a list of TaxasPorValidade groups. Each group carries an
 * IndiceFaixaValidade, and its entries carry Validade, Taxa and FaixaTaxa. Within a group, the
 * first entry in list order whose Validade is on or after the date wins, so results depend on
 * entry order. Fixed-rate calculation methods pick a group by IndiceFaixaValidade.
 * CarenciaVariavel_TaxaVariavel picks a group by list position instead. Lookups return -1, an
 * empty string or false when nothing applies.
 */
using System;
using System.Collections.Generic;
using TELVOVIO.Util;
namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class FaixasValidade : List<TaxasPorValidade>
    {
        /// <summary>
        /// Passes index 0 and installment count 0 to the next overload. With the count at 0,
        /// CarenciaVariavel_TaxaVariavel always gets -1.
        /// </summary>
        public double RetornarTaxaPorValidade(DateTime pDataBaseProposta, TiposMetodoParaCalculo pTipoCalculo, bool pPrimeiraValida)
        {
            return this.RetornarTaxaPorValidade(pDataBaseProposta, pTipoCalculo, pPrimeiraValida, 0);
        }

        /// <summary>
        /// Uses group 0. Without pPrimeiraValida, that means the group whose IndiceFaixaValidade is
        /// 1.
        /// </summary>
        public double RetornarTaxaPorValidade(DateTime pDataBaseProposta, TiposMetodoParaCalculo pTipoCalculo, bool pPrimeiraValida, int pQtdParcela)
        {
            return this.RetornarTaxaPorValidade(pDataBaseProposta, 0, pTipoCalculo, pPrimeiraValida, pQtdParcela);
        }

        /// <summary>
        /// pQtdParcela is fixed at 0, so this overload returns -1 for
        /// CarenciaVariavel_TaxaVariavel.
        /// </summary>
        public double RetornarTaxaPorValidade(DateTime pDataBaseProposta, int pIndiceFaixa, TiposMetodoParaCalculo pTipoCalculo)
        {
            return this.RetornarTaxaPorValidade(pDataBaseProposta, pIndiceFaixa, pTipoCalculo, false, 0);
        }

        public double RetornarTaxaPorValidade(DateTime pDataBaseProposta, int pIndiceFaixa, TiposMetodoParaCalculo pTipoCalculo, int pQtdParcela)
        {
            return this.RetornarTaxaPorValidade(pDataBaseProposta, pIndiceFaixa, pTipoCalculo, false, pQtdParcela);
        }

        /// <summary>
        /// For the listed fixed-rate methods, pIndiceFaixa is zero-based and is compared as
        /// pIndiceFaixa + 1: index 2 matches IndiceFaixaValidade 3. With pPrimeiraValida set, any
        /// group with IndiceFaixaValidade above 0 qualifies. A matching group with no entry valid
        /// at the date does not stop the scan; later groups are still tried. Other methods, and a
        /// count of 0, return -1.
        /// </summary>
        public double RetornarTaxaPorValidade(DateTime pDataBaseProposta, int pIndiceFaixa, TiposMetodoParaCalculo pTipoCalculo, bool pPrimeiraValida, int pQtdParcela)
        {
            if (pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa ||
                pTipoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa ||
                pTipoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaComCarenciaVariavel ||
                pTipoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaSistExtCarenciaFixa || 
                pTipoCalculo == TiposMetodoParaCalculo.CalculoBNC)
            {
                for (int index = 0; index < this.Count; index++)
                {
                    if ((pPrimeiraValida && this[index].IndiceFaixaValidade > 0 )
                        || this[index].IndiceFaixaValidade == (pIndiceFaixa + 1))
                    {
                        for (int indexD = 0; indexD < this[index].Count; indexD++)
                        {
                            if (this[index][indexD].Validade >= pDataBaseProposta)
                            {
                                return this[index][indexD].Taxa;
                            }
                        }
                    }
                }
            }
            else if (pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel && pQtdParcela > 0)
            {
                // Here pIndiceFaixa is a list position. A position outside the list throws
                // ArgumentOutOfRangeException.
                for (int indexD = 0; indexD < this[pIndiceFaixa].Count; indexD++)
                {
                    if (this[pIndiceFaixa][indexD].Validade >= pDataBaseProposta)
                    {
                        return this[pIndiceFaixa][indexD].Taxa;
                    }
                }
            }
            
            return -1;
        }

        /// <summary>
        /// Reads the FaixaTaxa text of the first entry valid at the date in the group at list
        /// position pIndiceFaixa. Every other method type gets an empty string.
        /// </summary>
        public string RetornarFaixaPorValidade(DateTime pDataBaseProposta, int pIndiceFaixa, TiposMetodoParaCalculo pTipoCalculo)
        {
            if (pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
            {
               for (int indexD = 0; indexD < this[pIndiceFaixa].Count; indexD++)
		        {
			        if (this[pIndiceFaixa][indexD].Validade >= pDataBaseProposta)
			        {
				        return this[pIndiceFaixa][indexD].FaixaTaxa;
			        }
		        }
            }
	        
	        return string.Empty;
        }

        public bool VerificaTaxaDentroFaixa(DateTime pDataBaseProposta, int pIndiceFaixa, TiposMetodoParaCalculo pTipoCalculo, double pTaxa)
        {
            if (pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
            {
                // Split gives a single part both for the empty string and for a range text without
                // '-'. Both cases therefore end in false.
                var faixaTaxa = this.RetornarFaixaPorValidade(pDataBaseProposta, pIndiceFaixa, pTipoCalculo).Split('-');
                // No range in force at the date: the rate is not within one.
                if (faixaTaxa.Length < 2)
                {
                    return false;
                }
                
                double faixaTaxaInicial = Matemati.L_Round(Convert.ToDouble(faixaTaxa[0]), 4);
                double faixaTaxaFinal = Matemati.L_Round(Convert.ToDouble(faixaTaxa[1]), 4);
                pTaxa = Matemati.L_Round(pTaxa, 4);
                
                if (pTaxa >= faixaTaxaInicial && pTaxa <= faixaTaxaFinal)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fixed-rate methods search every group with IndiceFaixaValidade above 0. The
        /// variable-rate method looks only at the first group and throws on an empty list.
        /// </summary>
        public bool ExisteTaxaNaData(DateTime pDataBaseProposta, TiposMetodoParaCalculo pTipoCalculo)
        {
            if(pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaFixa ||
                pTipoCalculo == TiposMetodoParaCalculo.CarenciaFixa_TaxaFixa ||
                pTipoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaComCarenciaVariavel ||
                pTipoCalculo == TiposMetodoParaCalculo.TaxaJurosObtidaSistExtCarenciaFixa ||
                pTipoCalculo == TiposMetodoParaCalculo.CalculoBNC)
            {
                for (int index = 0; index < this.Count; index ++)
                {
                    if (this[index].IndiceFaixaValidade > 0)
                    {
                        for (int indexD = 0; indexD < this[index].Count; indexD ++)
                        {
                            if (this[index][indexD].Validade >= pDataBaseProposta)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else if (pTipoCalculo == TiposMetodoParaCalculo.CarenciaVariavel_TaxaVariavel)
            {
                for (int indexD = 0; indexD < this[0].Count; indexD++)
		        {
			        if (this[0][indexD].Validade >= pDataBaseProposta)
			        {
				        return true;
			        }
		        }
            }

            return false;
        }

        /// <summary>
        /// Compares pFaixaParcelas directly with IndiceFaixaValidade, with no +1, unlike the
        /// lookups above. Returns the first matching position, or -1.
        /// </summary>
        public int RetornarIndiceTaxaPorValidade(int pFaixaParcelas)
        {
            for (int index = 0; index < this.Count; index ++)
            {
                if (this[index].IndiceFaixaValidade == pFaixaParcelas)
                {
                    return index;
                }
            }

            return -1;
        }
    }


}
