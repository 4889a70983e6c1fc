using System;

namespace TELVOVIO.Util
{
    /// <summary>
    /// Exceção codificada, base dos erros do sistema: carrega o código do erro e a mensagem.
    /// </summary>
    [Serializable]
    public class JDErro : Exception
    {
        #region Campos

        private int codErro;

        #endregion

        #region Construtores

        public JDErro()
        {
        }

        public JDErro(int pCodErro, string pErro)
            : base(pErro)
        {
            codErro = pCodErro;
        }

        #endregion

        #region Propriedades

        /// <summary>Código com que a exceção foi criada.</summary>
        public int CodErro
        {
            get { return codErro; }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Lança um JDErro com o código e a mensagem informados; nunca retorna.
        /// </summary>
        public static void GerarErro(int pCodErro, string pErro)
        {
            throw new JDErro(pCodErro, pErro);
        }

        #endregion
    }
}
