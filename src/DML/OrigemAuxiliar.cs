using System;
using System.Xml.Serialization;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.DML
{
	[System.SerializableAttribute()]
	public class OrigemAuxiliar
	{

		private string nome;
		/// <summary>
		/// Nome da Origem
		/// </summary>
		public string Nome
		{
			get { return nome; }
			set { nome = value; }
		}

		private TiposOrigem tipo;
		/// <summary>
		/// Tipo da Origem
		/// </summary>
		public TiposOrigem Tipo
		{
			get { return tipo; }
			set { tipo = value; }
		}

		private string codigo;
		/// <summary>
		/// Código da Origem
		/// </summary>
		public string Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}
		
		private TipoStatusOrigem status;
		/// <summary>
		/// Status da Origem
		/// </summary>
		public TipoStatusOrigem Status
		{
			get { return status; }
			set { status = value; }
		}

		private string codigoExterno;
		/// <summary>
		/// Se a Origem for Canal de Venda será o código do Corban
		/// </summary>
		public string CodigoExterno
		{
			get { return codigoExterno; }
			set { codigoExterno = value; }
		}

		private string descricao;
		/// <summary>
		/// Descrição da Origem
		/// </summary>
		public string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

        /// <summary>
        /// Needed for serialization and for object initializers.
        /// </summary>
        public OrigemAuxiliar()
        {
        }
	    
        /// <summary>
        /// Sets only type and code; the other fields stay null or at their defaults.
        /// </summary>
        public OrigemAuxiliar(TiposOrigem tipo,string codigo)
	    {
            this.Tipo = tipo;
            this.Codigo = codigo;
	    }
	}
}
