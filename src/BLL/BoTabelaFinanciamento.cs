using System;
using System.Data.SqlClient;

using TELVOVIO.CalcOper.DAL;
using TELVOVIO.Util;
using TELVOVIO.CalcOper.DML;
using TELVOVIO.Modulos.DML;

namespace TELVOVIO.CalcOper.BLL
{
    public class BoTabelaFinanciamento
    {
        /// <summary>
        /// Consulta uma tabela de financiamento pelo seu codigo e data de vigencia
        /// </summary>
        /// <param name="pCodTab">Codigo da tabela de financiamento</param>
        /// <param name="pDtRef">Data base da consulta</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodTab, DateTime pDtRef)
        {
            DispatcherTabelaFinanciamento dis = new DispatcherTabelaFinanciamento();
            TabelaFinanciamento tabelaFinanciamento = new TabelaFinanciamento();
            // Only the code and date are sent as the key. The rate conversion below dereferences
            // the result, which is safe because the dispatcher never returns null.
            tabelaFinanciamento = dis.Consultar(new object[]{pCodTab, pDtRef});
            // The annual rate is converted to a monthly rate as compound interest with exponent
            // 1/12. For example, 12.68% a year gives about 1% a month, since 1.01^12 ≈ 1.1268.
            double dExpoente = 1.0 / 12;
            tabelaFinanciamento.TaxaCliente.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaCliente.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal,TpJrSC.Composto,TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            tabelaFinanciamento.TaxaJurosOrg.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaJurosOrg.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            // Criticar raises error 90500039 when no table was found, because the empty
            // placeholder has a null Codigo.
            Criticar(tabelaFinanciamento);
            return tabelaFinanciamento;
        }  
       
        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia
        /// </summary>
        /// <param name="pCodTab">Codigo da tabela de financiamento a ser pesquisa</param>
        /// <param name="pTipoOrigem">Tipo de origem quer se pretende pesquisar na tabela. Ex. Loja, Concessionária, Governo e etc</param>
        /// <param name="pCodOrg">Codigo da origem</param>
        /// <param name="pCodProd">Codigo do produto</param>
        /// <param name="pAnoBem">Ano do bem da proposta/simulação</param>
        /// <param name="pDtRef">Data base da pesquisa</param>
        /// <param name="pCriticar">Informa se deseja criticar algum parametro</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodTab, TiposOrigem pTipoOrigem, string pCodOrg, string pCodProd, string pAnoBem, DateTime pDtRef, bool pCriticar)
        {
            return Consultar(pCodTab, pTipoOrigem, pCodOrg, pCodProd, pAnoBem, pDtRef, pCriticar, TipoVeiculo.Desconhecido);
        }
        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia
        /// </summary>
        /// <param name="pCodTab">Codigo da tabela de financiamento a ser pesquisa</param>
        /// <param name="pTipoOrigem">Tipo de origem quer se pretende pesquisar na tabela. Ex. Loja, Concessionária, Governo e etc</param>
        /// <param name="pCodOrg">Codigo da origem</param>
        /// <param name="pCodProd">Codigo do produto</param>
        /// <param name="pAnoBem">Ano do bem da proposta/simulação</param>
        /// <param name="pDtRef">Data base da pesquisa</param>
        /// <param name="pCriticar">Informa se deseja criticar algum parametro</param>
        /// <param name="pTpVeic">Tipo de veiculo(Motocicleta, Carro, Desconhecio)</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodTab, TiposOrigem pTipoOrigem, string pCodOrg, string pCodProd, string pAnoBem, DateTime pDtRef, bool pCriticar, TipoVeiculo pTpVeic)
        {
            // These checks run only when pCriticar is true. Otherwise empty origin, product or
            // date values go straight to the procedure.
            if (pCriticar)
            {
                if (string.IsNullOrEmpty(pCodOrg))
                {
                    ErroCDC.GerarErroCdc(ErroCDC.CERRO_ORIGEM_INVALIDA);
                }
                if (string.IsNullOrEmpty(pCodProd))
                {
                    ErroCDC.GerarErroCdc(ErroCDC.CERRO_PRODUTO_OBRIGATORIO);
                }
                if (pDtRef == DateTime.MinValue)
                {
                    ErroCDC.GerarErroCdc(ErroCDC.CERRO_DATA_INVALIDA, new string[] { "base da pesquisa da tabela de financimento" });
                }
            }

            string codTpVeic = TiposCalculo.RetTipoVeiculo(pTpVeic);
            DispatcherTabelaFinanciamento dis = new DispatcherTabelaFinanciamento();
            TabelaFinanciamento tabelaFinanciamento = new TabelaFinanciamento();
            // The origin type is sent as its integer value as a string, and the key order must
            // match FI_SP_SelTabFinPorRelV8.
            tabelaFinanciamento = dis.ConsultarPorRelacionamento(new object[] { Convert.ToInt32(pTipoOrigem).ToString(), pCodOrg, pCodTab, pCodProd, pAnoBem, pDtRef, codTpVeic });
            double dExpoente = 1.0 / 12;
            tabelaFinanciamento.TaxaCliente.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaCliente.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            tabelaFinanciamento.TaxaJurosOrg.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaJurosOrg.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            Criticar(tabelaFinanciamento);
            return tabelaFinanciamento;
        }

        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia
        /// </summary>
        /// <param name="pCodTab">Codigo da tabela de financiamento a ser pesquisa</param>
        /// <param name="pTipoOrigem">Tipo de origem quer se pretende pesquisar na tabela. Ex. Loja, Concessionária, Governo e etc</param>
        /// <param name="pCodOrg">Codigo da origem</param>
        /// <param name="pCodProd">Codigo do produto</param>
        /// <param name="pAnoBem">Ano do bem da proposta/simulação</param>
        /// <param name="pDtRef">Data base da pesquisa</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodTab, TiposOrigem pTipoOrigem, string pCodOrg, string pCodProd, string pAnoBem, DateTime pDtRef)
        {
            // This overload never validates inputs and always uses an unknown vehicle type.
            return Consultar(pCodTab, pTipoOrigem, pCodOrg, pCodProd, pAnoBem, pDtRef, false, TipoVeiculo.Desconhecido);
        }

        /// <summary>
        /// Verifica se a tabela de finaciamento é valida ou não
        /// </summary>
        /// <param name="pModelo">Tabela de finaciamento</param>
        public void Criticar(TabelaFinanciamento pModelo) 
        {
            // A null model is not reported here. Only a non-null table with a null Codigo, meaning
            // nothing was found, raises 90500039.
            if((pModelo != null ) && (pModelo.Codigo == null))
            {
                ErroCDC.GerarErroCdc(ErroCDC.CERRO_TABFIN_TABINVALIDA);
            }
        }
        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia.
        /// </summary>
        /// <param name="pCodigoTabela">Codigo da tabela de financiamento.</param>
        /// <param name="pCodigoOrigem4">Codigo da origem 4 da tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Codigo do produto da tabela de financiamento.</param>
        /// <param name="pAnoIncial">Ano inicial do veículo, pode ser o do fabricante ou do modelo relacionado ao veículo da tabela de financiamento.</param>
        /// <param name="pAnoFinal">Ano final do veículo, pode ser o do fabricante ou do modelo relacionado ao veículo da tabela de financiamento.</param>
        /// <param name="pTipoVeiculo">Tipo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pDataBase">Data base da consulta da tabela de financiamento</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodigoTabela, string pCodigoOrigem4, string pCodigoProduto, string pAnoIncial,
            string pAnoFinal, TipoVeiculo pTipoVeiculo, DateTime pDataBase, string pNumeroProposta)
        {
            // Model years are left empty and the relationship check is switched on.
            return Consultar(pCodigoTabela, pCodigoOrigem4, pCodigoProduto, pAnoIncial, pAnoFinal, pTipoVeiculo, pDataBase, pNumeroProposta, string.Empty, string.Empty, true);
        }
        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia.
        /// </summary>
        /// <param name="pCodigoTabela">Codigo da tabela de financiamento.</param>
        /// <param name="pCodigoOrigem4">Codigo da origem 4 da tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Codigo do produto da tabela de financiamento.</param>
        /// <param name="pAnoIncialFabr">Ano inicial de fabricação do veículo</param>
        /// <param name="pAnoFinalFabr">Ano final de fabricação do veículo</param>
        /// <param name="pTipoVeiculo">Tipo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pDataBase">Data base da consulta da tabela de financiamento</param>
        /// <param name="pAnoIncialMod">Ano inicial do modelo do veículo</param>
        /// <param name="pAnoFinalMod">Ano final do modelo do veículo</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodigoTabela, string pCodigoOrigem4, string pCodigoProduto, string pAnoIncialFabr, 
            string pAnoFinalFabr, TipoVeiculo pTipoVeiculo, DateTime pDataBase, string pNumeroProposta, string pAnoIncialMod, string pAnoFinalMod)
        {
            return Consultar(pCodigoTabela, pCodigoOrigem4, pCodigoProduto, pAnoIncialFabr, pAnoFinalFabr, pTipoVeiculo, pDataBase, 
                pNumeroProposta, pAnoIncialMod, pAnoFinalMod, true);            
        }
        /// <summary>
        /// Consulta a tabela de financiamento pelo seu controle
        /// </summary>
        /// <param name="pCodTab">Codigo da tabela de fionanciamento</param>
        /// <param name="pControle">Numero de controle da tabela de financiamento</param>
        /// <returns></returns>
        public TabelaFinanciamento ConsultarPorControle(string pCodTab, int pControle)
        {
            DispatcherTabelaFinanciamento dis = new DispatcherTabelaFinanciamento();
            TabelaFinanciamento tabelaFinanciamento = new TabelaFinanciamento();
            tabelaFinanciamento = dis.ConsultarPorControle(new object[]{pCodTab, pControle});
            double dExpoente = 1.0 / 12;
            tabelaFinanciamento.TaxaCliente.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaCliente.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            tabelaFinanciamento.TaxaJurosOrg.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaJurosOrg.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            Criticar(tabelaFinanciamento);
            return tabelaFinanciamento;
        }

        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia.
        /// </summary>        
        /// <param name="pCodigoOrigem4">Codigo da origem 4 da tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Codigo do produto da tabela de financiamento.</param>        
        /// <param name="pAnoIncialFabr">Ano inicial do fabricante</param>
        /// <param name="pAnoFinalFabr">Ano final do fabricante</param>
        /// <param name="pTipoVeiculo">Tipo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pDataBase">Data base da consulta da tabela de financiamento</param>
        /// <param name="pAnoIncialMod">Ano inicial do fabricante</param>
        /// <param name="pAnoFinalMod">Ano final do fabricante</param>
        /// <returns></returns>
        public TabelasFinanciamento Consultar(string pCodigoOrigem4, string pCodigoProduto, string pAnoIncialFabr, string pAnoFinalFabr, TipoVeiculo pTipoVeiculo, DateTime pDataBase, string pNumeroProposta, string pAnoIncialMod, string pAnoFinalMod)
        {
            DispatcherTabelaFinanciamento disRlcTabFin = new DispatcherTabelaFinanciamento();

            // An empty table code lists every table that matches origin, product, years, vehicle
            // and date, with the relationship check on.
            TabelasFinanciamento tabFins = disRlcTabFin.Consultar(string.Empty, pCodigoOrigem4, pCodigoProduto, pAnoIncialFabr, pAnoFinalFabr, pTipoVeiculo, pDataBase, pNumeroProposta, pAnoIncialMod, pAnoFinalMod, true);
            {
                for (int i = 0; i < tabFins.Count; i++)
                {
                    double dExpoente = 1.0 / 12;
                    tabFins[i].TaxaCliente.Mes = Matemati.L_Fin(tabFins[i].TaxaCliente.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
                    tabFins[i].TaxaJurosOrg.Mes = Matemati.L_Fin(tabFins[i].TaxaJurosOrg.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
                    // Each table found gets monthly rates and passes Criticar. An empty list
                    // returns with no error raised.
                    Criticar(tabFins[i]);
                }
            }
            return tabFins;
        }  

        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia, informando se o relacionamento deve ser verificado.
        /// </summary>
        /// <param name="pCodigoTabela">Codigo da tabela de financiamento.</param>
        /// <param name="pCodigoOrigem4">Codigo da origem 4 da tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Codigo do produto da tabela de financiamento.</param>
        /// <param name="pAnoIncial">Ano inicial do veículo.</param>
        /// <param name="pAnoFinal">Ano final do veículo.</param>
        /// <param name="pTipoVeiculo">Tipo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pDataBase">Data base da consulta da tabela de financiamento</param>
        /// <param name="pVerificaRelac">Informa se o relacionamento da tabela deve ser verificado</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodigoTabela, string pCodigoOrigem4, string pCodigoProduto, string pAnoIncial,
            string pAnoFinal, TipoVeiculo pTipoVeiculo, DateTime pDataBase, string pNumeroProposta, bool pVerificaRelac)
        {
            return Consultar(pCodigoTabela, pCodigoOrigem4, pCodigoProduto, pAnoIncial, pAnoFinal, pTipoVeiculo, pDataBase, pNumeroProposta, string.Empty, string.Empty, pVerificaRelac);
        }

        /// <summary>
        /// Consulta a tabela de financiamento pelo seu codigo e data de vigencia.
        /// </summary>
        /// <param name="pCodigoTabela">Codigo da tabela de financiamento.</param>
        /// <param name="pCodigoOrigem4">Codigo da origem 4 da tabela de financiamento.</param>
        /// <param name="pCodigoProduto">Codigo do produto da tabela de financiamento.</param>
        /// <param name="pAnoIncialFabr">Ano inicial de fabricação do veículo.</param>
        /// <param name="pAnoFinalFabr">Ano final de fabricação do veículo.</param>
        /// <param name="pTipoVeiculo">Tipo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pDataBase">Data base da consulta da tabela de financiamento</param>
        /// <param name="pAnoIncialMod">Ano inicial do modelo do veículo relacionado à tabela de financiamento.</param>
        /// <param name="pAnoFinalMod">Ano final do modelo do veículo relacionado à tabela de financiamento.</param>
        /// <returns></returns>
        public TabelaFinanciamento Consultar(string pCodigoTabela, string pCodigoOrigem4, string pCodigoProduto, string pAnoIncialFabr,
            string pAnoFinalFabr, TipoVeiculo pTipoVeiculo, DateTime pDataBase, string pNumeroProposta, string pAnoIncialMod, string pAnoFinalMod, bool pVerificaRelac)
        {
            // Stays null when nothing is found. Criticar skips null, so this overload returns null
            // for a missing table instead of raising 90500039.
            TabelaFinanciamento tabelaFinanciamento = null;
            DispatcherTabelaFinanciamento disRlcTabFin = new DispatcherTabelaFinanciamento();

            TabelasFinanciamento tabFins = disRlcTabFin.Consultar(pCodigoTabela, pCodigoOrigem4, pCodigoProduto, pAnoIncialFabr, pAnoFinalFabr, pTipoVeiculo, pDataBase, pNumeroProposta, pAnoIncialMod, pAnoFinalMod, pVerificaRelac);

            if (tabFins.Count > 0)
            {
                // When several tables match, only the first one, in procedure order, is used.
                tabelaFinanciamento = tabFins[0];
                double dExpoente = 1.0 / 12;
                tabelaFinanciamento.TaxaCliente.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaCliente.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
                tabelaFinanciamento.TaxaJurosOrg.Mes = Matemati.L_Fin(tabelaFinanciamento.TaxaJurosOrg.Ano, TELVOVIO.Util.Matemati.TpRetFin.Mensal, TpJrSC.Composto, TELVOVIO.Util.Matemati.TpRetFin.Mensal, dExpoente);
            }
            Criticar(tabelaFinanciamento);
            return tabelaFinanciamento;
        }  
    }
}
