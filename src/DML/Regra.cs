using System;

namespace TELVOVIO.CalcOper.DML
{
    /// <summary>
    /// Classe que representa as POCO das Regras
    /// </summary>
    public class Regra
    {
        #region Campos Privados

        /// <summary>
        /// These fields hold the rule's five sections and its start date. The class also carries
        /// pairs of converters between stored codes and enums. Each reader maps an unknown or null
        /// code to NaoDefinido. Each writer maps NaoDefinido or an unlisted member to a fallback,
        /// which is mostly string.Empty; the exceptions are noted where they occur.
        /// </summary>
        RegraPrincipal principal;
        RegraLiberacoes liberacoes;
        RegraTaxaPrazos taxaPrazos;
        RegraDespesas despesas;
        RegraRenegRefin refinReneg;
        DateTime dataInicio;
        #endregion

        #region Propriedades Publicas

        /// <summary>
        /// Propriedade onde retorna a Classe "RegraPrincipal" 
        /// </summary>
        public RegraPrincipal Principal
        {
            get
            {
                // This getter never returns null. The first read creates an empty RegraPrincipal
                // and stores it, so later reads and changes all act on that same instance.
                // Assigning null clears it, and the next read creates a fresh empty one.
                if (principal == null)
                {
                    principal = new RegraPrincipal();
                }
                return principal;
            }
            set { principal = value; }
        }

        /// <summary>
        /// Propriedade onde retorna a Classe "RegraLiberacoes" 
        /// </summary>
        public RegraLiberacoes Liberacoes
        {
            get
            {
                // This uses the same lazy creation as Principal: a read never yields null, and
                // after any read the field is set.
                if (liberacoes == null)
                {
                    liberacoes = new RegraLiberacoes();
                }
                return liberacoes;
            }
            set { liberacoes = value; }
        }

        /// <summary>
        /// Propriedade onde retorna a Classe "RegraTaxaPrazos" 
        /// </summary>
        public RegraTaxaPrazos TaxaPrazos
        {
            get
            {
                // This uses the same lazy creation as Principal: a read never yields null, and
                // after any read the field is set.
                if (taxaPrazos == null)
                {
                    taxaPrazos = new RegraTaxaPrazos();
                }
                return taxaPrazos;
            }
            set { taxaPrazos = value; }
        }

        /// <summary>
        /// Propriedade onde retorna a Classe "RegraDespesas" 
        /// </summary>
        public RegraDespesas Despesas
        {
            get
            {
                // This uses the same lazy creation as Principal: a read never yields null, and
                // after any read the field is set.
                if (despesas == null)
                {
                    despesas = new RegraDespesas();
                }
                return despesas;
            }
            set { despesas = value; }
        }

        /// <summary>
        /// Propriedade onde retorna a Classe "RegraRenegRefin" 
        /// </summary>
        public RegraRenegRefin RefinReneg
        {
            get
            {
                // This uses the same lazy creation as Principal: a read never yields null, and
                // after any read the field is set.
                if (refinReneg == null)
                {
                    refinReneg = new RegraRenegRefin();
                }
                return refinReneg;
            }
            set { refinReneg = value; }
        }

        /// <summary>
        /// Propriedade onde retorna a Data de Inicio da simulacao
        /// </summary>
        public DateTime DataInicio
        {
            // There is no lazy default here. If never set, this holds default(DateTime), which is
            // DateTime.MinValue.
            get { return dataInicio; }
            set { dataInicio = value; }
        }
        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Metodo que retorna o tipo da Regra convertido
        /// </summary>
        /// <param name="pTipo">Tipo da Regra no banco</param>
        /// <returns>Enum da REGRA</returns>
        public TipoRegra ConverterTipoRegra(String pTipo)
        {
            // String matching in these readers is exact and case-sensitive. "1 ", "01" or a null
            // value matches no case and returns NaoDefinido without throwing. The same holds for
            // every string reader in this class.
            switch (pTipo)
            {
                case "1": return TipoRegra.Livre;
                case "2": return TipoRegra.Excecao;
                case "3": return TipoRegra.Remoto;
            }
            return TipoRegra.NaoDefinido;
        }


        /// <summary>
        /// Metodo que retorna o tipo da Regra convertido
        /// </summary>
        /// <param name="pTipo">Enum da REGRA</param>
        /// <returns>Tipo da Regra no banco</returns>
        public String ConverterTipoRegra(TipoRegra pTipo)
        {
            // Writers return string.Empty for NaoDefinido or an unlisted member. The string reader
            // maps that back to NaoDefinido, so each pair round-trips for every member.
            switch (pTipo)
            {
                case TipoRegra.Livre: return "1";
                case TipoRegra.Excecao: return "2";
                case TipoRegra.Remoto: return "3";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que retorna o tipo da RegraFiltroOrigens convertido
        /// </summary>
        /// <param name="pTipo">Tipo da RegraFiltroOrigens no banco</param>
        /// <returns>Enum da RegraFiltroOrigens</returns>
        public TipoRegraFiltroOrigens ConverterRegraFiltroOrigens(String pTipo)
        {
            // "R" and "3" are also the codes read by
            // ConverterTiposRegraObterHistoricoFinanceiroDe. Each column has its own code set, so
            // a letter means nothing without the method for its column. For example, "P" is
            // Produto in TipoRecebimento, Percentual in TiposSeguros, Principal in
            // TiposEmbutirSeguro and Padrao in TiposLiberacao.
            switch (pTipo)
            {
                case "R": return TipoRegraFiltroOrigens.Padrao;
                case "3": return TipoRegraFiltroOrigens.RelacionamentoPorPromotora;
            }
            return TipoRegraFiltroOrigens.NaoDefinido;
        }


        /// <summary>
        /// Metodo que retorna o tipo da RegraFiltroOrigens convertido
        /// </summary>
        /// <param name="pTipo">Enum da RegraFiltroOrigens</param>
        /// <returns>Tipo da RegraFiltroOrigens no banco</returns>
        public String ConverterRegraFiltroOrigens(TipoRegraFiltroOrigens pTipo)
        {
            switch (pTipo)
            {
                case TipoRegraFiltroOrigens.Padrao: return "R";
                case TipoRegraFiltroOrigens.RelacionamentoPorPromotora: return "3";          
            }
            return string.Empty;
        }

        /// <summary>
        /// Metodo que converte tipo de Regra Operacao
        /// </summary>
        /// <param name="pTipo">Tipo da String</param>
        /// <returns>O Tipo do Enum </returns>
        public TipoRegraOperacao ConverterTipoRegraOperacao(String pTipo)
        {
            // This is a many-to-one grouping with no inverse. Seven codes become Nova, three
            // become Refinancimento, "04" is Renegociacao and "13" is Compra. Use
            // ConverterTipoRegraOperacaoTipo when the exact code has to be kept. "10" is in no
            // group and gives NaoDefinido here, while ConverterTipoRegraOperacaoTipo maps it to
            // CartaoDeCredito_ARBI.
            switch (pTipo)
            {
                case "01":
                case "11":
                case "02":
                case "12":
                case "05":
                case "06":
                case "08":
                    return TipoRegraOperacao.Nova;

                case "03":
                case "09":
                // "99" is grouped with refinancing here, while the detailed conversion calls the
                // same code SomenteCompra_de_Divida.
                case "99":
                    return TipoRegraOperacao.Refinancimento;

                case "04":
                    return TipoRegraOperacao.Renegociacao;

                case "13":
                    return TipoRegraOperacao.Compra;
            }
            return TipoRegraOperacao.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte tipo de Regra Operacao TipoRegraOperacaoTipo
        /// </summary>
        /// <param name="pTipo">Tipo da String</param>
        /// <returns>O Tipo do Enum </returns>
        public TipoRegraOperacaoTipo ConverterTipoRegraOperacaoTipo(String pTipo)
        {
            // Codes here are two digits and zero-padded: "1" does not match "01" and gives
            // NaoDefinido. "07" has no entry and also gives NaoDefinido.
            switch (pTipo)
            {
                case "01": return TipoRegraOperacaoTipo.CreditoPessoal;
                case "02": return TipoRegraOperacaoTipo.Financiamento;
                case "03": return TipoRegraOperacaoTipo.Refinanciamento;
                case "04": return TipoRegraOperacaoTipo.Renegociacao;
                case "05": return TipoRegraOperacaoTipo.PrivadoSimulacao;
                case "06": return TipoRegraOperacaoTipo.PrivadoDadosBasicos;
                case "08": return TipoRegraOperacaoTipo.CartaoDeCredito;
                case "09": return TipoRegraOperacaoTipo.Refinanciamento_com_Recompra_Portabilidade;
                case "10": return TipoRegraOperacaoTipo.CartaoDeCredito_ARBI;
                case "11": return TipoRegraOperacaoTipo.CartaoDeCredito_CETELEM;
                case "12": return TipoRegraOperacaoTipo.EmprestimoConsignado_CartaoDeCredito;
                case "13": return TipoRegraOperacaoTipo.Compra_de_Divida;
                case "99": return TipoRegraOperacaoTipo.SomenteCompra_de_Divida;
            }

            return TipoRegraOperacaoTipo.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte tipo de Regra Operacao TipoRegraOperacaoTipo
        /// </summary>
        /// <param name="pTipo">O Tipo do Enum</param>
        /// <returns>Tipo da String</returns>
        public String ConverterTipoRegraOperacaoTipo(TipoRegraOperacaoTipo pTipo)
        {
            switch (pTipo)
            {
                case TipoRegraOperacaoTipo.CreditoPessoal: return "01";
                case TipoRegraOperacaoTipo.Financiamento: return "02";
                case TipoRegraOperacaoTipo.Refinanciamento: return "03";
                case TipoRegraOperacaoTipo.Renegociacao: return "04";
                case TipoRegraOperacaoTipo.PrivadoSimulacao: return "05";
                case TipoRegraOperacaoTipo.PrivadoDadosBasicos: return "06";
                case TipoRegraOperacaoTipo.CartaoDeCredito: return "08";
                case TipoRegraOperacaoTipo.Refinanciamento_com_Recompra_Portabilidade: return "09";
                case TipoRegraOperacaoTipo.CartaoDeCredito_ARBI: return "10";
                case TipoRegraOperacaoTipo.CartaoDeCredito_CETELEM: return "11";
                case TipoRegraOperacaoTipo.EmprestimoConsignado_CartaoDeCredito: return "12";
                case TipoRegraOperacaoTipo.Compra_de_Divida: return "13";
                case TipoRegraOperacaoTipo.SomenteCompra_de_Divida: return "99";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que retorna o tipo da Regra convertido
        /// </summary>
        /// <param name="pTipo">Tipo da Regra Tipo Recebimento no banco</param>
        /// <returns>Enum da REGRA</returns>
        public TipoRecebimento ConverterTipoRecebimento(String pTipo)
        {
            switch (pTipo)
            {
                case "R": return TipoRecebimento.Regra;
                case "P": return TipoRecebimento.Produto;
            }
            return TipoRecebimento.NaoDefinido;
        }


        /// <summary>
        /// Metodo que retorna o tipo da Regra convertido
        /// </summary>
        /// <param name="pTipo">Enum da REGRA</param>
        /// <returns>Tipo da Regra no banco</returns>
        public String ConverterTipoRecebimento(TipoRecebimento pTipo)
        {
            switch (pTipo)
            {
                case TipoRecebimento.Produto: return "P";
                case TipoRecebimento.Regra: return "R";
            }
            return string.Empty;
        }


        /// <summary>
        /// Trasforma os tipos de Maximos de Financiamento da Regra para o Enum
        /// </summary>
        /// <param name="pTipo">Ex: "S"</param>
        /// <returns>Tipo do Maximo convertido</returns>
        public TiposMaximoFinanciamento ConverterTiposMaximoFinanciamento(String pTipo)
        {
            // Each letter encodes both the base and the action. S, T and U are the
            // income-percentage variants (block, alert, neither). N, O and P are the
            // financed-value variants in the same order. Q has no action variants.
            switch (pTipo)
            {
                case "S": return TiposMaximoFinanciamento.PercentualSobreRenda_Bloquear;
                case "T": return TiposMaximoFinanciamento.PercentualSobreRenda_Alertar;
                case "U": return TiposMaximoFinanciamento.PercentualSobreRenda_NaoAlertar_NaoBloquear;
                case "N": return TiposMaximoFinanciamento.ValorFinanciado_Bloquear;
                case "O": return TiposMaximoFinanciamento.ValorFinanciado_Alertar;
                case "P": return TiposMaximoFinanciamento.ValorFinanciado_NaoAlertar_NaoBloquear;
                case "Q": return TiposMaximoFinanciamento.QuantidadeVezesSobreRenda;
            }
            return TiposMaximoFinanciamento.NaoDefinido;
        }


        /// <summary>
        /// Trasforma os tipos de Maximos de Financiamento do Enum para a Regra
        /// </summary>
        /// <param name="pTipo">Ex: TiposMaximoFinanciamento.PercentualSobreRenda_Bloquear</param>
        /// <returns>Tipo do Maximo convertido</returns>
        public String ConverterTiposMaximoFinanciamento(TiposMaximoFinanciamento pTipo)
        {
            switch (pTipo)
            {
                case TiposMaximoFinanciamento.PercentualSobreRenda_Bloquear: return "S";
                case TiposMaximoFinanciamento.PercentualSobreRenda_Alertar: return "T";
                case TiposMaximoFinanciamento.PercentualSobreRenda_NaoAlertar_NaoBloquear: return "U";
                case TiposMaximoFinanciamento.ValorFinanciado_Bloquear: return "N";
                case TiposMaximoFinanciamento.ValorFinanciado_Alertar: return "O";
                case TiposMaximoFinanciamento.ValorFinanciado_NaoAlertar_NaoBloquear: return "P";
                case TiposMaximoFinanciamento.QuantidadeVezesSobreRenda: return "Q";
            }
            return string.Empty;
        }


        /// <summary>
        /// Trasforma os tipos de Consistencia de Idade da regra para o Enum
        /// </summary>
        /// <param name="pTipo">Exemplo: "V"</param>
        /// <returns>Consistencia de Idade no tipo de Eum</returns>
        public TiposConsistenciaIdade ConverterTiposConsistenciaIdade(String pTipo)
        {
            switch (pTipo)
            {
                case "B": return TiposConsistenciaIdade.DatabaseProposta;
                case "V": return TiposConsistenciaIdade.DataUltimoVencimentoProposta;
                case "A": return TiposConsistenciaIdade.Ambos;
            }
            return TiposConsistenciaIdade.NaoDefinido;
        }


        /// <summary>
        /// Trasforma os tipos de Consistencia de Idade do Enum para a regra
        /// </summary>
        /// <param name="pTipo">Consistencia de Idade no tipo de Eum</param>
        /// <returns>Exemplo: "V"</returns>
        public String ConverterTiposConsistenciaIdade(TiposConsistenciaIdade pTipo)
        {
            switch (pTipo)
            {
                case TiposConsistenciaIdade.DatabaseProposta: return "B";
                case TiposConsistenciaIdade.DataUltimoVencimentoProposta: return "V";
                case TiposConsistenciaIdade.Ambos: return "A";
            }
            return string.Empty;
        }


        /// <summary>
        /// Trasforma os tipos DADOS OP da regra para o Enum
        /// </summary>
        /// <param name="pTipo">Exemplo: "R"</param>
        /// <returns> no tipo de Eum</returns>
        public TiposDadosOP ConverterTipoDadosOP(String pTipo)
        {
            switch (pTipo)
            {
                case "R": return TiposDadosOP.Regra;
                case "B": return TiposDadosOP.Banco;
            }
            return TiposDadosOP.NaoDefinido;
        }


        /// <summary>
        /// Trasforma os tipos DADOS OP do Enum para a regra
        /// </summary>
        /// <param name="pTipo">Exemplo: Enum TiposDadosOP.Regra</param>
        /// <returns>Exemplo: "R"</returns>
        public String ConverterTipoDadosOP(TiposDadosOP pTipo)
        {
            switch (pTipo)
            {
                case TiposDadosOP.Regra: return "R";
                case TiposDadosOP.Banco: return "B";
            }
            return string.Empty;
        }


        /// <summary>
        /// Tipo consistir função
        /// </summary>
        public TiposConsistirFuncionario ConverterTiposConsistirFuncionario(String pTipos)
        {
            switch (pTipos)
            {
                // "S" selects PelaRegra_Central, and "P" and "A" are the other rule-based
                // variants. "R" is PreencherDadosCadastrais here, not a rule variant.
                case "S": return TiposConsistirFuncionario.PelaRegra_Central;
                case "E": return TiposConsistirFuncionario.TabelaPrevidencia;
                case "P": return TiposConsistirFuncionario.PelaRegra_Ponta;
                case "A": return TiposConsistirFuncionario.PelaRegra_Ambos;
                case "R": return TiposConsistirFuncionario.PreencherDadosCadastrais;
                case "N": return TiposConsistirFuncionario.NaoConsistir;
            }
            return TiposConsistirFuncionario.NaoDefinido;
        }


        /// <summary>
        /// Tipo consistir função
        /// </summary>
        public String ConverterTiposConsistirFuncionario(TiposConsistirFuncionario pTipos)
        {
            switch (pTipos)
            {
                case TiposConsistirFuncionario.PelaRegra_Central: return "S";
                case TiposConsistirFuncionario.TabelaPrevidencia: return "E";
                case TiposConsistirFuncionario.PelaRegra_Ponta: return "P";
                case TiposConsistirFuncionario.PelaRegra_Ambos: return "A";
                case TiposConsistirFuncionario.PreencherDadosCadastrais: return "R";
                case TiposConsistirFuncionario.NaoConsistir: return "N";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de Acao nos dias de Atraso
        /// </summary>
        /// <param name="pTipo">Tipo Recebido</param>
        /// <returns>Tipo retorno</returns>
        public TiposAcaoDiasAtraso ConverterTiposAcaoDiasAtraso(String pTipo)
        {
            switch (pTipo)
            {
                case "B": return TiposAcaoDiasAtraso.Bloqueio;
                case "A": return TiposAcaoDiasAtraso.Alerta;
            }
            return TiposAcaoDiasAtraso.NaoDefinido;
        }
        public String ConverterTiposAcaoDiasAtraso(TiposAcaoDiasAtraso pTipo)
        {
            switch (pTipo)
            {
                case TiposAcaoDiasAtraso.Bloqueio: return "B";
                case TiposAcaoDiasAtraso.Alerta: return "A";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que Converte os tipos de validacao CC
        /// </summary>
        /// <param name="pTipo">String referente ao banco de dados</param>
        /// <returns>Tipo do Enum</returns>
        public TiposValidacaoCC ConverterTiposValidacaoCC(String pTipo)
        {
            // These are two-digit codes as well. "0" is not "00", so it gives NaoDefinido rather
            // than SemValidacao.
            switch (pTipo)
            {
                case "00": return TiposValidacaoCC.SemValidacao;
                case "01": return TiposValidacaoCC.Multiconta;
                case "02": return TiposValidacaoCC.Multiconta_SPE_FuncionarioPublico;
                case "03": return TiposValidacaoCC.Multiconta_INS_INSS;
            }
            return TiposValidacaoCC.NaoDefinido;
        }


        /// <summary>
        /// Metodo que Converte os tipos de validacao CC
        /// </summary>
        /// <param name="pTipo">Tipo do Enum</param>
        /// <returns>String referente ao banco de dados</returns>
        public String ConverterTiposValidacaoCC(TiposValidacaoCC pTipo)
        {
            switch (pTipo)
            {
                case TiposValidacaoCC.SemValidacao: return "00";
                case TiposValidacaoCC.Multiconta: return "01";
                case TiposValidacaoCC.Multiconta_SPE_FuncionarioPublico: return "02";
                case TiposValidacaoCC.Multiconta_INS_INSS: return "03";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que verifica os tipos de Regra de Calculo
        /// 
        /// </summary>
        /// <param name="pTipo">NW - Novo
        /// 
        /// LG - Legado</param>
        /// <returns>Retorno de tipo de forma converetida</returns>
        public Modulos.DML.TiposRegraCalculo ConverterTiposRegraCalculo(String pTipo)
        {
            switch (pTipo)
            {
                case "LG": return Modulos.DML.TiposRegraCalculo.RegraLegado;
                case "NW": return Modulos.DML.TiposRegraCalculo.RegraNovo;
            }
            return Modulos.DML.TiposRegraCalculo.NaoDefinido;
        }


        /// <summary>
        ///  * Metodo que verifica os tipos de Regra de Calculo
        /// </summary>
        /// <param name="pTipo">NW - Novo
        /// 
        ///LG - Legado</param>
        public String ConverterTiposRegraCalculo(Modulos.DML.TiposRegraCalculo pTipo)
        {
            switch (pTipo)
            {
                case Modulos.DML.TiposRegraCalculo.RegraLegado: return "LG";
                case Modulos.DML.TiposRegraCalculo.RegraNovo: return "NW";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que verifica os tipos de Database e converte
        /// </summary>
        /// <param name="pTipo">Tipo de Database para ser verificado</param>
        public String ConverterTiposDataBase(TiposDatabase pTipo)
        {
            switch (pTipo)
            {
                // "0" is FaixaDias, a real value. An unmapped member gives string.Empty, not "0".
                case TiposDatabase.FaixaDias: return "0";
                case TiposDatabase.DatabaseFixa: return "1";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que verifica os tipos de Database e converte
        /// </summary>
        /// <param name="pTipo">Tipo de Database para ser verificado</param>
        public TiposDatabase ConverterTiposDataBase(String pTipo)
        {
            switch (pTipo)
            {
                case "0": return TiposDatabase.FaixaDias;
                case "1": return TiposDatabase.DatabaseFixa;
            }
            return TiposDatabase.NaoDefinido;
        }


        /// <summary>
        /// Metodo que verifica os tipos de RegraObterHistoricoFinanceiroDe para o enum
        /// </summary>
        /// <param name="pTipo">Tipo para ser verificado</param>
        public TiposRegraObterHistoricoFinanceiroDe ConverterTiposRegraObterHistoricoFinanceiroDe(String pTipo)
        {
            switch (pTipo)
            {
                case "R": return TiposRegraObterHistoricoFinanceiroDe.Regra;
                case "3": return TiposRegraObterHistoricoFinanceiroDe.Origem3;
            }
            return TiposRegraObterHistoricoFinanceiroDe.NaoDefinido;
        }


        /// <summary>
        /// Metodo que verifica os tipos de RegraObterHistoricoFinanceiroDe para retorno
        /// </summary>
        /// <param name="pTipo">Tipo para ser verificado</param>
        public String ConverterTiposRegraObterHistoricoFinanceiroDe(TiposRegraObterHistoricoFinanceiroDe pTipo)
        {
            switch (pTipo)
            {
                case TiposRegraObterHistoricoFinanceiroDe.Regra: return "R";
                case TiposRegraObterHistoricoFinanceiroDe.Origem3: return "3";
            }
            return string.Empty;
        }


        /// <summary>
        /// Tipo de Core do Calculo
        /// </summary>
        public TiposCalculoParaVencimento ConverterTiposCalculoParaVencimento(String pTipo)
        {
            switch (pTipo)
            {
                // "F" and "T" are separate members, FolhaPagamento and Folha. Swapping them
                // changes the type without any error.
                case "F": return TiposCalculoParaVencimento.FolhaPagamento;
                case "D": return TiposCalculoParaVencimento.VencimentoDigitado;
                case "T": return TiposCalculoParaVencimento.Folha;
            }
            return TiposCalculoParaVencimento.NaoDefinido;
        }


        /// <summary>
        /// Tipo de Core do Calculo
        /// </summary>
        public String ConverterTiposCalculoParaVencimento(TiposCalculoParaVencimento pTipo)
        {
            switch (pTipo)
            {
                case TiposCalculoParaVencimento.FolhaPagamento: return "F";
                case TiposCalculoParaVencimento.VencimentoDigitado: return "D";
                case TiposCalculoParaVencimento.Folha: return "T";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de fechamento da folha
        /// </summary>
        /// <param name="pTipo">Tipo de retorno String</param>
        /// <returns>Tipo de retorno Enum</returns>
        public TiposFechamentoFolha ConverterTiposFechamentoFolha(String pTipo)
        {
            switch (pTipo)
            {
                case "F": return TiposFechamentoFolha.Fixo;
                case "V": return TiposFechamentoFolha.Variavel;
            }
            return TiposFechamentoFolha.NaoDefinido;
        }


        /// <summary>
        /// Retorna o tipo de fechamento da folha em String
        /// </summary>
        /// <param name="pTipo">Tipo que veio do operacional</param>
        /// <returns>Tipo retornado</returns>
        public String ConverterTiposFechamentoFolha(TiposFechamentoFolha pTipo)
        {
            switch (pTipo)
            {
                case TiposFechamentoFolha.Fixo: return "F";
                case TiposFechamentoFolha.Variavel: return "V";
            }
            return string.Empty;
        }


        /// <summary>
        /// Converte os tipos de Periodicidade recebido do operacional
        /// </summary>
        /// <param name="pTipo">Tipo para Conversao</param>
        /// <returns>Tipo retornado</returns>
        public TiposPeriodicidadeVencimento ConverterTiposPeriodicidadeVencimento(String pTipo)
        {
            switch (pTipo)
            {
                // Variavel, "V", is a valid code here but has no month count in
                // ConverterTiposPeriodicidadeVencimentoNumero, which returns 0 for it.
                case "M": return TiposPeriodicidadeVencimento.Mensal;
                case "T": return TiposPeriodicidadeVencimento.Trimestral;
                case "S": return TiposPeriodicidadeVencimento.Semestral;
                case "A": return TiposPeriodicidadeVencimento.Anual;
                case "V": return TiposPeriodicidadeVencimento.Variavel;
            }
            return TiposPeriodicidadeVencimento.NaoDefinido;
        }


        /// <summary>
        /// Converte os tipos de Periodicidade para Operacional
        /// </summary>
        /// <param name="pTipo">Tipo para Conversao</param>
        /// <returns>Tipo retornado</returns>
        public String ConverterTiposPeriodicidadeVencimento(TiposPeriodicidadeVencimento pTipo)
        {
            switch (pTipo)
            {
                case TiposPeriodicidadeVencimento.Mensal: return "M";
                case TiposPeriodicidadeVencimento.Trimestral: return "T";
                case TiposPeriodicidadeVencimento.Semestral: return "S";
                case TiposPeriodicidadeVencimento.Anual: return "A";
                case TiposPeriodicidadeVencimento.Variavel: return "V";
            }
            return string.Empty;
        }


        /// <summary>
        /// Converte os tipos de Periodicidade na quantidade de meses
        /// </summary>
        /// <param name="pTipo">Tipo para Conversao</param>
        /// <returns>Quantidade de meses do periodo</returns>
        public static int ConverterTiposPeriodicidadeVencimentoNumero(TiposPeriodicidadeVencimento pTipo)
        {
            // Mensal gives 1, Trimestral 3, Semestral 6 and Anual 12. Variavel, NaoDefinido and
            // any other value give 0. A caller that uses the result as a step or a divisor has to
            // handle 0 itself.
            switch (pTipo)
            {
                case TiposPeriodicidadeVencimento.Mensal: return 1;
                case TiposPeriodicidadeVencimento.Trimestral: return 3;
                case TiposPeriodicidadeVencimento.Semestral: return 6;
                case TiposPeriodicidadeVencimento.Anual: return 12;
            }
            return 0;
        }   
                    

        /// <summary>
        /// Metodoq ue recebe os tipos de Seguros
        /// </summary>
        /// <param name="pTipo">Tipo para Conversao</param>
        /// <returns>Tipo retornado</returns>
        public TiposSeguros ConverterTiposSeguro(String pTipo)
        {
            switch (pTipo)
            {
                case "V": return TiposSeguros.Valor;
                case "P": return TiposSeguros.Percentual;
                case "A": return TiposSeguros.Aliquota;
                case "B": return TiposSeguros.Percentual_X_ValorBruto;
                case "L": return TiposSeguros.Percentual_X_ValorBrutoOp;
                case "M": return TiposSeguros.Percentual_X_Solicitado_X_QtuantidadeParcelas;
                case "N": return TiposSeguros.Aliquota_X_ValorBrutoCalculado;
            }
            return TiposSeguros.NaoDefinido;
        }


        /// <summary>
        /// Metodoq ue recebe os tipos de Seguros
        /// </summary>
        /// <param name="pTipo">Tipo para Conversao</param>
        /// <returns>String do Tipo</returns>
        public String ConverterTiposSeguro(TiposSeguros pTipo)
        {
            switch (pTipo)
            {
                case TiposSeguros.Valor: return "V";
                case TiposSeguros.Percentual: return "P";
                case TiposSeguros.Aliquota: return "A";
                case TiposSeguros.Percentual_X_ValorBruto: return "B";
                case TiposSeguros.Percentual_X_ValorBrutoOp: return "L";
                case TiposSeguros.Percentual_X_Solicitado_X_QtuantidadeParcelas: return "M";
                case TiposSeguros.Aliquota_X_ValorBrutoCalculado: return "N";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de Embutir de Seguro
        /// </summary>
        /// <param name="pTipo">Tipo da Regra</param>
        /// <returns>Enum Convertido</returns>
        public TiposEmbutirSeguro ConverterTiposEmbutirSeguro(String pTipo)
        {
            switch (pTipo)
            {
                case "P": return TiposEmbutirSeguro.Principal;
                case "J": return TiposEmbutirSeguro.Juros;
            }
            return TiposEmbutirSeguro.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte os tipos de Embutir de Seguro
        /// </summary>
        /// <param name="pTipo">Enum para Conversao</param>
        /// <returns>Tipo da Regra</returns>
        public String ConverterTiposEmbutirSeguro(TiposEmbutirSeguro pTipo)
        {
            switch (pTipo)
            {
                case TiposEmbutirSeguro.Principal: return "P";
                case TiposEmbutirSeguro.Juros: return "J";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de TAC
        /// </summary>
        /// <param name="pTipo">Tipo da Regra</param>
        /// <returns>Enumeracao Adequada</returns>
        public TiposTac ConverterTiposTac(String pTipo)
        {
            switch (pTipo)
            {
                case "P": return TiposTac.Percentual;
                case "V": return TiposTac.Valor;
                case "D": return TiposTac.Digitado;
                case "F": return TiposTac.FaixaValor;
                case "G": return TiposTac.FaixaPercentual;
            }
            return TiposTac.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte os tipos de TAC
        /// </summary>
        /// <param name="pTipo">Tipo do TiposTac</param>
        /// <returns>String adequada</returns>
        public String ConverterTiposTac(TiposTac pTipo)
        {
            switch (pTipo)
            {
                case TiposTac.Percentual: return "P";
                case TiposTac.Valor: return "V";
                case TiposTac.Digitado: return "D";
                case TiposTac.FaixaValor: return "F";
                case TiposTac.FaixaPercentual: return "G";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de Comparacao de Empregador em Refin e Reneg
        /// </summary>
        /// <param name="pTipo">Enum de entrada</param>
        /// <returns>String de retorno</returns>
        public String ConverterTiposRenegRefinEmpregsDif(TiposRenegRefinEmpregsDif pTipo)
        {
            switch (pTipo)
            {
                case TiposRenegRefinEmpregsDif.Codigo: return "C";
                case TiposRenegRefinEmpregsDif.Layout: return "L";
                case TiposRenegRefinEmpregsDif.Matricula: return "M";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os tipos de Comparacao de Empregador em Refin e Reneg
        /// </summary>
        /// <param name="pTipo">String de Entrada</param>
        /// <returns>Enum de retorno</returns>
        public TiposRenegRefinEmpregsDif ConverterTiposRenegRefinEmpregsDif(String pTipo)
        {
            switch (pTipo)
            {
                case "C": return TiposRenegRefinEmpregsDif.Codigo;
                case "L": return TiposRenegRefinEmpregsDif.Layout;
                case "M": return TiposRenegRefinEmpregsDif.Matricula;
            }
            return TiposRenegRefinEmpregsDif.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte os valores de Taxa Calculo Saldo Devodor da regra
        /// </summary>
        /// <param name="pTipo">String com valor</param>
        /// <returns>Enumerador TiposTaxaCalculoSaldoDevedor</returns>
        public TiposTaxaCalculoSaldoDevedor ConverterTiposTaxaCalculoSaldoDevedor(String pTipo)
        {
            switch (pTipo)
            {
                case "A": return TiposTaxaCalculoSaldoDevedor.TaxaJurosApropriacao_AP;
                case "C": return TiposTaxaCalculoSaldoDevedor.TaxaJurosCet;
                case "N": return TiposTaxaCalculoSaldoDevedor.TaxaJurosNominal;
                case "L": return TiposTaxaCalculoSaldoDevedor.TaxaJurosCliente_CL;
            }
            return TiposTaxaCalculoSaldoDevedor.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte os valores de Taxa Calculo Saldo Devodor da regra
        /// </summary>
        /// <param name="pTipo">Enumerador TiposTaxaCalculoSaldoDevedor</param>
        /// <returns>String com valor</returns>
        public String ConverterTiposTaxaCalculoSaldoDevedor(TiposTaxaCalculoSaldoDevedor pTipo)
        {
            switch (pTipo)
            {
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosApropriacao_AP: return "A";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosCet: return "C";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosNominal: return "N";
                case TiposTaxaCalculoSaldoDevedor.TaxaJurosCliente_CL: return "L";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os valores do enumerador em valores aceitos no banco
        /// </summary>
        /// <param name="pTipo">Enumerador TiposDescontoParcelasVencer</param>
        /// <returns>String correspondente</returns>
        public String ConverterTiposDescontoParcelasVencer(TiposDescontoParcelasVencer pTipo)
        {
            switch (pTipo)
            {
                case TiposDescontoParcelasVencer.Faixa: return "1";
                case TiposDescontoParcelasVencer.PercPorParcela: return "2";
                case TiposDescontoParcelasVencer.PercPorSaldoEmAberto: return "3";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os valores aceitos no banco em valores do enumerador
        /// </summary>
        /// <param name="pTipo">String correspondente</param>
        /// <returns>Enumerador TiposDescontoParcelasVencer</returns>
        public TiposDescontoParcelasVencer ConverterTiposDescontoParcelasVencer(String pTipo)
        {
            switch (pTipo)
            {
                // These codes are strings "1" to "3", while ConverterTiposRegraLiberacao and
                // ConverterTiposRegraMaxFinancEmp work on ints.
                case "1": return TiposDescontoParcelasVencer.Faixa;
                case "2": return TiposDescontoParcelasVencer.PercPorParcela;
                case "3": return TiposDescontoParcelasVencer.PercPorSaldoEmAberto;
            }
            return TiposDescontoParcelasVencer.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte  int para Enum de TiposRegraMaxFinancEmp
        /// </summary>
        /// <param name="pTipo">int referente ao TiposRegraMaxFinancEmp</param>
        /// <returns>TiposRegraMaxFinancEmp correspondente</returns>
        public TiposRegraMaxFinancEmp ConverterTiposRegraMaxFinancEmp(int pTipo)
        {
            // Here 0 is a real value, QtdVezesSobreRenda_TempoEmpresa, so an int left at its
            // default reads as that member and not as NaoDefinido. Any value other than 0 or 1,
            // negatives included, gives NaoDefinido.
            switch (pTipo)
            {
                case 0: return TiposRegraMaxFinancEmp.QtdVezesSobreRenda_TempoEmpresa;
                case 1: return TiposRegraMaxFinancEmp.QtdVezesSobreRenda_ValorRenda;
            }
            return TiposRegraMaxFinancEmp.NaoDefinido;
        }


        /// <summary>
        /// Metodo que converte os valores do enumerador TiposRegraMaxFinancEmp para int
        /// </summary>
        /// <param name="pTipo">TiposRegraMaxFinancEmp</param>
        /// <returns>int correspondente ao value do enum</returns>
        /// <remarks>Caso não encontrado o retorno será -1</remarks>
        public int ConverterTiposRegraMaxFinancEmp(TiposRegraMaxFinancEmp pTipo)
        {
            // Unmapped members give -1, and the int overload turns -1 back into NaoDefinido, so
            // NaoDefinido round-trips. 0 cannot serve as a "no value" marker for this setting.
            switch (pTipo)
            {
                case TiposRegraMaxFinancEmp.QtdVezesSobreRenda_TempoEmpresa: return 0;
                case TiposRegraMaxFinancEmp.QtdVezesSobreRenda_ValorRenda: return 1;
            }
            return -1;
        }


        /// <summary>
        /// Metodo que converte os valores de Parcelar da Qtd. de parc. com Vcto maior que o mês atual do desconto
        /// </summary>
        /// <param name="pTipo">Enumerador TiposQtdParcVctoMaiorMesAtualDescRenegRefin</param>
        /// <returns>String com valor</returns>
        public String ConverterTiposQtdParcVctoMaiorMesAtualDescRenegRefin(TiposQtdParcVctoMaiorMesAtualDescRenegRefin pTipo)
        {
            switch (pTipo)
            {
                case TiposQtdParcVctoMaiorMesAtualDescRenegRefin.EmAberto: return "0";
                case TiposQtdParcVctoMaiorMesAtualDescRenegRefin.Todas: return "1";
            }
            return string.Empty;
        }


        /// <summary>
        /// Metodo que converte os valores de Parcelar da Qtd. de parc. com Vcto maior que o mês atual do desconto
        /// </summary>
        /// <param name="pTipo">String como veio do banco</param>
        /// <returns>Enumerador TiposQtdParcVctoMaiorMesAtualDescRenegRefin</returns>
        public TiposQtdParcVctoMaiorMesAtualDescRenegRefin ConverterTiposQtdParcVctoMaiorMesAtualDescRenegRefin(String pTipo)
        {
            switch (pTipo)
            {
                // "0" is a real value here (EmAberto), not an unset marker. Only a code outside
                // "0" and "1" gives NaoDefinido.
                case "0": return TiposQtdParcVctoMaiorMesAtualDescRenegRefin.EmAberto;
                case "1": return TiposQtdParcVctoMaiorMesAtualDescRenegRefin.Todas;
            }
            return TiposQtdParcVctoMaiorMesAtualDescRenegRefin.NaoDefinido;
        }


        /// <summary>
        /// Converte os tipos de Status de Regra de Acordo com o BD
        /// </summary>
        /// <param name="pTipo">Valor retornado do banco</param>
        /// <returns>valores de enum</returns>
        public TipoStatusRegra ConverterTipoStatusRegra(String pTipo)
        {
            switch (pTipo)
            {
                // The parentheses around the case labels have no effect. The match is the same
                // exact string comparison as in the other readers.
                case ("A"): return TipoStatusRegra.Aprovado;
                case ("P"): return TipoStatusRegra.Pendente;
                case ("R"): return TipoStatusRegra.Reprovado;
                case ("D"): return TipoStatusRegra.Desativado;
            }
            return TipoStatusRegra.NaoDefinido;
        }


        /// <summary>
        /// Converte os tipos de Status de Regra de Acordo com o BD
        /// </summary>
        /// <param name="pTipo">valores de enum</param>
        /// <returns>Valor gravado no banco</returns>
        public String ConverterTipoStatusRegrapString(TipoStatusRegra pTipo)
        {
            switch (pTipo)
            {
                case (TipoStatusRegra.Aprovado): return "A";
                case (TipoStatusRegra.Pendente): return "P";
                case (TipoStatusRegra.Reprovado): return "R";
                case (TipoStatusRegra.Desativado): return "D";
            }
            // An unmapped status is written as a single space, not string.Empty as in the other
            // writers. A string.IsNullOrEmpty check does not catch it. Reading " " back through
            // ConverterTipoStatusRegra gives NaoDefinido.
            return " ";
        }


        /// <summary>
        /// Converte os tipos de Status de Regra de Acordo com o BD (_cWeb)
        /// </summary>
        /// <param name="pTipo">Valor retornado do banco</param>
        /// <returns>valores de enum</returns>
        public TiposStatusCanalWeb ConverterTipoStatusCanalWeb(String pTipo)
        {
            switch (pTipo)
            {
                case ("V"): return TiposStatusCanalWeb.ApenasVisualizacao;
                case ("S"): return TiposStatusCanalWeb.PermiteUtilizacao;
                case ("N"): return TiposStatusCanalWeb.NaoPermiteUtilizacao;
            }
            return TiposStatusCanalWeb.NaoDefinido;
        }


        /// <summary>
        /// Converte os tipos de Status de Regra de Acordo com o BD (_cWeb)
        /// </summary>
        /// <param name="pTipo">valores de enum</param>
        /// <returns>Valor gravado no banco</returns>
        public String ConverterTipoStatusCanalWeb(TiposStatusCanalWeb pTipo)
        {
            // Only ApenasVisualizacao and PermiteUtilizacao have their own code here.
            // NaoPermiteUtilizacao, NaoDefinido and any other value all fall to "N", so this
            // writer never returns an empty code. A NaoDefinido value written here and read back
            // through the string overload comes out as NaoPermiteUtilizacao.
            switch (pTipo)
            {
                case (TiposStatusCanalWeb.ApenasVisualizacao): return "V";
                case (TiposStatusCanalWeb.PermiteUtilizacao): return "S";
            }
            return "N";
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de regra de liberacao convertido para botar na LayOut de saída
        /// </summary>
        /// <param name="pTipo">Tipo da regra de Liberação int</param>
        /// <returns>Tipo convertido</returns>
        public static TiposRegraLiberacao ConverterTiposRegraLiberacao(int pTipo)
        {
            // Codes run from 1 to 4. 0, the fallback of the reverse overload, and any other number
            // give NaoDefinido, so NaoDefinido round-trips through 0.
            switch (pTipo)
            {
                case 1: return TiposRegraLiberacao.Financiamento;
                case 2: return TiposRegraLiberacao.Refinanciamento;
                case 3: return TiposRegraLiberacao.Renegociacao;
                case 4: return TiposRegraLiberacao.Compra;
            }
            return TiposRegraLiberacao.NaoDefinido;
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de regra de liberacao convertido para botar na LayOut de saída
        /// </summary>
        /// <param name="pTipo">Tipo da regra de Liberação Enum</param>
        /// <returns>Tipo convertido</returns>
        public static int ConverterTiposRegraLiberacao(TiposRegraLiberacao pTipo)
        {
            switch (pTipo)
            {
                case TiposRegraLiberacao.Financiamento: return 1;
                case TiposRegraLiberacao.Refinanciamento: return 2;
                case TiposRegraLiberacao.Renegociacao: return 3;
                case TiposRegraLiberacao.Compra: return 4;
            }
            // 0 is the fallback for NaoDefinido or any unlisted member, and it lies outside the 1
            // to 4 range.
            return 0;
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de liberacao convertido para botar na LayOut de entrada
        /// </summary>
        /// <param name="pTipo">Tipo da Liberação String</param>
        /// <returns>Tipo convertido</returns>
        public static TiposLiberacao ConverterTiposLiberacao(String pTipo)
        {
            switch (pTipo)
            {
                case "A": return TiposLiberacao.Adicional;
                case "O": return TiposLiberacao.Obrigatorio;
                case "P": return TiposLiberacao.Padrao;
            }
            return TiposLiberacao.NaoDefinido;
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de liberacao convertido para botar na LayOut de entrada
        /// </summary>
        /// <param name="pTipo">Tipo da Liberação Enum</param>
        /// <returns>Tipo convertido</returns>
        public static String ConverterTiposLiberacao(TiposLiberacao pTipo)
        {
            switch (pTipo)
            {
                case TiposLiberacao.Adicional: return "A";
                case TiposLiberacao.Obrigatorio: return "O";
                case TiposLiberacao.Padrao: return "P";
            }
            return string.Empty;
        }


        /// <summary>
        /// Converte o tipo de validação de risco máximo em Enumerador
        /// </summary>
        /// <param name="pTipo">Tipo do campo ValidaRiscoMaximo no banco</param>
        /// <returns>Enumerador TipoValidaRiscoMaximo</returns>
        public static TipoValidaRiscoMaximo ConverterTipoValidaRiscoMaximo(String pTipo)
        {
            // "A" means Ambos here, as it does in ConverterTiposConsistenciaIdade, but it means
            // Aprovado in ConverterTipoStatusRegra.
            switch(pTipo)
            {
                case "C": return TipoValidaRiscoMaximo.Cadastro;
                case "E": return TipoValidaRiscoMaximo.Esteira;
                case "A": return TipoValidaRiscoMaximo.Ambos;
            }

            return TipoValidaRiscoMaximo.NaoDefinido;
        }


        /// <summary>
        /// Converte o tipo de validação de risco máximo de Enumerador para String (banco)
        /// </summary>
        /// <param name="pTipo">Enumerador TipoValidaRiscoMaximo</param>
        /// <returns>Tipo do campo ValidaRiscoMaximo no banco</returns>
        public static String ConverterTipoValidaRiscoMaximo(TipoValidaRiscoMaximo pTipo)
        {
            switch (pTipo)
            {
                case TipoValidaRiscoMaximo.Cadastro: return "C";
                case TipoValidaRiscoMaximo.Esteira: return "E";
                case TipoValidaRiscoMaximo.Ambos: return "A";
            }

            return string.Empty;
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de liberacao convertido para botar na camada de entrada
        /// </summary>
        /// <param name="pTipo">Tipo da Liberação String</param>
        /// <returns>Tipo convertido</returns>
        public static TiposLiberacao ConverterTipoLiberacaoDescricao(String pTipo)
        {
            // This matches the member names spelled out, with no accents and an exact case.
            // "padrao" or "Padrão" gives NaoDefinido, and so do the one-letter codes read by
            // ConverterTiposLiberacao.
            switch (pTipo)
            {
                case "Adicional": return TiposLiberacao.Adicional;
                case "Obrigatorio": return TiposLiberacao.Obrigatorio;
                case "Padrao": return TiposLiberacao.Padrao;
            }
            return TiposLiberacao.NaoDefinido;
        }


        /// <summary>
        /// Metodo estático para verificar o tipo de liberacao convertido para botar na camada de entrada
        /// </summary>
        /// <param name="pTipo">Tipo da Liberação Enum</param>
        /// <returns>Tipo convertido</returns>
        public static String ConverterTipoLiberacaoDescricao(TiposLiberacao pTipo)
        {
            switch (pTipo)
            {
                case TiposLiberacao.Adicional: return "Adicional";
                case TiposLiberacao.Obrigatorio: return "Obrigatorio";
                case TiposLiberacao.Padrao: return "Padrao";
            }
            // Unmapped members give the text "NaoDefinido" instead of string.Empty. The string
            // overload has no case for that text and falls through to NaoDefinido, so the pair
            // still round-trips.
            return "NaoDefinido";
        }
        #endregion
    }
}
