using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.BLL
{
    public class BoIOCCompl365
    {
        #region Variáveis locais

        /// <summary>
        /// Snapshot of the last CalcularIOCPrincipalTotal run. ObterResultadoIocComplCalculo reads
        /// these arrays and scalars, so they stay empty until that method has run at least once.
        /// </summary>
        double[]   vtParcCalc;
        double[]   vtPrincParcCalc;
        double[]   vtJurosParcCalc;
        double[]   vtIocParcCalc;
        DateTime[] vtDtVctoCalc;
        DateTime   databaseCalc;
        int        qtdParcCalc;
		double 	   txJurosCLCalc;
		double 	   txJurosAPCalc;
		double 	   vlrParcCalc;
		double 	   vlrSolCalc;
		double 	   vlrPrincParcRenegCalc;
        double     vlrPrincTotal;
        double     vlrOpczCalc;

        /// <summary>
        /// Filled through Adicionar or AtribuirOperacoes. CalcularIOCPrincipalTotal and
        /// ObterValorIOC dereference it without a null check, so one of those two must be called
        /// first.
        /// </summary>
        OperacoesOriginaisRenegociacao operacoes;

        private double taxaJuros;
        private TipoIOC tipoIOC;
        private TipoPessoa tipoPessoa;

        private double valorIocPrincipalTotal;
        private Dictionary<string, Dictionary<int, int>> prazos;
        private Dictionary<string, Dictionary<int, double>> valoresIocPrazo;
        private Dictionary<string, Dictionary<int, double>> valoresIoc365;
        private Dictionary<string, Dictionary<int, double>> valoresPrincipais;

        #endregion

        #region Propriedades

        /// <summary>
        /// Taxa de Juros do contrato de liberação.
        /// </summary>
        public double TaxaJuros
        {
            get { return this.taxaJuros; }
            set { this.taxaJuros = value; }
        }

        /// <summary>
        /// Tipo IOC a ser considerado nos cálculos.
        /// </summary>
        public TipoIOC TipoIOC
        {
            get { return this.tipoIOC; }
            set { this.tipoIOC = value; }
        }

        /// <summary>
        /// Tipo pessoa do cliente.
        /// </summary>
        public TipoPessoa TipoPessoa
        {
            get { return this.tipoPessoa; }
            set { this.tipoPessoa = value; }
        }

        /// <summary>
        /// Informações dos prazos (em dias) entre o dia base e a parcela das operações originais do 
        /// exercício para o calculo do IOC Complementar limitado a 365 dias.  
        /// </summary>
        public Dictionary<string, Dictionary<int, int>> Prazos
        {
            get
            {
                // Lazily created so callers never see null before CalcularIOCComplementar runs.
                // That method replaces the dictionary, so references taken earlier go stale.
                if (this.prazos == null)
                { this.prazos = new Dictionary<string, Dictionary<int, int>>(); }

                return this.prazos;
            }
        }

        /// <summary>
        /// Informações dos valores de IOC (por parcela) das operações originais do exercício calculado com base 
        /// na data de vencimento das parcelas para o calculo do IOC Complementar limitado a 365 dias.  
        /// </summary>
        public Dictionary<string, Dictionary<int, double>> ValoresIocPrazo
        {
            get
            {
                if (this.valoresIocPrazo == null)
                { this.valoresIocPrazo = new Dictionary<string, Dictionary<int, double>>(); }

                return this.valoresIocPrazo;
            }
        }

        /// <summary>
        /// Informações dos valores de IOC (por parcela) das operações originais do exercício calculado com base 
        /// na data = (data atual + 365 dias) das parcelas para o calculo do IOC Complementar limitado a 365 dias.  
        /// </summary>
        public Dictionary<string, Dictionary<int, double>> ValoresIoc365
        {
            get
            {
                if (this.valoresIoc365 == null)
                { this.valoresIoc365 = new Dictionary<string, Dictionary<int, double>>(); }

                return this.valoresIoc365;
            }
        }

        /// <summary>
        /// Informações dos valores principal das parcelas das operações consideradas para
        /// calculo do IOC complementar 365
        /// </summary>
        public Dictionary<string, Dictionary<int, double>> ValoresPrincipais
        {
            get
            {
                if (this.valoresPrincipais == null)
                { this.valoresPrincipais = new Dictionary<string, Dictionary<int, double>>(); }

                return this.valoresPrincipais;
            }
        } 

        #endregion

        #region Métodos

        /// <summary>
        /// Adiciona as informações de parcelas da operação original ao objeto principal (OperacaoOriginalRenegociacao)
        /// para calculo do IOC Complementar 365. 
        /// </summary>
        /// <param name="pNumeroOperacao">Número da operação original.</param>
        /// <param name="pDatabase">Data da Base.</param>
        /// <param name="pNumeroParcela">Número da parcela da operação.</param>
        /// <param name="pDataVencimento">Data do vencimento da parcela.</param>
        /// <param name="pValorParcela">Valor da parcela.</param>
        /// <param name="pValorPrincipal">valor principal da parcela.</param>
        public void Adicionar(string pNumeroOperacao, DateTime pDatabase, int pNumeroParcela, DateTime pDataVencimento,
                               double pValorParcela, double pValorPrincipal)
        {
            if (this.operacoes == null)
            { this.operacoes = new OperacoesOriginaisRenegociacao(); }

            // Upsert keyed by operation number, then installment number. A repeated pair
            // overwrites the stored installment instead of adding a duplicate.
            int posOperacao = operacoes.Localizar(pNumeroOperacao);
            int posParcela;
            ParcelaOriginalRenegociacao parcela;

            if (posOperacao > -1)
            {
                posParcela = operacoes[posOperacao].Parcelas.Localizar(pNumeroParcela);
                // The base date is overwritten on every call, so the last installment added
                // decides the base date of the whole operation.
                operacoes[posOperacao].Database = pDatabase;
                parcela = posParcela > -1 ?  operacoes[posOperacao].Parcelas[posParcela] : new ParcelaOriginalRenegociacao();
                parcela.NumeroParcela = pNumeroParcela;
                parcela.DataVencimento = pDataVencimento;
                parcela.ValorParcela = pValorParcela;
                parcela.ValorPrincipal = pValorPrincipal;
                
                if (posParcela > -1)
                { operacoes[posOperacao].Parcelas[posParcela] = parcela; }
                else
                { operacoes[posOperacao].Parcelas.Add(parcela); }
            }
            else
            {
               OperacaoOriginalRenegociacao operacaoAdd = new OperacaoOriginalRenegociacao() ;
               ParcelaOriginalRenegociacao parcelaAdd = new ParcelaOriginalRenegociacao();

               operacaoAdd.NumeroOperacao = pNumeroOperacao;
               operacaoAdd.Database = pDatabase;
               parcelaAdd.NumeroParcela = pNumeroParcela;
               parcelaAdd.DataVencimento = pDataVencimento;
               parcelaAdd.ValorParcela = pValorParcela;
               parcelaAdd.ValorPrincipal = pValorPrincipal ;
               operacaoAdd.Parcelas.Add(parcelaAdd);
               operacoes.Add(operacaoAdd);
            }
        }

        /// <summary>
        /// Verifica se a parcela de uma operação da exposição atende aos pré-requisitos necessários que ela
        /// seja considerada no calculo do IOC Complementar de 365 dias.
        /// </summary>
        /// <param name="pDatabase">Data da Base.</param>
        /// <param name="pDataVencimento">Data do vencimento da parcela.</param>
        /// <param name="pPrazo">Prazo entre a data do vencimento </param>
        /// <returns>
        /// true = Atende aos critérios para calcular IOC Compl 365
        /// false = Não atende aos critérios para calcular IOC Compl 365
        /// </returns>
        private bool ValidarPrazoIocCompl365(DateTime pDatabase, DateTime pDataVencimento, out int pPrazo)
        {
            TimeSpan diff = pDataVencimento - pDatabase;

            pPrazo = diff.Days;

            // Only installments due strictly within the year qualify. Example: base date plus 1 to
            // 364 days passes, while the same day, past dates and 365 or more days are excluded.
            return ((diff.Days < 365) && (diff.Days > 0));
        }

        /// <summary>
        /// Calcular o IOC Complementar de 365 dias.
        /// </summary>
        /// <remarks>
        /// Esta rotina deve ser chamada antes de informar os novos valores de parcelas, 
        /// pois, a mesma acessará as parcelas novas informando o vencimento acrescido de 365 dias.
        /// A última linha de codigo deste loop está disponibilizando as informações para serem 
        /// executadas posteriormente em testes automáticos.
        /// </remarks>
        public void CalcularIOCComplementar()
        {
            // Returning early leaves the result dictionaries exactly as the previous run left
            // them.
            if (this.operacoes == null || operacoes.Count == 0)
            { return; }

            BoCalcProp metodosCalculoProp = new BoCalcProp();

            // Recreated on each run so repeated calls do not throw on duplicate keys in the Add
            // calls below.
            prazos = new Dictionary<string, Dictionary<int, int>>();
            valoresIocPrazo = new Dictionary<string, Dictionary<int, double>>();
            valoresIoc365 = new Dictionary<string, Dictionary<int, double>>();
            valoresPrincipais = new Dictionary<string, Dictionary<int, double>>();

            for (int cont = 0; cont < operacoes.Count; cont++)
            {
                double valorPrincipalCalcIoc = 0;
                Parcelas parcelasCalcIoc = new Parcelas();
                double valorIocAnterior = 0;
                double valorIocNovo365 = 0;

                for (int contParcela = 0; contParcela < operacoes[cont].Parcelas.Count; contParcela++)
                {
                    int prazo = -1;
                    if (ValidarPrazoIocCompl365(operacoes[cont].Database,
                                                    operacoes[cont].Parcelas[contParcela].DataVencimento,
                                                    out prazo))
                    {
                        // Preenchendo os valores que serão passados em parametros para o calculo do IOC (nova rotina)
                        Parcela parcelaOpAntiga = new Parcela();
                        parcelaOpAntiga.Numero = operacoes[cont].Parcelas[contParcela].NumeroParcela;
                        parcelaOpAntiga.PrincipalParcela = operacoes[cont].Parcelas[contParcela].ValorPrincipal;
                        parcelaOpAntiga.ValorParcela = operacoes[cont].Parcelas[contParcela].ValorParcela;
                        parcelaOpAntiga.DataVencimento = operacoes[cont].Parcelas[contParcela].DataVencimento;
                        valorPrincipalCalcIoc = valorPrincipalCalcIoc + operacoes[cont].Parcelas[contParcela].ValorPrincipal;
                        parcelasCalcIoc.Add(parcelaOpAntiga);


                        if (!prazos.ContainsKey(operacoes[cont].NumeroOperacao))
                        { prazos.Add(operacoes[cont].NumeroOperacao, new Dictionary<int, int>()); }
                        // Add throws if an operation contains the same installment number twice
                        // among its qualifying installments.
                        prazos[operacoes[cont].NumeroOperacao].Add(operacoes[cont].Parcelas[contParcela].NumeroParcela, prazo);
                    }

                    // salvando os valores dos principais de cada uma das parcelas da operação
                    if (valoresPrincipais.ContainsKey(operacoes[cont].NumeroOperacao))
                    {
                        if (!valoresPrincipais[operacoes[cont].NumeroOperacao].ContainsKey(operacoes[cont].Parcelas[contParcela].NumeroParcela))
                        { valoresPrincipais[operacoes[cont].NumeroOperacao].Add(operacoes[cont].Parcelas[contParcela].NumeroParcela, operacoes[cont].Parcelas[contParcela].ValorPrincipal); }
                    }
                    else
                    {
                        valoresPrincipais.Add(operacoes[cont].NumeroOperacao, new Dictionary<int, double>());
                        valoresPrincipais[operacoes[cont].NumeroOperacao].Add(operacoes[cont].Parcelas[contParcela].NumeroParcela, operacoes[cont].Parcelas[contParcela].ValorPrincipal);
                    }
                }
                // With no installment inside the window there is no complementary tax, and the
                // operation gets no entry in valoresIocPrazo or valoresIoc365.
                if (parcelasCalcIoc.Count == 0)
                {
                    operacoes[cont].ValorIocComplementar365 = 0;
                    continue;
                }

                // First pass uses the real due dates. It must run before the due dates are moved
                // to the one-year date below, because both passes share the same Parcela objects.
                Dictionary<int, double> retornoCalcIOC = metodosCalculoProp.CalcularIOCParcelas(
                                                            parcelasCalcIoc,
                                                            this.tipoIOC,
                                                            this.tipoPessoa,
                                                            operacoes[cont].Database,
                                                            valorPrincipalCalcIoc,
                                                            this.taxaJuros,
                                                            0,
                                                            0);

                // Alterando os vencimentos das parcelas par SubDatabase + 365 dias
                for (int contParcela = 0; contParcela < parcelasCalcIoc.Count; contParcela++)
                {
                    // Every qualifying installment is recalculated as if due exactly 365 days
                    // after the base date, the cap for the tax period.
                    parcelasCalcIoc[contParcela].DataVencimento = operacoes[cont].Database.AddDays(365);
                }

                Dictionary<int, double> retornoCalcIoc365 = metodosCalculoProp.CalcularIOCParcelas(
                                                             parcelasCalcIoc,
                                                             this.tipoIOC,
                                                             this.tipoPessoa,
                                                             operacoes[cont].Database,
                                                             valorPrincipalCalcIoc,
                                                             this.taxaJuros,
                                                             0,
                                                             0);

                foreach (KeyValuePair<int, double> par in retornoCalcIOC)
                { valorIocAnterior += par.Value; }

                foreach (KeyValuePair<int, double> par in retornoCalcIoc365)
                { valorIocNovo365 += par.Value; }

                // Tax at 365 days minus tax at the original dates. Example: 12.40 at one year
                // against 3.10 at the original dates gives 9.30.
                operacoes[cont].ValorIocComplementar365 = valorIocNovo365 - valorIocAnterior;
                // Throws if two operations share a number. Adicionar merges operations by number,
                // but a list given through AtribuirOperacoes may not.
                valoresIocPrazo.Add(operacoes[cont].NumeroOperacao, retornoCalcIOC);
                valoresIoc365.Add(operacoes[cont].NumeroOperacao, retornoCalcIoc365);
            }
        }

        /// <summary>
        /// Calcula o valor de IOC do valor principal total necessário na liberação total apurado na simulação de renegociação.
        /// </summary>
        /// <param name="pValorPrincipalTotal">Valor principal da necessidade de liberação total.</param>
        /// <param name="pObjCalculo">Objeto referente ao cálculo de proposta.</param>
        public void CalcularIOCPrincipalTotal(double pValorPrincipalTotal, Calc.CalcOper pObjCalculo)
        {
            // The caller's calculation object is borrowed. These five values are saved and
            // restored at the end.
            double vlrSol = pObjCalculo.VlrSol;
            double vlrParc = pObjCalculo.VlrParc;
            double prIsentoIoc = pObjCalculo.IOC.PrIsentoIoc;
            double prIsentoIocAdic = pObjCalculo.IOC.PrIsentoIocAdic;
            double txJurosCL = pObjCalculo.TxJurosCL;

            double vlrPrincParcReneg = this.operacoes.SomarValorPrincipalParcelas();

            // Only the new money is financed. Example: a total of 10000 with 6000 of renegotiated
            // principal is calculated as a 4000 request.
            pObjCalculo.VlrSol = pValorPrincipalTotal - vlrPrincParcReneg;
            pObjCalculo.VlrParc = 0;
            // Exemptions are zeroed so the new principal is taxed in full.
            pObjCalculo.IOC.PrIsentoIoc = 0;
            pObjCalculo.IOC.PrIsentoIocAdic = 0;
            pObjCalculo.TxJurosCL = this.taxaJuros;

            // Calcula operação nova.
            pObjCalculo.Calcular();

            valorIocPrincipalTotal = pObjCalculo.IOC.ValorCalculado;

            // Copies are taken before the restore below, so the snapshot reflects the
            // new-principal calculation, not the caller's setup.
            vtParcCalc = pObjCalculo.VtVlrParc;
            vtPrincParcCalc = pObjCalculo.VtVlrPrincParc;
            vtJurosParcCalc = pObjCalculo.VtVlrJurParc;
            vtIocParcCalc = pObjCalculo.IOC.VtIoc;
            vtDtVctoCalc = pObjCalculo.VtDtVcto;
            databaseCalc = pObjCalculo.DtBase;
            qtdParcCalc = pObjCalculo.QtdParc;
            txJurosCLCalc = pObjCalculo.TxJurosCL;
            txJurosAPCalc = pObjCalculo.TxJurosAP;
            vlrParcCalc = pObjCalculo.VlrParc;
            vlrSolCalc = pObjCalculo.VlrSol;
            vlrPrincParcRenegCalc = vlrPrincParcReneg;
            vlrOpczCalc = pObjCalculo.VlrOpcz; 
            vlrPrincTotal = pValorPrincipalTotal;

            pObjCalculo.VlrSol = vlrSol;
            pObjCalculo.VlrParc = vlrParc;
            pObjCalculo.IOC.PrIsentoIoc = prIsentoIoc;
            pObjCalculo.IOC.PrIsentoIocAdic = prIsentoIocAdic;
            pObjCalculo.TxJurosCL = txJurosCL;
        }

        /// <summary>
        /// Retorna o valor de IOC complementar.
        /// </summary>
        /// <returns>Valor do IOC Complementar.</returns>
        public double ObterValorIOC() 
        {
            // Total complementary tax is the 365-day extra on the original operations plus the tax
            // on the new principal.
            return this.operacoes.SomarIocComplementar365() + this.valorIocPrincipalTotal;
        }

        /// <summary>
        /// Atribui o objeto de operações originais do exercício.
        /// </summary>
        /// <param name="pOperacoes">Objeto operações.</param>
        public void AtribuirOperacoes(OperacoesOriginaisRenegociacao pOperacoes)
        {
            this.operacoes = pOperacoes;
        }

        /// <summary>
        /// Retorna o objeto de operações originais do exercício.
        /// </summary>
        /// <returns>Objeto operações.</returns>
        public OperacoesOriginaisRenegociacao RetornarOperacoes()
        {
            return this.operacoes;
        }

        /// <summary>
        /// Retorna o objeto com o resultado do cálculo.
        /// </summary>
        /// <returns>Objeto com o resultado do cálculo.</returns>
        public IOCComplementarCalc ObterResultadoIocComplCalculo()
        {
            IOCComplementarCalc iocCompl = new IOCComplementarCalc();

            // Returns an empty result when CalcularIOCPrincipalTotal has never produced
            // installments.
            if (qtdParcCalc > 0)
            {
                iocCompl.Database = databaseCalc;
                for (int cont = 0; cont < qtdParcCalc; cont++)
                {
                    // The installment value passed is the single vlrParcCalc for every
                    // installment, and the term is counted in days from the calculation base date.
                    iocCompl.Parcelas.Add(new Parcela(cont + 1,
                                                           vtIocParcCalc[cont],
                                                           vtDtVctoCalc[cont],
                                                           (vtDtVctoCalc[cont]).Subtract(this.databaseCalc).Days,
                                                           vtPrincParcCalc[cont],
                                                           vtJurosParcCalc[cont],
                                                           vlrParcCalc,
                                                           DateTime.MinValue,
                                                           vtDtVctoCalc[cont],
                                                           TipoParcela.Calculada));
                }
                iocCompl.TaxaJurosAP = txJurosAPCalc;
                iocCompl.TaxaJurosCL = txJurosCLCalc;
                iocCompl.ValorSolicitado = vlrSolCalc;
                iocCompl.ValorPrincipalParcReneg = vlrPrincParcRenegCalc;
                iocCompl.ValorPrincipalTotal = vlrPrincTotal;
                iocCompl.ValorIocCalc = this.valorIocPrincipalTotal;
            }

            return iocCompl;
        } 

        #endregion
    }
}
