/*
 * Holds the settings that steer an operation's calculation: the order of its steps and the mode
 * chosen for each calculated part, such as principal, released value, installments, rate and
 * target. It only stores values. Each enum field starts at its zero member.
 */
using System;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Ordem dos passos e modos do cálculo da operação.
    /// </summary>
    [Serializable]
    public class FormaDaExecucaoDoCalculo
    {
        #region Campos

        /// <summary>
        /// Starts empty, so no step letters are present until a caller assigns them.
        /// </summary>
        private string ordemClc = "";
        private ClPrincipal tpClcOpCz = ClPrincipal.Diferente;
        private ClLiberado tpClcLib = ClLiberado.Formula;
        private ClParcela tpClcParc = ClParcela.C;
        private ClTpValor tpVlrPr = ClTpValor.Normal;
        private ClTaxa tpClcTaxa = ClTaxa.Fixo;
        private ClVlrMeta tpMeta = ClVlrMeta.ValorOperac;
        private ClPrincParc princParc = ClPrincParc.Formula;

        #endregion

        #region Propriedades

        /// <summary>Ordem dos passos do cálculo, uma letra por passo.</summary>
        public string OrdemClc { get { return ordemClc; } set { ordemClc = value; } }
        public ClPrincipal TpClcOpCz { get { return tpClcOpCz; } set { tpClcOpCz = value; } }
        public ClLiberado TpClcLib { get { return tpClcLib; } set { tpClcLib = value; } }
        public ClParcela TpClcParc { get { return tpClcParc; } set { tpClcParc = value; } }
        public ClTpValor TpVlrPr { get { return tpVlrPr; } set { tpVlrPr = value; } }
        public ClTaxa TpClcTaxa { get { return tpClcTaxa; } set { tpClcTaxa = value; } }
        public ClVlrMeta TpMeta { get { return tpMeta; } set { tpMeta = value; } }
        public ClPrincParc PrincParc { get { return princParc; } set { princParc = value; } }

        #endregion
    }
}
