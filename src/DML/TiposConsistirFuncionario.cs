/*
 * Defines explicit values 0 to 6, each with a Description display text. The three PelaRegra
 * members differ only in the suffix Central, Ponta or Ambos, at values 1, 3 and 4.
 */
using System.ComponentModel;

namespace TELVOVIO.CalcOper.DML
{
    public enum TiposConsistirFuncionario
    {
        [Description("Não Selecionado")]
        NaoDefinido = 0,
        [Description("Pela Regra (Central)")]
        PelaRegra_Central = 1,
        [Description("Tabela Previdência")]
        TabelaPrevidencia = 2,
        [Description("Pela Regra (Ponta)")]
        PelaRegra_Ponta = 3,
        [Description("Pela Regra (Ambos)")]
        PelaRegra_Ambos = 4,
        [Description("Preencher Dados Caadastrais")]
        PreencherDadosCadastrais = 5,  
        [Description("Não Consistir")]
        NaoConsistir = 6
    }
}
