/*
 * Extends DespesaBase with the data that define how an expense is charged. DespesaBase already
 * carries code, item, group, value and the financia, debita and isentar flags. This class adds a
 * control number, sequence, date, calculation types, charging interval, backoffice code, display
 * and edit modes, value limits, IOF, exemption permission, bank data and origin. Despesa derives
 * from it, and Despesas, a list of Despesa, sums and searches these fields. Every member is stored
 * as set, with no checks.
 */
using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Popriedades Referetentes a definição de uma despesas
    /// </summary>
    [Serializable]
    public class DespesaPadrao : DespesaBase
    {
        private int controle;

        /// <summary>
        /// Exposed as ItemControle over a field named controle. Despesas.RetornarControle returns
        /// this value, along with Item, for the first expense of a given TipoCalculo.
        /// </summary>
        public int ItemControle
        {
            get { return controle; }
            set { controle = value; }
        }

        private int sequencia;

        public int Sequencia
        {
            get { return sequencia; }
            set { sequencia = value; }
        }

        private DateTime data;
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        private JDEnum.TipoCalculoDespesa tipoCalculo;
        public JDEnum.TipoCalculoDespesa TipoCalculo
        {
            get { return tipoCalculo; }
            set { tipoCalculo = value; }
        }

        private JDEnum.TipoCalculoDespesa tipoCalculoOriginal;
        /// <summary>
        /// Kept apart from TipoCalculo. Despesas.RetornarValorDespesa filters on this original
        /// type, while SomarRetornos and RetornarControle use TipoCalculo, so changing one does not
        /// change the other.
        /// </summary>
        public JDEnum.TipoCalculoDespesa TipoCalculoOriginal
        {
            get { return tipoCalculoOriginal; }
            set { tipoCalculoOriginal = value; }
        }

        private JDEnum.TipoIntervaloCobrancaDesp tipoIntervaloCobranca;
        public JDEnum.TipoIntervaloCobrancaDesp TipoIntervaloCobranca
        {
            get { return tipoIntervaloCobranca; }
            set { tipoIntervaloCobranca = value; }
        }

        private String codigoBackoffice;

        public String CodigoBackoffice
        {
            get { return codigoBackoffice; }
            set { codigoBackoffice = value; }
        }

        private JDEnum.TipoExibeDespesa exibe;

        public JDEnum.TipoExibeDespesa Exibe
        {
            get { return exibe; }
            set { exibe = value; }
        }

        private JDEnum.TipoAlteraDespesa alteraDespesa;

        public JDEnum.TipoAlteraDespesa AlteraDespesa
        {
            get { return alteraDespesa; }
            set { alteraDespesa = value; }
        }

        private double valorMinimo;

        /// <summary>
        /// Not enforced here: Valor can be set outside ValorMinimo and ValorMaximo.
        /// </summary>
        public double ValorMinimo
        {
            get { return valorMinimo; }
            set { valorMinimo = value; }
        }

        private double valorMaximo;

        public double ValorMaximo
        {
            get { return valorMaximo; }
            set { valorMaximo = value; }
        }

        private double valorIOFDespesa;
        public double ValorIOFDespesa
        {
            get { return valorIOFDespesa; }
            set { valorIOFDespesa = value; }
        }

        private bool permiteIsentar;
        /// <summary>
        /// Separate from the Isentar flag in DespesaBase; setting Isentar does not consult this
        /// value.
        /// </summary>
        public bool PermiteIsentar
        {
            get { return permiteIsentar; }
            set { permiteIsentar = value; }
        }

        private string dadoBancarioSelecionado;
        public string DadoBancarioSelecionado
        {
            get { return dadoBancarioSelecionado; }
            set { dadoBancarioSelecionado = value; }
        }

        private DadosBancarios dadosBancariosOrigem;
        /// <summary>
        /// Lazy: the getter creates an empty DadosBancarios when none is set, so it never returns
        /// null.
        /// </summary>
        public DadosBancarios DadosBancariosOrigem
        {
            get 
            {
                if (dadosBancariosOrigem == null)
                    dadosBancariosOrigem = new DadosBancarios();

                return dadosBancariosOrigem; 
            }
            set { dadosBancariosOrigem = value; }
        }

        private JDEnum.TipoOrigemDespesa tipoOrigem;

        public JDEnum.TipoOrigemDespesa TipoOrigem
        {
            get { return tipoOrigem; }
            set { tipoOrigem = value; }
        }

        private double percMin1Parc;

        public double PercMin1Parc
        {
            get { return percMin1Parc; }
            set { percMin1Parc = value; }
        }

        


    }
}
