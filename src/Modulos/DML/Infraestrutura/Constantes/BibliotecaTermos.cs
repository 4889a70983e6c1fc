namespace TELVOVIO.Modulos.DML.Infraestrutura.Constantes
{
    /// <summary>
    /// Termos usados nas mensagens ao usuário.
    /// </summary>
    public static class BibliotecaTermos
    {
        public const string ValorFinanciado = "Valor Financiado";
    }
}
