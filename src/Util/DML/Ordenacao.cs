using System;
using System.Collections.Generic;
using System.Reflection;

namespace TELVOVIO.Util.DML
{
    /// <summary>
    /// Compara dois objetos pelo valor de uma propriedade, informada pelo nome, no sentido pedido.
    /// A propriedade deve ser IComparable; um valor nulo vem antes de qualquer outro.
    /// </summary>
    public class Ordenacao<T> : IComparer<T>
    {
        #region Campos

        private OrdemOrdenacao ordem;
        private PropertyInfo propriedade;

        #endregion

        #region Construtores

        public Ordenacao(OrdemOrdenacao pOrdem, string pPropriedade)
        {
            ordem = pOrdem;
            propriedade = typeof(T).GetProperty(pPropriedade);
        }

        #endregion

        #region Metodos

        public int Compare(T x, T y)
        {
            IComparable valorX = (IComparable)propriedade.GetValue(x, null);
            object valorY = propriedade.GetValue(y, null);
            int resultado;
            if (valorX == null)
            {
                resultado = valorY == null ? 0 : -1;
            }
            else
            {
                resultado = valorX.CompareTo(valorY);
            }
            return ordem == OrdemOrdenacao.Ascendente ? resultado : -resultado;
        }

        #endregion
    }
}
