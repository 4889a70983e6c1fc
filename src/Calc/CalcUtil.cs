namespace TELVOVIO.Calc
{
    /// <summary>
    /// Componentes da operação sobre os quais as despesas são calculadas ou limitadas.
    /// </summary>
    public class CalcUtil
    {
        #region Enumeradores

        public enum ComponentesCalc
        {
            /// <summary>Valor solicitado (as faixas "valor solicitado" são testadas contra ele).</summary>
            COPR = 0,
            /// <summary>Valor bruto.</summary>
            BRUTO = 1,
            /// <summary>Valor da operação (principal financiado).</summary>
            OPERACAO = 2,
            /// <summary>Valor principal.</summary>
            PRINC = 3
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Valor do componente na operação.
        /// </summary>
        public static double L_ValorComponente(IDadosCalc pDadosCalc, ComponentesCalc pComponente)
        {
            switch (pComponente)
            {
                case ComponentesCalc.BRUTO:
                    return pDadosCalc.VlrBruto;
                case ComponentesCalc.OPERACAO:
                case ComponentesCalc.PRINC:
                    return pDadosCalc.VlrOpcz;
                default:
                    return pDadosCalc.VlrSol;
            }
        }

        #endregion
    }
}
