/*
 * Describes contract documents and groups them. Contrato holds a code, description, number of
 * copies, type, prefix, and an operation kind that the two ConverterTipoOperContrato overloads map
 * to and from a one-letter code. Contratos is a List<Contrato> with module and agreement codes, a
 * lazily created default contract, a table export, and lookups that compare CodigoContrato as
 * exact text.
 */
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable]
    public class Contrato
    {

        private string codigoContrato;
        public string CodigoContrato
        {
            get { return codigoContrato; }
            set { codigoContrato = value; }
        }

        private string descricaoContrato;

        public string DescricaoContrato
        {
            get { return descricaoContrato; }
            set { descricaoContrato = value; }
        }

        private int quantidadeVias;

        public int QuantidadeVias
        {
            get { return quantidadeVias; }
            set { quantidadeVias = value; }
        }

        private string tipo;

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private string prefixoContrato;

        public string PrefixoContrato
        {
            get { return prefixoContrato; }
            set { prefixoContrato = value; }
        }


        private TipoOperContrato tipoOperacao;

        public TipoOperContrato TipoOperacao
        {
            get { return tipoOperacao; }
            set { tipoOperacao = value; }
        }

        /// <summary>
        /// Maps Inclusao, Alteracao and Exclusao to "I", "A" and "E". NaoDefinido, and any value
        /// outside the enum such as a cast integer, give "N".
        /// </summary>
        public static string ConverterTipoOperContrato(TipoOperContrato pTipo)
        {
            switch (pTipo)
            {
                case TipoOperContrato.NaoDefinido:
                    return "N";
                case TipoOperContrato.Inclusao:
                    return "I";
                case TipoOperContrato.Alteracao:
                    return "A";
                case TipoOperContrato.Exclusao:
                    return "E";
                default:
                    return "N";
            }
        }

        /// <summary>
        /// Inverse of the other overload and case-sensitive: "I", "A" and "E" map back, while "N",
        /// lowercase letters, other text and null all give NaoDefinido. The four enum values
        /// therefore round-trip.
        /// </summary>
        public static TipoOperContrato ConverterTipoOperContrato(String pTipo)
        {
            switch (pTipo)
            {
                case "I":
                    return TipoOperContrato.Inclusao;
                case "A":
                    return TipoOperContrato.Alteracao;
                case "E":
                    return TipoOperContrato.Exclusao;
                case "N":
                    return TipoOperContrato.NaoDefinido;
                default:
                    return TipoOperContrato.NaoDefinido;
            }
        }

    }

    [Serializable]
    public class Contratos : List<Contrato>
    {

        private string codigoModulo;
        public string CodigoModulo
        {
            get { return codigoModulo; }
            set { codigoModulo = value; }
        }

        private string codigoConvenio;
        public string CodigoConvenio
        {
            get { return codigoConvenio; }
            set { codigoConvenio = value; }
        }

        private Contrato contratoPadrao;

        /// <summary>
        /// Never null from the getter; an empty Contrato is created on first read.
        /// </summary>
        public Contrato ContratoPadrao
        {
            get
            {
                if (contratoPadrao == null)
                {
                    contratoPadrao = new Contrato();
                }
                return contratoPadrao;
            }
            set { contratoPadrao = value; }
        }
        private bool alteraContratoPadrao;

        public bool AlteraContratoPadrao
        {
            get { return alteraContratoPadrao; }
            set { alteraContratoPadrao = value; }
        }

        /// <summary>
        /// Builds a new table with two string columns. Cod_DesContrato receives DescricaoContrato,
        /// not CodigoContrato, and QtdeVias receives the copy count as text. An empty list yields
        /// the columns with no rows, and ContratoPadrao appears only if it is also in the list.
        /// </summary>
        public System.Data.DataTable ToDataTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Cod_DesContrato", typeof(string));
            dt.Columns.Add("QtdeVias", typeof(string));
            foreach (Contrato contrato in this)
            {
                dt.Rows.Add(new object[] { contrato.DescricaoContrato, contrato.QuantidadeVias.ToString() });
            }
            return dt;
        }

        /// <summary>
        /// Removes every contract with the given code. After a removal the later items shift down
        /// one place, so i-- makes the loop re-examine the same index. Example: codes A, B, B, C
        /// with pCodigo B leaves A, C.
        /// </summary>
        public void RemoverContratoPorCodigo(string pCodigo)
        {
            for (int i = 0; i < this.Count; i++)
                if (this[i].CodigoContrato == pCodigo)
                {
                    this.Remove(this[i]);
                    i--;
                }
        }

        /// <summary>
        /// Converts pCodigo with ToString and returns the first contract whose code equals that
        /// text, or null if none does. A stored code with leading zeros, such as "07" for 7, is not
        /// found.
        /// </summary>
        public Contrato Localizar(int pCodigo)
        {
            Contrato cont = null;
            foreach (Contrato item in this)
            {
                if (item.CodigoContrato == pCodigo.ToString())
                {
                    cont = item;
                    break;
                }
            }
            return cont;
                
        }

    }

}
