using TELVOVIO.CalcOper.DML;
using TELVOVIO.Util;
using System;
using System.Collections.Generic;

namespace TELVOVIO.CalcOper.BLL
{
	/// <summary>
	/// Classe que distribui os valores entre as liberações.
	/// </summary>
	internal class BoLiberacao
    {
        /// <summary>
        /// Distribui os valores entre as liberações de acordo com a soma total da necessidade de liberação.
        /// </summary>
        public void DistribuirValores(Liberacoes pLiberacoes, double pValorTotalLiberado, out bool pValorAjustado)
        {
            DistribuirValores(pLiberacoes, pValorTotalLiberado, null, out pValorAjustado);
        }

        /// <summary>
        /// Distribui os valores entre as liberações de acordo com a soma total da necessidade de liberação.
        /// </summary>
        public void DistribuirValores(Liberacoes pLiberacoes, double pValorTotalLiberado, Dictionary<int, 
                                      TipoLiberacaoRefinReneg> pTiposLiberacaoRefinReneg, out bool pValorAjustado)
        {
            // Reports whether any release value was changed.
            pValorAjustado = false;

            if (pLiberacoes == null)
            { return; }

            // The sum is rounded to cents before it is compared for exact equality with the
            // requested total.
            double valorTotalLiberacoesDistribuido = Matemati.L_Round(pLiberacoes.RetornarSomaValorLiberado(), 2);

            if (valorTotalLiberacoesDistribuido == pValorTotalLiberado)
            {
                //Não faz nada
                return;
            }

            pValorAjustado = true;

            if (valorTotalLiberacoesDistribuido > pValorTotalLiberado)
            {
                AjustarDistribuicaoMaior(pLiberacoes, pValorTotalLiberado, pTiposLiberacaoRefinReneg);
                return;
            }
            else if (valorTotalLiberacoesDistribuido < pValorTotalLiberado)
            {
                double diferenca = Matemati.L_Round(pValorTotalLiberado - valorTotalLiberacoesDistribuido, 2);

                if (Matemati.L_Round(diferenca, 2) > 0)
                {
                    // Se existir mais de uma liberação e alguma liberação não tiver sido distribuída
                    // a diferença deverá incluida na liberação não distribuída.
                    for (int I = 0; diferenca > 0 && I < pLiberacoes.Count; I++)
                    {
                        // First preference: the gap goes to the first release not to the client that
                        // still has a zero value.
                        if (pLiberacoes[I].Beneficiario.Tipo != TipoBeneficiario.Cliente && Matemati.L_Round(pLiberacoes[I].Valor, 2) == 0)
                        {
                            pLiberacoes[I].Valor = diferenca;
                            valorTotalLiberacoesDistribuido = pLiberacoes.RetornarSomaValorLiberado();
                            diferenca = pValorTotalLiberado - valorTotalLiberacoesDistribuido;

                            break;
                        }
                    }

                }

                // Otherwise the remaining gap is added to the last release not to the client that
                // already has a value. If every release goes to the client, the gap is left
                // unassigned.
                if (Matemati.L_Round(diferenca, 2) > 0)
                {
                    // A partir da última liberação o valor não distribuído é inserido.
                    for (int I = pLiberacoes.Count - 1; diferenca > 0 && I >= 0; I--)
                    {
                        if (pLiberacoes[I].Beneficiario.Tipo != TipoBeneficiario.Cliente && Matemati.L_Round(pLiberacoes[I].Valor, 2) > 0)
                        {
                            pLiberacoes[I].Valor += diferenca;
                            valorTotalLiberacoesDistribuido = pLiberacoes.RetornarSomaValorLiberado();

                            break;
                        }
                    }
                }
            }
        }

        private void AjustarDistribuicaoMaior(Liberacoes pLiberacoes, double pValorTotalLiberado, Dictionary<int, TipoLiberacaoRefinReneg> pTiposLiberacaoRefinReneg)
        {
            double diferenca = Matemati.L_Round(Matemati.L_Round(pLiberacoes.RetornarSomaValorLiberado(), 2) - pValorTotalLiberado, 2);

            // The error is raised only when no eligible release, other than a purchase or
            // refinancing, is large enough to absorb the excess.
            if (!ValidarDistribuicaoMaior(pLiberacoes, diferenca, pTiposLiberacaoRefinReneg))
            {
                ErroAut.GerarErroAut(ErroAut.CERRO_DISTRIB_VALOR_LIB);
            }

            do
            {
                Liberacoes liberacoes = new Liberacoes();
                for (int i = 0; i < pLiberacoes.Count; i++)
                {
                    // A release larger than the whole target is handled by zeroing all such
                    // releases and leaving only the first with its value minus what is left of
                    // the excess. Example: 500 and 400 against a target of 300 leave 300 and 0.
                    if (pLiberacoes[i].Valor > pValorTotalLiberado)
                    {
                        liberacoes.Add(pLiberacoes[i]);
                    }
                }

                if (liberacoes.Count == 0)
                {
                    // Otherwise the excess is taken from the last release backwards, emptying
                    // releases until one can absorb what is left. Example: values 100 and 30 with
                    // excess 50 become 80 and 0. Purchase and refinancing releases are skipped.
                    for (int i = pLiberacoes.Count - 1; i >= 0; i--)
                    {
                        if (pTiposLiberacaoRefinReneg != null && pTiposLiberacaoRefinReneg.ContainsKey(pLiberacoes[i].Numero) &&
                            (pTiposLiberacaoRefinReneg[pLiberacoes[i].Numero] == TipoLiberacaoRefinReneg.Compra || pTiposLiberacaoRefinReneg[pLiberacoes[i].Numero] == TipoLiberacaoRefinReneg.Refinanciamento))
                        {
                            continue;
                        }

                        if (pLiberacoes[i].Valor >= diferenca)
                        {
                            pLiberacoes[i].Valor = Matemati.L_Round(pLiberacoes[i].Valor - diferenca, 2);
                            break;
                        }
                        else
                        {
                            diferenca = Matemati.L_Round(diferenca - pLiberacoes[i].Valor, 2);
                            pLiberacoes[i].Valor = 0;
                        }
                    }
                }
                else
                {
                    double valor = 0;
                    for (int i = 0; i < liberacoes.Count; i++)
                    {
                        if (i == 0)
                        {
                            valor = liberacoes[i].Valor;
                        }
                        else
                        {
                            diferenca = Matemati.L_Round(diferenca - liberacoes[i].Valor, 2);
                        }
                        liberacoes[i].Valor = 0;
                    }

                    liberacoes[0].Valor = Matemati.L_Round(Math.Abs(valor - diferenca), 2);
                }

                // The loop repeats until the rounded sum no longer exceeds the target.
                diferenca = Matemati.L_Round(Matemati.L_Round(pLiberacoes.RetornarSomaValorLiberado(), 2) - pValorTotalLiberado, 2);
            }
            while (Matemati.L_Round(diferenca, 2) > 0);
        }

        private bool ValidarDistribuicaoMaior(Liberacoes pLiberacoes, double pValorDiferenca, Dictionary<int, TipoLiberacaoRefinReneg> pTiposLiberacaoRefinReneg)
        {
            if (pTiposLiberacaoRefinReneg == null)
            {
                return true;
            }

            foreach (Liberacao liberacao in pLiberacoes)
            {
                // Releases with no type, or typed as neither purchase nor refinancing, count as
                // eligible to absorb the excess.
                if ((!pTiposLiberacaoRefinReneg.ContainsKey(liberacao.Numero) || (pTiposLiberacaoRefinReneg[liberacao.Numero] != TipoLiberacaoRefinReneg.Compra && pTiposLiberacaoRefinReneg[liberacao.Numero] != TipoLiberacaoRefinReneg.Refinanciamento)) &&
                     Matemati.L_Round(liberacao.Valor, 2) >= Matemati.L_Round(pValorDiferenca, 2))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
