/*
 * Plain data holder with string Codigo and Descricao properties and no further logic.
 */
namespace TELVOVIO.CalcOper.DML
{
    public class Carteira
    {
        string codigo; public string Codigo { get { return codigo; } set { codigo = value; } }
        string descricao; public string Descricao { get { return descricao; } set { descricao = value; } }

        public Carteira()
        { }
    }
}
