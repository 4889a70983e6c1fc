/*
 * Holds the settings of one financial history entry: codes, name, document type, release floor and
 * ceiling, scheduling, integration codes, third-party system and advance codes. It also offers
 * conversions between enums and the one-character or numeric codes kept in text fields. Those
 * converters use no instance state; they only map values. Unknown input never raises an error
 * here: it maps to NaoDefinido, an empty string or 0. HistoricosFinanceiros finds entries by
 * Codigo.
 */
using System;


namespace TELVOVIO.CalcOper.DML
{
	[Serializable()]
	public class HistoricoFinanceiro
	{
		private string codigo;
		private string nome;
		private TiposDocumento tipoDocumento;
		/// <summary>
		/// Kept as raw text. This class has no conversion or check for it.
		/// </summary>
		private string ativo;
		/// <summary>
		/// The floor and ceiling are stored independently. Nothing here checks that the floor is at
		/// most the ceiling.
		/// </summary>
		private double valorLiberacaoPiso;
		private double valorLiberacaoTeto;
		private int liberacaoQtdDiasAgendamento;
		private bool liberacaoAgendamento;
		private string codigoDaIntegracao;
		private string codigoDaIntegracao2;
		private bool integraAutBank;
		/// <summary>
		/// Raw code text. ConverterTipoHistorico maps "E" and "S" to and from the TipoHistorico
		/// enum.
		/// </summary>
		private string tipohistoricoes;
		/// <summary>
		/// ConverterTiposSistemasTerceiros maps this to the short codes 1 to 3, and 0 for anything
		/// else.
		/// </summary>
		private TiposSistemasTerceiros sistemaTerceiros;
		private string codigoHistoricoAdiantamento;
		private bool gerarAdiantamento;
		private string codigoHistoricoEstornoAdiantamento;
		private string codigoHistoricoAdiantamentoCredito;
		private double valorTarifa;
		private string codEvento;
		private string codigoMensagem;
		
		public string Codigo
		{
			get { return this.codigo; }
			set { this.codigo = value; }
		}

		public string Nome
		{
			get { return this.nome; }
			set { this.nome = value; }
		}

		public TiposDocumento TipoDocumento
		{
			get { return this.tipoDocumento; }
			set { this.tipoDocumento = value; }
		}

		public string Ativo
		{
			get { return this.ativo; }
			set { this.ativo = value; }
		}

		public double ValorLiberacaoPiso
		{
			get { return this.valorLiberacaoPiso; }
			set { this.valorLiberacaoPiso = value; }
		}

		public double ValorLiberacaoTeto
		{
			get { return this.valorLiberacaoTeto; }
			set { this.valorLiberacaoTeto = value; }
		}

		public int LiberacaoQtdDiasAgendamento
		{
			get { return this.liberacaoQtdDiasAgendamento; }
			set { this.liberacaoQtdDiasAgendamento = value; }
		}

		public bool LiberacaoAgendamento
		{
			get { return this.liberacaoAgendamento; }
			set { this.liberacaoAgendamento = value; }
		}

		public string CodigoDaIntegracao
		{
			get { return this.codigoDaIntegracao; }
			set { this.codigoDaIntegracao = value; }
		}

		public string CodigoDaIntegracao2
		{
			get { return this.codigoDaIntegracao2; }
			set { this.codigoDaIntegracao2 = value; }
		}

		public bool IntegraAutBank
		{
			get { return this.integraAutBank; }
			set { this.integraAutBank = value; }
		}

		public string TipoHistoricoES
		{
			get { return this.tipohistoricoes; }
			set { this.tipohistoricoes = value; }
		}

		public TiposSistemasTerceiros SistemaTerceiros
		{
			get { return this.sistemaTerceiros; }
			set { this.sistemaTerceiros = value; }
		}

		public string CodigoHistoricoAdiantamento
		{
			get { return this.codigoHistoricoAdiantamento; }
			set { this.codigoHistoricoAdiantamento = value; }
		}

		public bool GerarAdiantamento
		{
			get { return this.gerarAdiantamento; }
			set { this.gerarAdiantamento = value; }
		}

		public string CodigoHistoricoEstornoAdiantamento
		{
			get { return this.codigoHistoricoEstornoAdiantamento; }
			set { this.codigoHistoricoEstornoAdiantamento = value; }
		}

		public string CodigoHistoricoAdiantamentoCredito
		{
			get { return this.codigoHistoricoAdiantamentoCredito; }
			set { this.codigoHistoricoAdiantamentoCredito = value; }
		}

		public double ValorTarifa
		{
			get { return this.valorTarifa; }
			set { this.valorTarifa = value; }
		}

		public string CodEvento
		{
			get { return this.codEvento; }
			set { this.codEvento = value; }
		}

		public string CodigoMensagem
		{
			get { return this.codigoMensagem; }
			set { this.codigoMensagem = value; }
		}

		/// <summary>
		/// The match is case-sensitive. "d", null and any unlisted letter all give NaoDefinido.
		/// </summary>
		public TiposDocumento ConverterTipoDocumento(string tpDoc)
		{
			switch (tpDoc)
			{
				case "D": return TiposDocumento.Doc;
				case "C": return TiposDocumento.Cheque;
				case "E": return TiposDocumento.Especie;
				case "K": return TiposDocumento.ContaCorrente;
				case "V": return TiposDocumento.ValePostal;
				case "B": return TiposDocumento.Boleto;
				case "I": return TiposDocumento.ContaCorrenteInterno;
				case "T": return TiposDocumento.Cartao;
				case "S": return TiposDocumento.STR;
				case "L": return TiposDocumento.LDL_Pag;
				case "P": return TiposDocumento.LiberacaoParcelada;
				case "O": return TiposDocumento.OrdemPagamento;
				case "U": return TiposDocumento.ContaPoupanca_STR;
				case "A": return TiposDocumento.ContaPoupanca_LDL;
				case "R": return TiposDocumento.TransfEletronica;
				case "M": return TiposDocumento.ContaCorrenteAdiantamento;
				case "F": return TiposDocumento.Portabilidade;

				default: return TiposDocumento.NaoDefinido;
			}
		}

		/// <summary>
		/// The 17 letters pair one-to-one with the 17 cases in the other direction, so a known
		/// letter converts back to itself. NaoDefinido gives "", and "" converts back to
		/// NaoDefinido.
		/// </summary>
		public string ConverterTipoDocumento(TiposDocumento tpDoc)
		{
			switch (tpDoc)
			{
				case TiposDocumento.Doc: return "D";
				case TiposDocumento.Cheque: return "C";
				case TiposDocumento.Especie: return "E";
				case TiposDocumento.ContaCorrente: return "K";
				case TiposDocumento.ValePostal: return "V";
				case TiposDocumento.Boleto: return "B";
				case TiposDocumento.ContaCorrenteInterno: return "I";
				case TiposDocumento.Cartao: return "T";
				case TiposDocumento.STR: return "S";
				case TiposDocumento.LDL_Pag: return "L";
				case TiposDocumento.LiberacaoParcelada: return "P";
				case TiposDocumento.OrdemPagamento: return "O";
				case TiposDocumento.ContaPoupanca_STR: return "U";
				case TiposDocumento.ContaPoupanca_LDL: return "A";
				case TiposDocumento.TransfEletronica: return "R";
				case TiposDocumento.ContaCorrenteAdiantamento: return "M";
				case TiposDocumento.Portabilidade: return "F";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Only uppercase "E" and "S" are recognized. Everything else, including null, gives
		/// NaoDefinido.
		/// </summary>
		public TipoHistorico ConverterTipoHistorico(string tpHist)
		{
			switch (tpHist)
			{
				case "E": return TipoHistorico.Entrada;
				case "S": return TipoHistorico.Saida;
				default: return TipoHistorico.NaoDefinido;
			}
		}

		/// <summary>
		/// Returns "" for NaoDefinido and any other value without a case.
		/// </summary>
		public string ConverterTipoHistorico(TipoHistorico tpHist)
		{
			switch (tpHist)
			{
				case TipoHistorico.Entrada: return "E";
				case TipoHistorico.Saida: return "S";
				default: return "";
			}
		}

		/// <summary>
		/// Autbank, Matera and TotalBanco become 1, 2 and 3. Every other value becomes 0.
		/// </summary>
		public short ConverterTiposSistemasTerceiros(TiposSistemasTerceiros pValor)
		{
			switch (pValor)
			{
				case TiposSistemasTerceiros.Autbank: return 1;
				case TiposSistemasTerceiros.Matera: return 2;
				case TiposSistemasTerceiros.TotalBanco: return 3;
				default: return 0;
			}
		}

		/// <summary>
		/// 0, negative numbers and anything above 3 all give NaoDefinido.
		/// </summary>
		public TiposSistemasTerceiros ConverterTiposSistemasTerceiros(short pValor)
		{
			switch (pValor)
			{
				case 1: return TiposSistemasTerceiros.Autbank;
				case 2: return TiposSistemasTerceiros.Matera;
				case 3: return TiposSistemasTerceiros.TotalBanco;
				default: return TiposSistemasTerceiros.NaoDefinido;
			}
		}
	}

	public class HistoricosFinanceiros : System.Collections.Generic.List<HistoricoFinanceiro>
	{
		/// <summary>
		/// Uses ordinal, case-sensitive string equality and returns the first match, or -1. A null
		/// pCodigo matches an entry whose Codigo is null.
		/// </summary>
		public int RetornarIndice(string pCodigo)
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].Codigo == pCodigo)
				{
					return i;
				}
			}

			return -1;
		}
	}
}
