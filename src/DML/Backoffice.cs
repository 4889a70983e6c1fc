/*
 * Plain data holder with four string properties (Codigo, Descricao, NomeBD, Resumo) and the int
 * UltNrOper. Each is a field-backed get/set with no validation or logic.
 */
namespace TELVOVIO.CalcOper.DML
{
    public class Backoffice
    {
        string codigo; public string Codigo { get { return codigo; } set { codigo = value; } }
        string descricao; public string Descricao { get { return descricao; } set { descricao = value; } }
        string nomeBD; public string NomeBD { get { return nomeBD; } set { nomeBD = value; } }
        string resumo; public string Resumo { get { return resumo; } set { resumo = value; } }
        int ultNrOper; public int UltNrOper { get { return ultNrOper; } set { ultNrOper = value; } }

        public Backoffice()
        { }
    }
}
