namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Tipos de origem da proposta. O valor inteiro é enviado às procedures como código do tipo de
    /// origem (Origem 1 a 6 na ordem em que a regra de comissão as lista; Convênio à parte).
    /// </summary>
    public enum TiposOrigem
    {
        Revenda = 1,
        Segmento = 2,
        Faturamento = 3,
        ConceitoCedente = 4,
        Bacen_OrigensQueNaoEstaoNoSegmento = 5,
        ConceitoLoja = 6,
        Convenio = 7
    }
}
