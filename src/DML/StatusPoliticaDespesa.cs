/*
 * Defines four states numbered implicitly 0 to 3, so Ativo is the zero default.
 */
namespace TELVOVIO.CalcOper.DML
{
    public enum StatusPoliticaDespesa
    {
        Ativo,
        Inativo,
        Modificado,
        Novo
    }
}
