using System;
using System.Collections.Generic;
using TELVOVIO.Util;

namespace TELVOVIO.Calc
{
    /// <summary>
    /// Cálculo da operação (proposta): dados de entrada, modos do cálculo, despesas, IOC,
    /// comissões e liberações; Calcular preenche parcelas, valores e taxas.
    /// Os vetores por parcela são dimensionados ao atribuir QtdParc.
    /// </summary>
    public class CalcOper : IDadosCalc
    {
        #region Campos

        private DateTime dtBase;
        private DateTime dt1Vcto;
        private DateTime dtUVcto;
        private int qtdParc;
        private double vlrSol;
        private double vlrParc;
        private double vlrOpcz;
        private double vlrBruto;
        private double vlrLiq;
        private double vrlRefinanciamento;
        private double txJurosCL;
        private double txJurosAP;
        private double txJurosCET;
        private double txJurosNominal;
        private DateTime[] vtDtVcto = new DateTime[0];
        private double[] vtVlrParc = new double[0];
        private double[] vtVlrPrincParc = new double[0];
        private double[] vtVlrJurParc = new double[0];
        private ClBaseClcJr baseClcCET = ClBaseClcJr.Base360;
        private RegParamVcto paramVcto = new RegParamVcto();
        private FormaDaExecucaoDoCalculo tpCalculo = new FormaDaExecucaoDoCalculo();
        private Juros tpJr = new Juros();
        private ParamPrice price = new ParamPrice();
        private DespesaIOC ioc;
        private Despesa tac;
        private Despesa cpmf;
        private List<IDespesa> despesa = new List<IDespesa>();
        private Despesa comissao;
        private Liberacao[] liberacoes = new Liberacao[0];
        private double vlrBaseComissaoTxDef;
        private double[] valorLiberacoesComissaoTxDef = new double[0];
        private bool fluxoInformado;

        #endregion

        #region Construtores

        public CalcOper()
        {
            ioc = new DespesaIOC(this);
            tac = new Despesa(this, Debita.Nao_Debita, Financia.Nao_Financia);
            cpmf = new Despesa(this, Debita.Nao_Debita, Financia.Nao_Financia);
            comissao = new Despesa(this, Debita.Nao_Debita, Financia.Nao_Financia);
        }

        #endregion

        #region Propriedades - entrada

        public DateTime DtBase { get { return dtBase; } set { dtBase = value; } }
        /// <summary>Primeiro vencimento (entrada; Calcular devolve o primeiro vencimento usado).</summary>
        public DateTime Dt1Vcto { get { return dt1Vcto; } set { dt1Vcto = value; } }

        /// <summary>Quantidade de parcelas; redimensiona os vetores por parcela (e o do IOC).</summary>
        public int QtdParc
        {
            get { return qtdParc; }
            set
            {
                qtdParc = value;
                fluxoInformado = false;
                int tamanho = Math.Max(value, 0);
                Array.Resize(ref vtDtVcto, tamanho);
                Array.Resize(ref vtVlrParc, tamanho);
                Array.Resize(ref vtVlrPrincParc, tamanho);
                Array.Resize(ref vtVlrJurParc, tamanho);
                ioc.DimensionarVtIoc(tamanho);
            }
        }

        /// <summary>Valor solicitado.</summary>
        public double VlrSol { get { return vlrSol; } set { vlrSol = value; } }
        /// <summary>Valor da parcela.</summary>
        public double VlrParc { get { return vlrParc; } set { vlrParc = value; } }
        /// <summary>Taxa de juros do cliente, % ao período.</summary>
        public double TxJurosCL { get { return txJurosCL; } set { txJurosCL = value; } }
        /// <summary>Parte refinanciada do valor liberado.</summary>
        public double VrlRefinanciamento { get { return vrlRefinanciamento; } set { vrlRefinanciamento = value; } }
        /// <summary>Vencimentos (informados antes de Calcular com vencimentos manuais).</summary>
        public DateTime[] VtDtVcto { get { return vtDtVcto; } set { vtDtVcto = value; } }
        /// <summary>Valores das parcelas (informados antes de Calcular no fluxo variável: atribuir o
        /// vetor marca o fluxo como informado até a próxima atribuição de QtdParc).</summary>
        public double[] VtVlrParc { get { return vtVlrParc; } set { vtVlrParc = value; fluxoInformado = true; } }
        public ClBaseClcJr BaseClcCET { get { return baseClcCET; } set { baseClcCET = value; } }
        public RegParamVcto ParamVcto { get { return paramVcto; } set { paramVcto = value; } }
        public FormaDaExecucaoDoCalculo TpCalculo { get { return tpCalculo; } }
        public Juros TpJr { get { return tpJr; } }
        public ParamPrice Price { get { return price; } }
        public DespesaIOC IOC { get { return ioc; } }
        public IDespesa TAC { get { return tac; } }
        public IDespesa CPMF { get { return cpmf; } }
        public List<IDespesa> Despesa { get { return despesa; } }
        public Despesa Comissao { get { return comissao; } }
        public Liberacao[] Liberacoes { get { return liberacoes; } set { liberacoes = value; } }
        public double VlrBaseComissaoTxDef { get { return vlrBaseComissaoTxDef; } set { vlrBaseComissaoTxDef = value; } }
        public double[] ValorLiberacoesComissaoTxDef { get { return valorLiberacoesComissaoTxDef; } set { valorLiberacoesComissaoTxDef = value; } }

        #endregion

        #region Propriedades - resultado

        public DateTime DtUVcto { get { return dtUVcto; } }
        /// <summary>Valor principal da operação.</summary>
        public double VlrOpcz { get { return vlrOpcz; } }
        public double VlrBruto { get { return vlrBruto; } }
        /// <summary>Valor líquido liberado.</summary>
        public double VlrLiq { get { return vlrLiq; } }
        public double TxJurosAP { get { return txJurosAP; } }
        public double TxJurosCET { get { return txJurosCET; } }
        public double TxJurosNominal { get { return txJurosNominal; } }
        public double[] VtVlrPrincParc { get { return vtVlrPrincParc; } }
        public double[] VtVlrJurParc { get { return vtVlrJurParc; } }

        #endregion

        #region Métodos

        /// <summary>
        /// Calcula a operação. A incógnita vem de TpCalculo: com TpVlrPr NormalCarencia (meta valor
        /// solicitado) o VlrSol sai das parcelas; com TpClcParc C (meta taxa) a taxa sai do VlrSol e
        /// das parcelas; nos demais modos sai a parcela, pelo fator Price quando informado (com
        /// PrSemIof ou liberado Generica o fator já contém o IOC, salvo o de valor fixo), senão pela taxa do cliente. Com
        /// fluxo variável informado as parcelas são dadas e a taxa é apurada; com o fator Price e
        /// taxa não Fixo, a taxa do cliente é a que o fator implica. Principal, despesas e IOC
        /// financiados formam um ponto fixo, resolvido por iteração. Taxas mensais em %, juros
        /// compostos em meses de 30 dias (Base360) ou 365/12 dias (Base365).
        /// </summary>
        public void Calcular()
        {
            int n = qtdParc;
            if (n <= 0)
                return;

            // Vencimentos: informados (Manual) ou gerados a partir do primeiro vencimento.
            if (paramVcto.TpVctos != RegParamVcto.ClVcto.Manual)
            {
                DateTime dt1 = dt1Vcto;
                Datas.L_ClcVctos(dtBase, paramVcto, n, ref dt1, out vtDtVcto);
            }
            dt1Vcto = vtDtVcto[0];
            dtUVcto = vtDtVcto[n - 1];

            bool metaSol = tpCalculo.TpVlrPr == ClTpValor.NormalCarencia;
            bool metaTaxa = !metaSol && tpCalculo.TpClcParc == ClParcela.C;
            bool parcelasDadas = metaSol || metaTaxa || (fluxoInformado &&
                (tpCalculo.TpClcParc == ClParcela.FluxoVariavel || tpCalculo.TpClcParc == ClParcela.CalcFLuxoVariavel || tpCalculo.TpClcParc == ClParcela.FluxoVariavelTIRS));
            // Fator Price informado (só nos modos Price); com PrSemIof ou liberado Generica ele já contém o IOC,
            // salvo o IOC de valor fixo, que o fator não contém.
            bool usaPrice = price.price > 0 && !metaTaxa;
            bool priceComIoc = (tpCalculo.TpVlrPr == ClTpValor.PrSemIof || tpCalculo.TpClcLib == ClLiberado.Generica) && ioc.TpIoc != ClIoc.ClValorFixo;
            // Salvo com taxa Fixo, a taxa é a que o fator (ou o fluxo) implica sobre o principal.
            bool taxaApurada = (parcelasDadas && !metaSol) || (usaPrice && tpCalculo.TpClcTaxa != ClTaxa.Fixo);
            double baseDias = tpJr.BaseClc == ClBaseClcJr.Base365 ? 365 : 360;

            // Vetores novos a cada cálculo: quem guardou os anteriores (BoIOCCompl365) não os vê mudar.
            double[] parc = new double[n];
            double[] um = new double[n];
            for (int i = 0; i < n; i++)
            {
                parc[i] = fluxoInformado ? vtVlrParc[i] : vlrParc;
                um[i] = 1;
            }
            vtVlrParc = parc;
            vtVlrPrincParc = new double[n];
            vtVlrJurParc = new double[n];

            double taxa = txJurosCL;
            double valorIoc = 0, iocFin = 0;
            if (metaSol)
                vlrSol = usaPrice ? vlrParc / price.price : ValorPresente(parc, taxa, baseDias);
            vlrOpcz = vlrSol;
            vlrLiq = vlrSol;
            vlrBruto = parcelasDadas ? Soma(parc) : 0;

            for (int volta = 0; volta < 100; volta++)
            {
                double[] anterior = { vlrOpcz, vlrSol, vlrParc, valorIoc, vlrLiq, taxa };

                double financiado = 0, soDebitado = 0;
                for (int i = 0; i < despesa.Count; i++)
                {
                    despesa[i].Calcular();
                    if (despesa[i].Financiar == Financia.Financia)
                        financiado += despesa[i].ValorCalculado;
                    else if (despesa[i].Debitar == Debita.Debita)
                        soDebitado += despesa[i].ValorCalculado;
                }

                if (metaSol)
                {
                    vlrOpcz = usaPrice
                        ? Matemati.L_Round(vlrParc / price.price + (priceComIoc ? iocFin : 0), 2)
                        : Matemati.L_Round(ValorPresente(parc, taxa, baseDias), 2);
                    vlrSol = Matemati.L_Round(vlrOpcz - financiado - iocFin, 2);
                }
                else
                {
                    vlrOpcz = Matemati.L_Round(vlrSol + financiado + iocFin, 2);
                    if (!parcelasDadas)
                    {
                        vlrParc = usaPrice
                            ? Matemati.L_Round((vlrOpcz - (priceComIoc ? iocFin : 0)) * price.price, 2)
                            : Matemati.L_Round(vlrOpcz / ValorPresente(um, taxa, baseDias), 2);
                        for (int i = 0; i < n; i++)
                            parc[i] = vlrParc;
                    }
                }

                if (taxaApurada)
                    taxa = CalcIRR.L_Irr(TpJrSC.Composto, tpJr.FmJuros, vlrOpcz, dtBase, parc, vtDtVcto, 0, baseDias, CalcIRR.ClDUDC.C_Dc, "");

                Amortizar(taxa, baseDias);

                ioc[0].Calcular(dtBase, n, vlrOpcz, taxa, tpJr, vtDtVcto, parc, vtVlrPrincParc);
                valorIoc = ioc.ValorCalculado;
                iocFin = ioc.Financiar == Financia.Financia ? valorIoc : 0;

                vlrBruto = Soma(parc);
                vlrLiq = Matemati.L_Round(vlrSol - soDebitado - (iocFin == 0 && ioc.Debitar == Debita.Debita ? valorIoc : 0), 2);

                double[] atual = { vlrOpcz, vlrSol, vlrParc, valorIoc, vlrLiq, taxa };
                double diferenca = 0;
                for (int i = 0; i < atual.Length; i++)
                    diferenca += Math.Abs(atual[i] - anterior[i]);
                if (diferenca < 1e-7)
                    break;
            }

            // CET: o valor líquido das despesas e do IOC contra as parcelas; despesas isentas ficam de fora.
            double valorCet = vlrOpcz - valorIoc;
            for (int i = 0; i < despesa.Count; i++)
            {
                if (!despesa[i].Isentar)
                    valorCet -= despesa[i].ValorCalculado;
            }

            txJurosAP = CalcIRR.L_Irr(TpJrSC.Composto, tpJr.FmJuros, vlrOpcz, dtBase, parc, vtDtVcto, 0, baseDias, CalcIRR.ClDUDC.C_Dc, "");
            txJurosCET = CalcIRR.L_Irr(TpJrSC.Composto, tpJr.FmJuros, valorCet, dtBase, parc, vtDtVcto, 0, 360, CalcIRR.ClDUDC.C_Dc, "");
            txJurosNominal = taxa;
            if (metaTaxa || (taxaApurada && tpCalculo.TpClcTaxa != ClTaxa.Fixo))
                txJurosCL = taxa;

            // A última liberação recebe o que falta (ou sobra) para o valor líquido.
            if (liberacoes.Length > 0 && tpCalculo.TpClcLib != ClLiberado.ClDesconsidLib)
            {
                double resto = vlrLiq;
                for (int i = 0; i < liberacoes.Length - 1; i++)
                {
                    liberacoes[i].VlrLibLiq = liberacoes[i].VlrLib;
                    resto -= liberacoes[i].VlrLib;
                }
                liberacoes[liberacoes.Length - 1].VlrLibLiq = Matemati.L_Round(resto, 2);
            }

            comissao.Calcular();
        }

        /// <summary>
        /// Tabela Price: os juros de cada parcela correm sobre o saldo desde o vencimento anterior e o
        /// principal é o resto da parcela; a última parcela amortiza o saldo, de modo que os
        /// principais somam VlrOpcz.
        /// </summary>
        private void Amortizar(double pTaxa, double pBaseDias)
        {
            double saldo = vlrOpcz;
            DateTime inicio = dtBase;
            for (int i = 0; i < qtdParc; i++)
            {
                double meses = (vtDtVcto[i] - inicio).Days / (pBaseDias / 12);
                double juros = Matemati.L_Round(saldo * (Math.Pow(1 + pTaxa / 100, meses) - 1), 2);
                vtVlrPrincParc[i] = i == qtdParc - 1 ? saldo : Matemati.L_Round(vtVlrParc[i] - juros, 2);
                vtVlrJurParc[i] = Matemati.L_Round(vtVlrParc[i] - vtVlrPrincParc[i], 2);
                saldo = Matemati.L_Round(saldo - vtVlrPrincParc[i], 2);
                inicio = vtDtVcto[i];
            }
        }

        /// <summary>Valor presente das parcelas à taxa mensal pTaxa (%).</summary>
        private double ValorPresente(double[] pParcelas, double pTaxa, double pBaseDias)
        {
            return CalcIRR.L_Irr(TpJrSC.Composto, tpJr.FmJuros, 0, dtBase, pParcelas, vtDtVcto, pTaxa, pBaseDias, CalcIRR.ClDUDC.C_Dc, "");
        }

        private static double Soma(double[] pValores)
        {
            double soma = 0;
            for (int i = 0; i < pValores.Length; i++)
                soma += pValores[i];
            return soma;
        }

        #endregion
    }
}
