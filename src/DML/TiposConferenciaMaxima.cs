/*
 * NaoDefinido is -1, so default(TiposConferenciaMaxima), being zero, is NaoEfetuaConferencia
 * rather than NaoDefinido.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposConferenciaMaxima
    {
        [Description("Não Selecionado")]
        NaoDefinido = -1,
        [Description("Não Efetua Conferência")]
        NaoEfetuaConferencia = 0,
        [Description("Percentual Máximo Comissão")]
        PercentualMaximoComissao = 1
    }
}
