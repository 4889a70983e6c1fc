using TELVOVIO.CalcOper.DAL;
using TELVOVIO.CalcOper.DML;


namespace TELVOVIO.CalcOper.BLL
{
	/// <summary>
	/// Summary description for BoOperacao.
	/// </summary>
    internal class BoOperacao
    {
        /// <summary>
        /// Preenche os Parametros de Complementar no saida
        /// </summary>
        /// <param name="pOperacao">Objeto operacao de renegociacao</param>
        /// <returns>Objeto operacao de renegociacao</returns>
        public OperacaoOriginalRenegociacao PreencherParametrosCalcIocComplementar(OperacaoOriginalRenegociacao pOperacao)
        {
            // The operation is returned exactly as received and no parameters are filled in.
            return pOperacao;
        }
    }
}
