-- Procedures chamadas pelos dispatchers de src/DAL. Os parametros vem na ordem em que o
-- dispatcher monta a chave; as colunas devolvidas sao as que ele le.
-- Datas de referencia: uma linha vale na data quando INI <= data e (FIM nulo ou FIM >= data).
-- Parametros de texto vazios ou nulos nao filtram.

DELIMITER //

-- 1 quando a faixa de anos pedida (pAnoIni..pAnoFim) cabe na faixa da tabela (pTabIni..pTabFim).
-- Um lado vazio da faixa pedida usa o outro; faixa pedida vazia ou lado vazio da tabela nao filtram.
CREATE FUNCTION FI_FN_AnosNaFaixa(pTabIni VARCHAR(4), pTabFim VARCHAR(4), pAnoIni VARCHAR(4), pAnoFim VARCHAR(4))
RETURNS INT DETERMINISTIC
BEGIN
    DECLARE vIni VARCHAR(4) DEFAULT IFNULL(NULLIF(pAnoIni, ''), NULLIF(pAnoFim, ''));
    DECLARE vFim VARCHAR(4) DEFAULT IFNULL(NULLIF(pAnoFim, ''), NULLIF(pAnoIni, ''));
    IF vIni IS NULL THEN
        RETURN 1;
    END IF;
    RETURN (IFNULL(pTabIni, '') = '' OR CAST(pTabIni AS UNSIGNED) <= CAST(vIni AS UNSIGNED))
       AND (IFNULL(pTabFim, '') = '' OR CAST(pTabFim AS UNSIGNED) >= CAST(vFim AS UNSIGNED));
END //

-- Tabela pelo codigo, vigente na data (DispatcherTabelaFinanciamento.Consultar(object[])).
CREATE PROCEDURE FI_SP_SelTabFinV9(pCodTab VARCHAR(10), pDtRef DATETIME)
BEGIN
    SELECT T.* FROM FI_TABFIN T
     WHERE T.TTCODTAB = pCodTab
       AND T.TTDTINI <= DATE(pDtRef) AND (T.TTDTFIM IS NULL OR T.TTDTFIM >= DATE(pDtRef))
     ORDER BY T.TTCNTRL DESC;
END //

-- Tabela pelo codigo e numero de controle (DispatcherTabelaFinanciamento.ConsultarPorControle).
CREATE PROCEDURE FI_SP_SelTabFinPorCntrl(pCodTab VARCHAR(10), pCntrl INT)
BEGIN
    SELECT T.* FROM FI_TABFIN T
     WHERE T.TTCODTAB = pCodTab AND T.TTCNTRL = pCntrl;
END //

-- Tabela vigente na data, relacionada (tipo de origem, origem, produto) na data, que aceita o ano
-- do bem e o tipo de veiculo (DispatcherTabelaFinanciamento.ConsultarPorRelacionamento).
CREATE PROCEDURE FI_SP_SelTabFinPorRelV8(pTpOrg VARCHAR(2), pCodOrg VARCHAR(20), pCodTab VARCHAR(10),
    pCodPrd VARCHAR(10), pAnoBem VARCHAR(4), pDtRef DATETIME, pTpVeic VARCHAR(1))
BEGIN
    SELECT T.* FROM FI_TABFIN T
     WHERE T.TTCODTAB = pCodTab
       AND T.TTDTINI <= DATE(pDtRef) AND (T.TTDTFIM IS NULL OR T.TTDTFIM >= DATE(pDtRef))
       AND FI_FN_AnosNaFaixa(T.TTANOINI, T.TTANOFIM, pAnoBem, pAnoBem) = 1
       AND (IFNULL(pTpVeic, '') = '' OR IFNULL(T.TTCARROOK, '') = '' OR T.TTCARROOK = pTpVeic)
       AND EXISTS (SELECT 1 FROM FI_RELLOJTAB R
                    WHERE R.RLTPORG = pTpOrg AND R.RLCODORG = pCodOrg AND R.RLCODPRD = pCodPrd
                      AND R.RLCODTAB = T.TTCODTAB
                      AND R.RLDTINI <= DATE(pDtRef) AND (R.RLDTFIM IS NULL OR R.RLDTFIM >= DATE(pDtRef)))
     ORDER BY T.TTCNTRL DESC;
END //

-- Tabelas vigentes na data (todas quando pCodTab vem vazio) que aceitam os anos e o veiculo; os
-- anos comparados sao os de modelo quando TTTPANO = 'M', senao os de fabricacao. Com
-- pVerificaRelac = 'S' so as relacionadas a origem e ao produto na data
-- (DispatcherTabelaFinanciamento.Consultar(...)).
CREATE PROCEDURE FI_SP_NET_LEVANTATABFINV19(pCodTab VARCHAR(10), pCodOrg VARCHAR(20), pCodPrd VARCHAR(10),
    pAnoIniFabr VARCHAR(4), pAnoFimFabr VARCHAR(4), pTpVeic VARCHAR(1), pDtRef DATETIME, pNumProp VARCHAR(20),
    pAnoIniMod VARCHAR(4), pAnoFimMod VARCHAR(4), pVerificaRelac CHAR(1))
BEGIN
    SELECT T.* FROM FI_TABFIN T
     WHERE (IFNULL(pCodTab, '') = '' OR T.TTCODTAB = pCodTab)
       AND T.TTDTINI <= DATE(pDtRef) AND (T.TTDTFIM IS NULL OR T.TTDTFIM >= DATE(pDtRef))
       AND IF(T.TTTPANO = 'M', FI_FN_AnosNaFaixa(T.TTANOINI, T.TTANOFIM, pAnoIniMod, pAnoFimMod),
                               FI_FN_AnosNaFaixa(T.TTANOINI, T.TTANOFIM, pAnoIniFabr, pAnoFimFabr)) = 1
       AND (IFNULL(pTpVeic, '') = '' OR IFNULL(T.TTCARROOK, '') = '' OR T.TTCARROOK = pTpVeic)
       AND (pVerificaRelac <> 'S' OR EXISTS (SELECT 1 FROM FI_RELLOJTAB R
                    WHERE R.RLCODORG = pCodOrg AND R.RLCODPRD = pCodPrd AND R.RLCODTAB = T.TTCODTAB
                      AND R.RLDTINI <= DATE(pDtRef) AND (R.RLDTFIM IS NULL OR R.RLDTFIM >= DATE(pDtRef))))
     ORDER BY T.TTCODTAB, T.TTCNTRL DESC;
END //

-- Relacionamento origem x produto x tabela do perfil, vigente na data
-- (DispatcherRelacionamentoLojaTabela.Consultar).
CREATE PROCEDURE FI_SP_SelTpLor(pCodOrg VARCHAR(20), pCodPrd VARCHAR(10), pCodTab VARCHAR(10),
    pCodPrf VARCHAR(10), pDtRef DATETIME)
BEGIN
    SELECT R.* FROM FI_RELLOJTAB R
     WHERE R.RLCODORG = pCodOrg AND R.RLCODPRD = pCodPrd AND R.RLCODTAB = pCodTab AND R.RLCODPRF = pCodPrf
       AND R.RLDTINI <= DATE(pDtRef) AND (R.RLDTFIM IS NULL OR R.RLDTFIM >= DATE(pDtRef))
     ORDER BY R.RLDTINI DESC;
END //

-- Uma linha (codigo da tabela) quando a tabela esta relacionada ao tipo de origem, origem e
-- produto por todo o periodo pDtIni..pDtFim; nenhuma linha senao
-- (DispatcherRelacionamentoLojaTabela.Validar).
CREATE PROCEDURE FI_SP_SelTpLorValida(pCodTab VARCHAR(10), pTpOrg VARCHAR(2), pCodPrd VARCHAR(10),
    pCodOrg VARCHAR(20), pDtIni DATETIME, pDtFim DATETIME)
BEGIN
    SELECT R.RLCODTAB FROM FI_RELLOJTAB R
     WHERE R.RLCODTAB = pCodTab AND R.RLTPORG = pTpOrg AND R.RLCODPRD = pCodPrd AND R.RLCODORG = pCodOrg
       AND R.RLDTINI <= DATE(pDtIni) AND (R.RLDTFIM IS NULL OR R.RLDTFIM >= DATE(pDtFim))
     LIMIT 1;
END //

-- Soma das tarifas dos historicos cujos codigos estao na lista ";cod;cod;"; sempre uma linha,
-- com VLRTARTOTAL nulo quando nenhum codigo confere (DispatcherHistoricoFinanceiro).
CREATE PROCEDURE FI_SP_SelSumTar(pCodigos VARCHAR(4000))
BEGIN
    SELECT SUM(H.HFVLRTAR) AS VLRTARTOTAL FROM FI_HISFIN H
     WHERE INSTR(pCodigos, CONCAT(';', H.HFCODHIS, ';')) > 0;
END //

DELIMITER ;
