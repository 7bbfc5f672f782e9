CREATE TABLE IF NOT EXISTS DPBankResponse (
    GroupId VARCHAR(20) NOT NULL,
    BankId VARCHAR(50) NOT NULL,
    BatchId VARCHAR(50) NOT NULL,
    ClientId VARCHAR(20) NOT NULL,
    Status VARCHAR(50) NOT NULL
);

CREATE OR REPLACE PROCEDURE stp_DPGetResponseSummary(pUserId VARCHAR(20), pGroupId VARCHAR(20), pBankId VARCHAR(50), pBatchId VARCHAR(50))
    SELECT ClientId, Status FROM DPBankResponse
    WHERE GroupId = pGroupId AND BankId = pBankId AND BatchId = pBatchId ORDER BY ClientId;
