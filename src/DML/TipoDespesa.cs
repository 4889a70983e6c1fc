using System;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class TipoDespesa
    {
        private int codigo;
        private string descricao;
        private JDEnum.TipoGrupoDespesa grupoDespesa;
        public int Codigo
        {
            get
            {
                return codigo;
            }
            set
            {
                codigo = value;
            }
        }

        public string Descricao
        {
            get
            {
                return descricao;
            }
            set
            {
                descricao = value;
            }
        }

        public JDEnum.TipoGrupoDespesa GrupoDespesa
        {
            get
            {
                return grupoDespesa;
            }
            set
            {
                grupoDespesa = value;
            }
        }

        /// <summary>
        /// Retorna o texto cadastrado na propriedade do enum ou o mesmo texto do campo, embora que não seja recomendado para retorno de descrição para interface
        /// </summary>
        public string DescrGrupoDespesa
        {
            get
            {
                // The text comes from the enum's description attribute through UtilModulos. It is
                // read-only and recomputed on every access.
                return UtilModulos.RetornarDescricaoEnum(grupoDespesa);
            }
        }

        /// <summary>
        /// Retorna o primeiro caracece da descrição do grupo despesa
        /// </summary>
        public string CodigoGrupoDespesa
        {
            get
            {
                // The short code is derived from GrupoDespesa each time it is read, so it cannot
                // drift from the enum value.
                return JDEnum.ConverterTipoGrupoDespesa(grupoDespesa);
            }
        }
    }
}
