/*
 * Holds a group's Codigo and Descricao. Cliente.Grupo creates an empty one on first read.
 */
namespace TELVOVIO.CalcOper.DML
{
    public class ClienteGrupo
    {
        string codigo; public string Codigo { get { return codigo; } set { codigo = value; } }
        string descricao; public string Descricao { get { return descricao; } set { descricao = value; } }
    }
}
