/*
 * Serializable commission record that extends DespesaPadrao with integer identifiers for the
 * commissioned party, commission, item and control, plus a double calculation base and a
 * TiposCalculoComissao value. Comissoes sums these records using the Valor, Financia, Debita and
 * Isentar members they inherit.
 */
using System;
using static TELVOVIO.Modulos.DML.JDEnum;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable]
    public class Comissao : DespesaPadrao
    {
        int codigoComissionado; public int CodigoComissionado { get { return codigoComissionado; } set { codigoComissionado = value; } }
        int codigoComissao; public int CodigoComissao { get { return codigoComissao; } set { codigoComissao = value; } }
        int itemComissao; public int ItemComissao { get { return itemComissao; } set { itemComissao = value; } }
        int controleComissao; public int ControleComissao { get { return controleComissao; } set { controleComissao = value; } }
        double baseCalculo; public double BaseCalculo { get { return baseCalculo; } set { baseCalculo = value; } }
        TiposCalculoComissao tipoCalculoComissao; public TiposCalculoComissao TipoCalculoComissao { get { return tipoCalculoComissao; } set { tipoCalculoComissao = value; } }
    }
}
