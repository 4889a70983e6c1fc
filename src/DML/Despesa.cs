using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// A fee on the operation; the constructor that takes a value sets only Valor.
    /// </summary>
    [Serializable]
    public class Despesa : DespesaPadrao
    {
        /// <summary>
        /// Verifica se a despesa deve ser atualizada quando o sistema ativar o envolvido Associado
        /// </summary>
        public JDEnum.TipoComissionadoDespesa TipoComissionado;

        public Despesa()
        {
        }

        public Despesa(double valorDespesa)
        {
            Valor = valorDespesa;
        }
    }
}
