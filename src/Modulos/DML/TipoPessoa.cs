namespace TELVOVIO.Modulos.DML
{
    /// <summary>
    /// Pessoa física ou jurídica. Fisica é o mesmo valor de PessoaFisica.
    /// </summary>
    public enum TipoPessoa
    {
        PessoaFisica,
        PessoaJuridica,
        Fisica = PessoaFisica
    }
}
