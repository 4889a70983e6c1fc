-- Tabelas lidas pelas procedures de db/procedimentos.sql.
-- As colunas tem os nomes que os dispatchers de src/DAL leem.

-- Tabelas de financiamento: uma linha por tabela (TTCODTAB) e numero de controle (TTCNTRL).
-- Vigencia: TTDTINI ate TTDTFIM (TTDTFIM nulo = sem fim).
-- Anos do bem: TTANOINI ate TTANOFIM; TTTPANO diz se sao de fabricacao ('F') ou de modelo ('M').
-- TTCARROOK: codigo do tipo de veiculo ("S" carro, "N" motocicleta; nulo ou vazio = qualquer veiculo).
CREATE TABLE FI_TABFIN (
    TTCODTAB      VARCHAR(10)   NOT NULL,
    TTCNTRL       INT           NOT NULL,
    TTDESCR       VARCHAR(60),
    TTDTINI       DATE          NOT NULL,
    TTDTFIM       DATE,
    TTDIASINI     INT,
    TTDIASFIM     INT,
    TTCARFIXA     INT,
    TTINCDIAS     INT,
    TTCODCPL      INT,
    TTCODIND      VARCHAR(10),
    TTCODDSP      INT,
    TTTXCMSS      DECIMAL(18,6),
    TTNRDECPR     INT,
    TTPARCINI     INT,
    TTPARCFIM     INT,
    TTINCPARC     INT,
    TTTXMIN       DECIMAL(18,6),
    TTTXMAX       DECIMAL(18,6),
    TTTXRET       DECIMAL(18,6),
    TTTPCLC       INT,
    TTTPCLCRET    VARCHAR(2),
    TTTPIOC       VARCHAR(2),
    TTPLANOSN     VARCHAR(1),
    TTANOINI      VARCHAR(4),
    TTANOFIM      VARCHAR(4),
    TTTPANO       VARCHAR(1),
    TTCARROOK     VARCHAR(1),
    TTNMESCAR     VARCHAR(2),
    TTDIADEB      VARCHAR(2),
    TTDIAFECHF    VARCHAR(2),
    TTDUDC        VARCHAR(2),
    TTTXJRORG     DECIMAL(18,6),
    TTCODGRP      INT,
    TTVLRTAC      DECIMAL(18,2),
    TTTXJRCL      DECIMAL(18,6),
    TTFXRET       VARCHAR(200),
    TTNRMESINIBAL INT,
    TTTPAGENBAL   VARCHAR(1),
    TTMESESBAL    VARCHAR(100),
    TTPERCMINBAL  VARCHAR(20),
    TTPERCMAXBAL  VARCHAR(20),
    TTVLRENTMN    DECIMAL(18,6),
    TTTXCOMRET    VARCHAR(1),
    TTTCCOMCMS    VARCHAR(1),
    TTTXCNFINI    VARCHAR(20),
    TTTXCNFFIM    VARCHAR(20),
    PRIMARY KEY (TTCODTAB, TTCNTRL)
);

-- Relacionamento origem (loja) x produto x tabela, por perfil ("999" = perfil padrao).
-- RLTPORG: tipo de origem (valor numerico de TiposOrigem, como texto).
-- Vigencia: RLDTINI ate RLDTFIM (RLDTFIM nulo = sem fim).
CREATE TABLE FI_RELLOJTAB (
    RLTPORG   VARCHAR(2)    NOT NULL,
    RLCODORG  VARCHAR(20)   NOT NULL,
    RLCODPRD  VARCHAR(10)   NOT NULL,
    RLCODTAB  VARCHAR(10)   NOT NULL,
    RLCODPRF  VARCHAR(10)   NOT NULL,
    RLDTINI   DATE          NOT NULL,
    RLDTFIM   DATE,
    RLVLRTAC  DECIMAL(18,2),
    RLTIPTAC  VARCHAR(2),
    RLLIMTAC  DECIMAL(18,2),
    PRIMARY KEY (RLTPORG, RLCODORG, RLCODPRD, RLCODTAB, RLCODPRF, RLDTINI)
);

-- Historicos financeiros e o valor da tarifa de cada um.
CREATE TABLE FI_HISFIN (
    HFCODHIS  VARCHAR(10)   NOT NULL,
    HFDESCR   VARCHAR(60),
    HFVLRTAR  DECIMAL(18,2),
    PRIMARY KEY (HFCODHIS)
);
