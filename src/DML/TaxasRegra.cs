/*
 * Holds a table's rate rules as a list of TaxaRegra, plus list-wide settings, and answers
 * questions across all of them. Lookups scan the rules in list order and return the index of the
 * first rule whose installment ranges contain a given count, or whose rate ranges contain a given
 * rate, with -1 when none does. Some overloads also give, through an out parameter, the matching
 * position inside that rule's ranges. Other methods find the smallest and largest configured
 * installment, the largest rate, the smallest allowed count for a request, and duplicate rates
 * within a rule.
 */
using System;

namespace TELVOVIO.CalcOper.DML
{
    [Serializable()]
    public class TaxasRegra : System.Collections.Generic.List<TaxaRegra>
    {
        /// <summary>
        /// These settings are stored for callers; none of the methods below reads them.
        /// </summary>
        private double taxaPadrao;
        private double taxaVisualizacao;
        private bool taxaContemIoc;
        private string faixaParcelas;
        private FaixasValidade faixasValidade;

        public double TaxaPadrao
        {
            get
            {
                return taxaPadrao;
            }
            set
            {
                taxaPadrao = value;
            }
        }

        public double TaxaVisualizacao
        {
            get
            {
                return taxaVisualizacao;
            }
            set
            {
                taxaVisualizacao = value;
            }
        }

        public bool TaxaContemIoc
        {
            get
            {
                return taxaContemIoc;
            }
            set
            {
                taxaContemIoc = value;
            }
        }

        public string FaixaParcelas
        {
            get
            {
                return faixaParcelas;
            }
            set
            {
                faixaParcelas = value;
            }
        }

        public FaixasValidade FaixasValidade
        {
            get
            {
                // Created on first read, so callers can add entries to FaixasValidade without a
                // null check.
                if (faixasValidade == null)
                {
                    faixasValidade = new FaixasValidade();
                }
                return faixasValidade;
            }
            set
            {
                faixasValidade = value;
            }
        }

        /// <summary>
        /// A rule covers the count when its FaixaParcela lookup returns an index above -1; an empty
        /// list gives -1.
        /// </summary>
        public int RetornarIndiceFaixa(int pParcela)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].FaixaParcela.RetornarIndiceParcela(pParcela) > -1)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The out value is the range index inside the returned rule, and both results are -1 when
        /// no rule matches, including for an empty list.
        /// </summary>
        public int RetornarIndiceFaixa(int pParcela, out int pIndiceFaixaParcelas)
        {
            for (int i = 0; i < this.Count; i++)
            {
                pIndiceFaixaParcelas = this[i].FaixaParcela.RetornarIndiceParcela(pParcela);
                if (pIndiceFaixaParcelas > -1)
                {
                    return i;
                }
            }
            pIndiceFaixaParcelas = -1;
            return -1;
        }

        /// <summary>
        /// Skips the rule at pIndiceFaixaParcelas and returns the first other rule that also covers
        /// pParcela; for example, if rules 0 and 1 both match 11, ParcelaJaInformada(11, 1) returns
        /// 0 and ParcelaJaInformada(11, 0) returns 1.
        /// </summary>
        public int ParcelaJaInformada(int pParcela, int pIndiceFaixaParcelas)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (pIndiceFaixaParcelas != i && this[i].FaixaParcela.RetornarIndiceParcela(pParcela) > -1)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Searches FaixaTaxas only; the VendaGarantida ranges are not searched by this overload.
        /// </summary>
        public int RetornarIndiceFaixa(double pTaxa)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].FaixaTaxas.RetornarIndiceTaxa(pTaxa) > -1)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Retorna o indice da faixa de taxa, primeiro procura o indice da parcela e em seguida o indice da taxa dentro da faixa parcela encontrada
        /// </summary>
        /// <param name="pQtdParcelas">Qtd de Parcelas desejada</param>
        /// <param name="pTaxa">Taxa</param>
        /// <returns>-1 se não encontrar</returns>
        public int RetornarIndiceFaixa(int pQtdParcelas, double pTaxa)
        {
            // Only the first rule covering the count is tested against the rate; if its rate
            // ranges miss pTaxa, the result is -1 even when a later rule covers both.
            int indFaixa = RetornarIndiceFaixa(pQtdParcelas);
            if (indFaixa > -1 && this[indFaixa].FaixaTaxas.RetornarIndiceTaxa(pTaxa) > -1)
            {
                return indFaixa;
            }
            return -1;
        }

        /// <summary>
        /// Same scan as the single-argument rate overload, with the out value giving the matching
        /// rate range inside the returned rule, or -1.
        /// </summary>
        public int RetornarIndiceFaixa(double pTaxa, out int pIndiceFaixaTaxa)
        {
            for (int i = 0; i < this.Count; i++)
            {
                pIndiceFaixaTaxa = this[i].FaixaTaxas.RetornarIndiceTaxa(pTaxa);
                if (pIndiceFaixaTaxa > -1)
                {
                    return i;
                }
            }
            pIndiceFaixaTaxa = -1;
            return -1;
        }

        /// <summary>
        /// Retorna a maior parcela em que a faixa esta configurada.
        /// </summary>
        /// <returns>Retorna a maior parcela em que a faixa esta configurada, zero caso esteja vazio.</returns>
        public int RetornarMaiorParcela()
        {
            int maiorParcela = 0;

            for (int i = 0; i < this.Count; i++)
            {
                // Rules without installment ranges are skipped; for the rest, the Final of the
                // range picked by RetornarIndiceMaiorParcela is compared, so picked ranges ending
                // at 12 and 48 give 48, and no ranges give 0.
                if (this[i].FaixaParcela.Count > 0)
                {
                    int indMaiorParc = this[i].FaixaParcela.RetornarIndiceMaiorParcela();
                    if (maiorParcela < this[i].FaixaParcela[indMaiorParc].Final)
                    {
                        maiorParcela = this[i].FaixaParcela[indMaiorParc].Final;
                    }
                }
            }

            return maiorParcela;
        }

        /// <summary>
        /// Retorna a menor parcela em que a faixa esta configurada.
        /// </summary>
        /// <returns>Retorna a menor parcela em que a faixa esta configurada, um caso esteja vazio.</returns>
        public int RetornarMenorParcela()
        {
            int menorParcela = 1, indMenorParc;
            // The flag lets the first Inicial found replace the starting 1, so a smallest value
            // above 1 can be returned; lowest Inicial values of 6 and 3 give 3, and no ranges give
            // 1.
            bool iniciandoMenorParcela = true;

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].FaixaParcela.Count > 0)
                {
                    indMenorParc = this[i].FaixaParcela.RetornarIndiceMenorParcela();
                    // A rule whose smallest-range lookup returns -1 adds no candidate.
                    if (indMenorParc != -1)
                    {
                        if (iniciandoMenorParcela)
                        {
                            menorParcela = this[i].FaixaParcela[indMenorParc].Inicial;
                            iniciandoMenorParcela = false;
                        }

                        if (menorParcela > this[i].FaixaParcela[indMenorParc].Inicial)
                        {
                            menorParcela = this[i].FaixaParcela[indMenorParc].Inicial;
                        }
                    }
                }
            }

            return menorParcela;
        }

        public bool VerificarExistenciaTaxaDuplicada()
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Each rule's FaixaTaxas is checked on its own, so the same rate appearing in two
                // different rules is not reported.
                if (this[i].FaixaTaxas.VerificarExistenciaTaxaDuplicada())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same two-step match as RetornarIndiceFaixa(int, double), except that the rate is tested
        /// against FaixaTaxasVendaGarantida.
        /// </summary>
        public int RetornarIndiceFaixaVendaGarantida(int pQtdParcelas, double pTaxa)
        {
            int indFaixa = RetornarIndiceFaixa(pQtdParcelas);
            if (indFaixa > -1 && this[indFaixa].FaixaTaxasVendaGarantida.RetornarIndiceTaxa(pTaxa) > -1)
            {
                return indFaixa;
            }
            return -1;
        }

        /// <summary>
        /// Verifica se uma determinada quantidade de parcelas é permitida, caso não seja, retorna a menor quantidade de parcelas possível.
        /// </summary>
        /// <param name="pQtdParcela">Quantidade de parcelas (referência para busca)</param>
        /// <returns>-1 caso não tenha menor parcela possível, outro valor caso tenha</returns>
        public int RetornarQtdMinimaParcelaPossivel(int pQtdParcela)
        {
            int menorParcela = -1;
            int valorTmp;

            // Ranges from every rule are gathered into one collection of the same FaixaParcela
            // objects; only their Inicial and Final are read.
            FaixaParcelas fp = new FaixaParcelas();
            foreach (TaxaRegra t in this)
            {
                foreach (FaixaParcela f in t.FaixaParcela)
                {
                    fp.Add(f);
                }
            }

            for (int i = 0; i < fp.Count; i++)
            {
                // Each range offers a candidate: its Inicial when the request is below it, the
                // request itself when inside it, and nothing when above it. With ranges 6 to 12
                // and 24 to 24, a request of 18 gives only 24; a request of 8 gives 8 and 24, so 8
                // is kept; a request of 30 gives -1.
                valorTmp = -1;
                // A single-value range, such as 12 to 12, contributes when pQtdParcela is below it
                // or equal to it.
                if (fp[i].Inicial == fp[i].Final)
                {
                    if (pQtdParcela <= fp[i].Inicial)
                    {
                        valorTmp = fp[i].Inicial;
                    }
                }
                else if (pQtdParcela < fp[i].Inicial)
                {
                    valorTmp = fp[i].Inicial;
                }
                else if (pQtdParcela >= fp[i].Inicial && pQtdParcela <= fp[i].Final)
                {
                    valorTmp = pQtdParcela;
                }
                // The smallest candidate over all ranges is kept, with -1 meaning no candidate has
                // been found yet.
                if (valorTmp > -1)
                {
                    if (menorParcela == -1)
                    {
                        menorParcela = valorTmp;
                    }
                    else if (valorTmp < menorParcela)
                    {
                        menorParcela = valorTmp;
                    }
                }
            }

            return menorParcela;
        }

        /// <summary>
        /// Starts from 0, so having no ranges, or only Final values of zero or below, gives 0;
        /// FaixaTaxasVendaGarantida is not read.
        /// </summary>
        public double RetornarMaiorTaxa()
        {
            double maiorTaxa = 0;

            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].FaixaTaxas.Count > 0)
                {
                    for (int w = 0; w < this[i].FaixaTaxas.Count; w++)
                    {
                        if (maiorTaxa < this[i].FaixaTaxas[w].Final)
                        {
                            maiorTaxa = this[i].FaixaTaxas[w].Final;
                        }
                    }
                }
            }

            return maiorTaxa;
        }
    }
}
