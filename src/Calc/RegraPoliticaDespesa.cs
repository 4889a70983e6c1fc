/*
 * Holds one expense-policy rule as a serializable set of mutable fields behind plain get/set
 * properties, with no validation and no derived values. The integer-coded fields TipoCalculo and
 * TipoIntervaloCobranca map to JDEnum enums through JDEnum converters that are plain casts.
 */
using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Regra da política de despesa: identificação do item, limites de valor (mínimo e máximo)
    /// e faixa (LimitadoA entre ValorLimitadoInicial e ValorLimitadoFinal).
    /// </summary>
    [Serializable]
    public class RegraPoliticaDespesa : IRegraPoliticaDespesa
    {
        #region Campos

        private int codigo;
        private int tipo;
        /// <summary>
        /// Starts as an empty string, so Descricao reads non-null until something assigns null.
        /// </summary>
        private string descricao = "";
        private int item;
        private int grupo;
        private int itemControle;
        private double valorMinimo;
        private double valorMaximo;
        /// <summary>
        /// Defaults to COPR, so a new rule reports COPR from LimitadoA until it is assigned.
        /// </summary>
        private CalcUtil.ComponentesCalc limitadoA = CalcUtil.ComponentesCalc.COPR;
        private double valorLimitadoInicial;
        private double valorLimitadoFinal;
        /// <summary>
        /// Holds the enum's ordinal: for example, PorcentagemValorFinanciado is stored as 5, and
        /// ConverterTipoCalculo(5) casts it back.
        /// </summary>
        private int tipoCalculo;
        /// <summary>
        /// Kept apart from tipoCalculo: nothing here copies one into the other, so each must be set
        /// on its own.
        /// </summary>
        private int tipoCalculoOriginal;
        private int exibe;
        /// <summary>
        /// A char that stays '\0' until it is set.
        /// </summary>
        private char alteraDespesa;
        private bool permiteIsentar;
        /// <summary>
        /// Starts at 0, which JDEnum.ConverterTipoIntervaloCobrancaDesp casts to LimboPrincipal.
        /// </summary>
        private int tipoIntervaloCobranca;

        #endregion

        #region Propriedades

        public int Codigo { get { return codigo; } set { codigo = value; } }
        public int Tipo { get { return tipo; } set { tipo = value; } }
        public string Descricao { get { return descricao; } set { descricao = value; } }
        public int Item { get { return item; } set { item = value; } }
        public int Grupo { get { return grupo; } set { grupo = value; } }
        public int ItemControle { get { return itemControle; } set { itemControle = value; } }
        /// <summary>Valor mínimo da despesa (0 = sem mínimo).</summary>
        public double ValorMinimo { get { return valorMinimo; } set { valorMinimo = value; } }
        /// <summary>Valor máximo da despesa (0 = sem máximo).</summary>
        public double ValorMaximo { get { return valorMaximo; } set { valorMaximo = value; } }
        public CalcUtil.ComponentesCalc LimitadoA { get { return limitadoA; } set { limitadoA = value; } }
        public double ValorLimitadoInicial { get { return valorLimitadoInicial; } set { valorLimitadoInicial = value; } }
        public double ValorLimitadoFinal { get { return valorLimitadoFinal; } set { valorLimitadoFinal = value; } }
        /// <summary>Tipo de cálculo da despesa (JDEnum.ConverterTipoCalculo converte de e para TipoCalculoDespesa).</summary>
        public int TipoCalculo { get { return tipoCalculo; } set { tipoCalculo = value; } }
        public int TipoCalculoOriginal { get { return tipoCalculoOriginal; } set { tipoCalculoOriginal = value; } }
        public int Exibe { get { return exibe; } set { exibe = value; } }
        public char AlteraDespesa { get { return alteraDespesa; } set { alteraDespesa = value; } }
        public bool PermiteIsentar { get { return permiteIsentar; } set { permiteIsentar = value; } }
        public int TipoIntervaloCobranca { get { return tipoIntervaloCobranca; } set { tipoIntervaloCobranca = value; } }

        #endregion
    }
}
