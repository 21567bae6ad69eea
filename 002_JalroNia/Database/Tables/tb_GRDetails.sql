-- The goods receipt lines that GR consolidation (frmGRConsolidate) takes into its consolidated vouchers: one row a
-- receipt line (tb_InvTransactionDetails.InvTransDetailID), MRSMasterID the voucher that took it in (0 while pending).
-- The line's figures stay in the receipt's own rows.
CREATE TABLE tb_GRDetails (
    GRDetailID BIGINT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvTransDetailID BIGINT NOT NULL,
    MRSMasterID BIGINT NOT NULL DEFAULT 0
)
GO
