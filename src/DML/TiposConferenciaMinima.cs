/*
 * NaoDefinido is -1, so an unset field, which holds zero, reads as NaoEfetuaConferencia. Values 1
 * to 3 each carry a Description display text.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposConferenciaMinima
    {
        [Description("Não Selecionado")]
        NaoDefinido = -1,
        [Description("Não efetua conferência")]
        NaoEfetuaConferencia = 0,
        [Description("Princ. + Desp. não Financ. / não Deb.")]
        Princ_DespNaoFinanc_NaoDeb = 1,
        [Description("Base de cálculo - Comissão de TC")]
        BaseCalculo_ComissaoDeTc = 2,
        [Description("Liberado + IOF + Comissão Total")]
        Liberado_IOF_ComissaoTotal = 3
    }
}
