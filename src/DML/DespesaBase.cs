using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// The minimal fee data sent for calculation. Financia, Debita and Isentar decide which total
    /// the fee falls into in Despesas.SomarValores.
    /// </summary>
    [Serializable]
    public class DespesaBase
    {
        private int codigo;

        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        private DespesaTipo tipoDespesa;

        public DespesaTipo TipoDespesa
        {
            // The fee type is created empty on first read, so callers never see null here.
            get
            {
                if (tipoDespesa == null)
                {
                    tipoDespesa = new DespesaTipo();
                }
                return tipoDespesa;
            }
            set { tipoDespesa = value; }
        }

        private int item;

        public int Item
        {
            get { return item; }
            set { item = value; }
        }

        private int grupo;

        public int Grupo
        {
            get { return grupo; }
            set { grupo = value; }
        }

        private double valor;

        public double Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        /// <summary>
        /// determina se o valor da despesa vai financiar a operação
        /// </summary>
        private bool financia;

        public bool Financia
        {
            get { return financia; }
            set { financia = value; }
        }

        /// <summary>
        /// determina se o valor da despesa vai eh debitado da operacao
        /// </summary>
        private bool debita;
        public bool Debita
        {
            get { return debita; }
            set { debita = value; }
        }


        /// <summary>
        /// determina se o valor da despesa deve ser isento da operação.
        /// </summary>
        private bool isentar;
        public bool Isentar
        {
            get { return isentar; }
            set { isentar = value; }
        }


        /// <summary>
        /// valor do multiplicador utilizado para calcular o valor da despesa
        /// </summary>
        private double parametroCalculo;

        /// <summary>
        /// The multiplier used to calculate the fee's value. Its default is 0.
        /// </summary>
        public double ParametroCalculo
        {
            get { return parametroCalculo; }
            set { parametroCalculo = value; }
        }



        
    }
}
