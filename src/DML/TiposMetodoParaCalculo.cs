/*
 * Defines explicit values with Description display texts. Members 1 to 3 pair Carencia and Taxa,
 * each either Variavel or Fixa, and NaoDefinido is the zero default.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposMetodoParaCalculo
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Carência Variável / Taxa Variável")]
        CarenciaVariavel_TaxaVariavel = 1,
        [Description("Carência Variável / Taxa Fixa")]
        CarenciaVariavel_TaxaFixa = 2,
        [Description("Carência Fixa / Taxa Fixa")]
        CarenciaFixa_TaxaFixa = 3,
        [Description("Método de Cálculo SAC")]
        MetodoCalculoSac = 4,
        /// <summary>
        /// No member has the value 5: the numbering goes from MetodoCalculoSac at 4 straight to 6.
        /// </summary>
        [Description("Price inf. na Tabela de Financiamento")]
        PriceInfNaTabelaFinanciamento = 6,
        [Description("Taxa de juros obtida com carência variável")]
        TaxaJurosObtidaComCarenciaVariavel = 7,
        [Description("Taxa de juros obtida de Sis. ext. carência fixa")]
        TaxaJurosObtidaSistExtCarenciaFixa = 8,
        [Description("Cálculo BNC")]
        CalculoBNC = 9
    }
}
