using System;
using System.Collections.Generic;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Classe Genérica de Lista de Despesas
    /// </summary>
    [Serializable]
    public class Despesas : List<Despesa>
    {
        private double valorTotalDespesa1;
        private double valorTotalDespesa2;
        private double valorTotalDespesa3;
        private double valorTotalDespesa4;
        private double valorTCASerDevolvido;
        

        /// <summary>
        /// Valor Total de despesas que financiam a operação
        /// </summary>
        public double ValorTotalDespesa1
        {
            get { return valorTotalDespesa1; }
            set { valorTotalDespesa1 = value; }
        }

        /// <summary>
        /// Valor Total de despesas que são incorporadas na 1 parcela da operação
        /// </summary>
        public double ValorTotalDespesa2
        {
            get { return valorTotalDespesa2; }
            set { valorTotalDespesa2 = value; }
        }

        /// <summary>
        /// Valor Total de despesas do tipo debita da cobrança da operacao
        /// </summary>
        public double ValorTotalDespesa3
        {
            get { return valorTotalDespesa3; }
            set { valorTotalDespesa3 = value; }
        }

        /// <summary>
        /// Valor Total de despesas do tipo debita da cobrança da operacao
        /// </summary>
        public double ValorTotalDespesa4
        {
            get { return valorTotalDespesa4; }
            set { valorTotalDespesa4 = value; }
        }

        /// <summary>
        /// Guarda o indice da despesa de TC que esta sendo atualizada
        /// </summary>
        private int indiceDespesaTCAlterada = -1;
        /// <summary>
        /// Guarda o indice da despesa de TC que esta sendo atualizada
        /// </summary>
        public int IndiceDespesaTCAlterada
        {
            // -1 means no TC fee is currently being updated.
            get { return indiceDespesaTCAlterada; }
            set { indiceDespesaTCAlterada = value; }
        }

        private int indiceDespesaTCIncluida = -1;
        /// <summary>
        /// Guarda o indice da despesa de TC que esta sendo incluida.
        /// </summary>
        public int IndiceDespesaTCIncluida
        {
            // -1 means no TC fee is currently being included.
            get { return indiceDespesaTCIncluida; }
            set { indiceDespesaTCIncluida = value; }
        }

        public double ValorTCASerDevolvido
        {
            get { return valorTCASerDevolvido; }
            set { valorTCASerDevolvido = value; }
        }

        /// <summary>
        /// retorna um somatório dos valos cujas as despesas são finaciáveis
        /// </summary>
        /// <returns></returns>
        public void SomarValores(out double pValorFinancia, out double pValorDebita, out double pValorOutros)
        {
            // Fees marked Isentar are skipped entirely. Each remaining fee counts once, in this
            // order of priority: Financia first, then Debita, then everything else. For example,
            // fees {100 Financia+Debita, 30 Debita, 20 neither, 50 Isentar} give Financia 100,
            // Debita 30 and Outros 20.
            pValorOutros = 0;
            pValorFinancia = 0;
            pValorDebita = 0;
            for (int i = 0; i < this.Count; i++)
            {
                if (!(this[i].Isentar))
                    if (this[i].Financia)
                    {
                        pValorFinancia += this[i].Valor;
                    }

                    else if (this[i].Debita)
                    {
                        pValorDebita += this[i].Valor;
                    }

                    else
                    {
                        pValorOutros += this[i].Valor;
                    }
            }
        }

        /// <summary>
        /// Uses the same split as the overload above, but adds the debited total into pValorOutros.
        /// With the example above this gives Financia 100 and Outros 50.
        /// </summary>
        public void SomarValores(out double pValorFinancia, out double pValorOutros)
        {
            double dVlrDebita = 0;
            this.SomarValores(out pValorFinancia, out dVlrDebita, out pValorOutros);
            pValorOutros += dVlrDebita;
        }

        /// <summary>
        /// retorna Despesas do tipo DespesasBase, essa classe é usada na hora de enviar as despes ao servidor. Otimiza .NET
        /// </summary>
        /// <returns>DespesasMini contendo o valor do debito ou financiamento</returns>
        public DespesasBase RetonaDespesasBase()
        {
            // Adds the same Despesa instances to the new list without copying them, so changing an
            // item through either list affects both.
            DespesasBase miniDesp = new DespesasBase();
            for (int i = 0; i < this.Count; i++)
            {
                miniDesp.Add(this[i]);
            }
            return miniDesp;
        }

        /// <summary>
        /// Somatorio dos valores que sejam do tipo: JDEnum.TipoCalculoDespesa.PercPorTAC20
        /// </summary>
        /// <returns>retora um valor double, representando o que deverá ser debitado</returns>
        public double SomarRetornos()
        {
            // Sums only fees whose current TipoCalculo is PercPorTAC20. An empty list returns 0.
            double dbParcial = 0;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].TipoCalculo == TELVOVIO.Modulos.DML.JDEnum.TipoCalculoDespesa.PercPorTAC20)
                {
                    dbParcial += this[i].Valor;
                }
            }
            return dbParcial;
        }

        /// <summary>
        /// Retorna o indice de determinado item (Ja que Item não é o indice)
        /// </summary>
        /// <param name="pItem">Item</param>
        /// <returns>indíce do item informado</returns>
        public int RetornarIndiceDoItem(int pItem)
        {

            // Item is a field on the fee, not the list position. Returns the first match, or -1
            // when nothing matches.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Item == pItem)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Retorna Controle e Item, utilizado por exemplo para mostrar a tela de Tarifa de Cadastro
        /// </summary>
        /// <param name="JDEnum.TipoCalculoDespesa">pTipo</param>
        /// <param name="IntPress">pItem Indice do item </param>
        /// <param name="IntPress">pControle Indice do controle, Número que vai ficar gravada na operação para que o back-end identificar qual o item que deve pegar na lista de despesas do sistema    </param>
        public void RetornarControle(TELVOVIO.Modulos.DML.JDEnum.TipoCalculoDespesa pTipo, out int pItem, out int pControle)
        {
            // Both outputs are -1 when no matching fee is found.
            pItem = -1;
            pControle = -1;
            foreach (Despesa item in this)
            {
                if (item.TipoCalculo == pTipo)
                {
                    pItem = item.Item;
                    pControle = item.ItemControle;
                    break;
                }
            }
        }


        /// <summary>
        ///  Retorna um somatorio das despesas que coincidirem com os tipos informados
        /// </summary>
        /// <param name="pTipo">Tipo de despesa que deseja pesquisar</param>
        /// <returns></returns>
        public double RetornarValorDespesa(List<JDEnum.TipoCalculoDespesa> pTipo)
        {
            // Sums fees by TipoCalculoOriginal. A type listed twice in pTipo adds a matching fee
            // twice. An empty pTipo returns 0, and a null pTipo throws.
            double result = 0;
            foreach (Despesa item in this)
            {
                foreach (JDEnum.TipoCalculoDespesa tipo in pTipo)
                {
                    if (item.TipoCalculoOriginal == tipo)
                    {
                        result += item.Valor;
                    }
                }
            }
            
            return result;
        }
    }
    [Serializable]
    public class DespesasBase : List<DespesaBase>
    {
        private bool ignoraDespesaPolitica;

        public bool IgnoraDespesaPolitica
        {
            get { return ignoraDespesaPolitica; }
            set { ignoraDespesaPolitica = value; }
        }
        private bool recalculoValidacaoTC;

        public bool RecalculoValidacaoTC
        {
            get { return recalculoValidacaoTC; }
            set { recalculoValidacaoTC = value; }
        }

        /// <summary>
        /// Pesquisa por codigo e item em uma lista on DespesaBase
        /// </summary>
        /// <param name="pCodigo">codigo da despesa(backoffice)</param>
        /// <param name="pItem">item da despesa</param>
        /// <returns>indice do item se localizar ou -1 para quando nao existir </returns>
        public int PesquisaDespesa(int pCodigo, int pItem)
        {
            // A fee matches only when both Codigo and Item are equal. Returns the first match, or
            // -1 when there is none.
            for (int i = 0; i < this.Count; i++)
            {
                if ((this[i].Codigo == pCodigo) && (this[i].Item == pItem))
                {
                    return i;
                }
            }
            return -1;
        }
    }


    [Serializable]
    public class DespesaTipo
    {
        private int codigo;

        public int Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        private string descricao;

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

    }
}
