/*
 * Defines explicit values 0 to 2 with Description display texts. Both non-zero members start with
 * QtdVezesSobreRenda and differ only in their suffix.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposRegraMaxFinancEmp
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Qtde de Vezes Sem a Renda Conforme Tempo de Empresa")]
        QtdVezesSobreRenda_TempoEmpresa = 1,
        [Description("Qtde de Vezes Sem a Renda Conforme Valor da Renda")]
        QtdVezesSobreRenda_ValorRenda = 2
    }
}
