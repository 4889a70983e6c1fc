/*
 * Defines explicit values 0 to 2 with Description display texts. Zero, NaoDefinido, is what an
 * unset field holds.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TipoRegraFiltroOrigens
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Padrão")]
        Padrao = 1,
        [Description("Relacionamento Por Promotora")]
        RelacionamentoPorPromotora = 2,    
    }
}
