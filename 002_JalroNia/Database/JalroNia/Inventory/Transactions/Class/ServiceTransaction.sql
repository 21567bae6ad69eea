-- JalroNia.Inventory.Transactions.Class.ServiceTransaction and frmServiceTransaction: the service jobs
-- (tb_InvServiceTransactions). A service is an item of type SERVICE, chosen by its batch (ServiceID = ProductBatchID).
CREATE PROCEDURE spInvService_LoadCombo @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT B.ProductBatchID AS ServiceID, P.ProductName AS ServiceName
    FROM Master_Products P JOIN Master_ProductBatch B ON B.ProductID = P.ProductID
    WHERE UPPER(ISNULL(P.ItemType, '')) = 'SERVICE'
    ORDER BY P.ProductName
END
GO
CREATE PROCEDURE spInvItemBatch_StdSellPrice @ProductBatchID BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(StdSalesPrice, 0) AS StdSalesPrice FROM Master_ProductBatch WHERE ProductBatchID = @ProductBatchID
END
GO
-- The branch's next job number.
CREATE PROCEDURE spInvServiceTransaction_NextjobNo @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(MAX(JobNo), 0) + 1 FROM tb_InvServiceTransactions WHERE BranchID = @BranchID
END
GO
-- A new job card: its id, or 0 when the branch has the job number already.
CREATE PROCEDURE spInvServiceTransaction_SaveServices @BranchID BIGINT, @FinancialYearID BIGINT, @JobNo BIGINT,
    @OrderDate DATETIME, @LedgerID BIGINT, @CustomerName NVARCHAR(200), @Address1 NVARCHAR(300), @Address2 NVARCHAR(300),
    @Phone NVARCHAR(50), @Mobile NVARCHAR(50), @ServiceID BIGINT, @ProductRemarks NVARCHAR(500), @SerialNo NVARCHAR(100),
    @RecievedItems NVARCHAR(500), @Complaints NVARCHAR(1000), @Status NVARCHAR(50), @ExpectedDeliveryDate DATETIME,
    @UserID BIGINT, @UnitRate FLOAT, @AdvAmt FLOAT, @ConsumedQtyAmount FLOAT, @IsWarranty NVARCHAR(5)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM tb_InvServiceTransactions WHERE BranchID = @BranchID AND JobNo = @JobNo)
    BEGIN
        SELECT CAST(0 AS BIGINT)
        RETURN
    END
    INSERT INTO tb_InvServiceTransactions (BranchID, FinancialYearID, JobNo, OrderDate, LedgerID, CustomerName, Address1,
        Address2, Phone, Mobile, ServiceID, ProductRemarks, SerialNo, RecievedItems, Complaints, Status, ExpectedDeliveryDate,
        UserID, UnitRate, AdvAmt, ConsumedQtyAmount, IsWarranty)
    VALUES (@BranchID, @FinancialYearID, @JobNo, @OrderDate, @LedgerID, @CustomerName, @Address1, @Address2, @Phone, @Mobile,
        @ServiceID, @ProductRemarks, @SerialNo, @RecievedItems, @Complaints, @Status, @ExpectedDeliveryDate, @UserID, @UnitRate,
        @AdvAmt, @ConsumedQtyAmount, @IsWarranty)
    SELECT CAST(SCOPE_IDENTITY() AS BIGINT)
END
GO
CREATE PROCEDURE spInvServiceTransaction_UpdateService @ServiceTransID BIGINT, @BranchID BIGINT, @FinancialYearID BIGINT,
    @JobNo BIGINT, @OrderDate DATETIME, @LedgerID BIGINT, @CustomerName NVARCHAR(200), @Address1 NVARCHAR(300),
    @Address2 NVARCHAR(300), @Phone NVARCHAR(50), @Mobile NVARCHAR(50), @ServiceID BIGINT, @ProductRemarks NVARCHAR(500),
    @SerialNo NVARCHAR(100), @RecievedItems NVARCHAR(500), @Complaints NVARCHAR(1000), @Status NVARCHAR(50),
    @ExpectedDeliveryDate DATETIME, @UserID BIGINT, @UnitRate FLOAT, @AdvAmt FLOAT, @IsWarranty NVARCHAR(5)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvServiceTransactions SET OrderDate = @OrderDate, LedgerID = @LedgerID, CustomerName = @CustomerName,
        Address1 = @Address1, Address2 = @Address2, Phone = @Phone, Mobile = @Mobile, ServiceID = @ServiceID,
        ProductRemarks = @ProductRemarks, SerialNo = @SerialNo, RecievedItems = @RecievedItems, Complaints = @Complaints,
        Status = @Status, ExpectedDeliveryDate = @ExpectedDeliveryDate, UserID = @UserID, UnitRate = @UnitRate,
        AdvAmt = @AdvAmt, IsWarranty = @IsWarranty
    WHERE ServiceTransID = @ServiceTransID AND BranchID = @BranchID
    SELECT CASE WHEN @@ROWCOUNT > 0 THEN @ServiceTransID ELSE CAST(0 AS BIGINT) END
END
GO
-- One job with its party under the names each tab of the form reads (job card, service, agent and invoice tabs).
CREATE PROCEDURE spInvServiceTransaction_SelectServiceTransByJobNo @JobNo BIGINT, @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ServiceTransID, S.JobNo, S.LedgerID AS AccountLedgerID, S.LedgerID, ISNULL(S.InvoiceLedgerID, S.LedgerID) AS ServiceCustLedgerID,
        S.OrderDate AS ServiceTransDate, S.CustomerName, S.CustomerName AS Party, S.CustomerName AS Name, S.Address1,
        S.Address2, S.Mobile AS MobileNo, S.Mobile, S.Mobile AS TelMobile, S.Phone AS PhoneNo, S.Phone AS PhoneR,
        S.ServiceID, S.ServiceID AS ServiceTypeID, S.ServiceID AS serviceType, S.ProductRemarks AS Remarks,
        S.ProductRemarks AS Remark, S.InvoiceRemarks AS WorkRemarks, S.InvoiceRemarks2 AS WorkRemarks2, S.SerialNo, S.SerialNo AS SerialNumber,
        S.RecievedItems, S.Complaints, S.Complaints AS Complaint, S.ExpectedDeliveryDate, S.AdvAmt AS AdvanceAmt,
        S.AdvAmt AS CashRecieved, S.UnitRate AS UnitAmt, S.UnitRate, S.UnitRate AS ServiceCharge, S.IsWarranty AS WarrantyStatus,
        S.IsSynched, S.IsUploaded, ISNULL(S.Status, '') AS Status, ISNULL(S.ServiceDoneDate, CAST('1900-01-01' AS DATETIME)) AS ServiceDoneDate,
        S.ConsumedQtyAmount, S.ConsumedQtyAmount AS ConsumedAmount, S.ConsumedQtyAmount AS InvoiceConsumedAmount,
        S.InvTransMasterID, S.IsWarrantyService, S.UserID AS SalesPersonID, S.UserID AS ServicePayeeEmployee,
        S.AgentID AS ServiceAgentLedgerID, S.AgentRate AS AgentCharge, ISNULL(S.DespatchDate, CAST('1900-01-01' AS DATETIME)) AS DespatchedDate,
        ISNULL(S.DespathReturnDate, CAST('1900-01-01' AS DATETIME)) AS AgentExpectedDeliveryDate,
        ISNULL(S.DespathReturnDate, CAST('1900-01-01' AS DATETIME)) AS ReturnDateFromAgent, S.BilledRate AS InvoiceAmount,
        ISNULL(S.InvoiceDate, S.OrderDate) AS InvoiceDate, S.ClosingRemarks AS ClosingRemark,
        CASE WHEN S.InvoiceDate IS NULL THEN 'No' ELSE 'Yes' END AS InvoiceStatus, S.ServiceTransID AS ServiceTransMasterID
    FROM tb_InvServiceTransactions S
    WHERE S.JobNo = @JobNo AND S.BranchID = @BranchID
END
GO
-- The jobs taken in for one serial number (the history of an item), newest first.
CREATE PROCEDURE spInvServiceTransaction_SelectServiceTransBySerialNo @SerialNumber NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.ServiceTransID, S.JobNo, S.OrderDate AS ServiceTransDate, S.CustomerName, S.SerialNo, S.Complaints,
        ISNULL(S.Status, '') AS Status
    FROM tb_InvServiceTransactions S
    WHERE S.SerialNo = @SerialNumber
    ORDER BY S.OrderDate DESC, S.ServiceTransID DESC
END
GO
CREATE PROCEDURE spServiceTransactionDelete @BranchID BIGINT, @ServiceTransID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM tb_InvServiceTransactions WHERE ServiceTransID = @ServiceTransID AND BranchID = @BranchID
END
GO
-- The service done: status, charge, the consumed parts and the inventory voucher they went out with.
CREATE PROCEDURE spInvServiceTransaction_UpdateServices @BranchID BIGINT, @JobNo BIGINT, @Status NVARCHAR(50),
    @ServiceDoneDate DATETIME, @UnitRate FLOAT, @ConsumedQtyAmount FLOAT, @AgentID BIGINT, @DespatchDate DATETIME,
    @DespathReturnDate DATETIME, @AgentRate FLOAT, @InvTransMasterID BIGINT, @PrevInvTransMasterID BIGINT,
    @IsWarrantyService NVARCHAR(5)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvServiceTransactions SET Status = @Status, ServiceDoneDate = @ServiceDoneDate, UnitRate = @UnitRate,
        ConsumedQtyAmount = @ConsumedQtyAmount, AgentID = @AgentID, DespatchDate = @DespatchDate,
        DespathReturnDate = @DespathReturnDate, AgentRate = @AgentRate,
        InvTransMasterID = CASE WHEN @InvTransMasterID > 0 THEN @InvTransMasterID ELSE ISNULL(@PrevInvTransMasterID, 0) END,
        IsWarrantyService = @IsWarrantyService
    WHERE BranchID = @BranchID AND JobNo = @JobNo
    SELECT CAST(@@ROWCOUNT AS BIGINT)
END
GO
CREATE PROCEDURE spInvServiceTransaction_UpdateToAgentTransfer @BranchID BIGINT, @JobNo BIGINT, @AgentID BIGINT,
    @DespatchDate DATETIME, @DespathReturnDate DATETIME, @AgentRate FLOAT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvServiceTransactions SET AgentID = @AgentID, DespatchDate = @DespatchDate,
        DespathReturnDate = @DespathReturnDate, AgentRate = @AgentRate
    WHERE BranchID = @BranchID AND JobNo = @JobNo
    SELECT CAST(@@ROWCOUNT AS BIGINT)
END
GO
-- The job closed with its invoice: the job's id, which the form keeps on the invoice's accounts voucher.
CREATE PROCEDURE spInvServiceTransaction_UpdateToClosedInvoice @BranchID BIGINT, @InvoiceDate DATETIME, @JobNo BIGINT,
    @ClosingRemarks NVARCHAR(500), @BilledRate FLOAT, @LedgerID BIGINT, @InvoiceRemarks NVARCHAR(500),
    @InvoiceRemarks2 NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE tb_InvServiceTransactions SET InvoiceDate = @InvoiceDate, ClosingRemarks = @ClosingRemarks,
        BilledRate = @BilledRate, InvoiceLedgerID = @LedgerID, InvoiceRemarks = @InvoiceRemarks,
        InvoiceRemarks2 = @InvoiceRemarks2, Status = 'Invoice Generated'
    WHERE BranchID = @BranchID AND JobNo = @JobNo
    SELECT ISNULL(MAX(ServiceTransID), 0) FROM tb_InvServiceTransactions WHERE BranchID = @BranchID AND JobNo = @JobNo
END
GO
-- The search boxes: jobs whose name, phone, mobile or address (as SearchIn names it; any of them otherwise) holds the
-- text. The form puts the row's ServiceTransID into its job number boxes, so it is the job number here.
CREATE PROCEDURE spInvServiceTransaction_Search @BranchID BIGINT, @SearchIn NVARCHAR(50), @SearchString NVARCHAR(200)
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.JobNo AS ServiceTransID, S.OrderDate AS [Date], S.CustomerName AS [Name], S.Phone, S.Mobile, S.Address1 AS Address,
        S.SerialNo, ISNULL(S.Status, '') AS Status
    FROM tb_InvServiceTransactions S
    WHERE S.BranchID = @BranchID AND (
        (@SearchIn = 'Name' AND S.CustomerName LIKE '%' + @SearchString + '%')
        OR (@SearchIn = 'Phone' AND S.Phone LIKE '%' + @SearchString + '%')
        OR (@SearchIn = 'Mobile' AND S.Mobile LIKE '%' + @SearchString + '%')
        OR (@SearchIn = 'Address' AND (S.Address1 LIKE '%' + @SearchString + '%' OR S.Address2 LIKE '%' + @SearchString + '%'))
        OR (@SearchIn NOT IN ('Name', 'Phone', 'Mobile', 'Address') AND (S.CustomerName LIKE '%' + @SearchString + '%'
            OR S.Phone LIKE '%' + @SearchString + '%' OR S.Mobile LIKE '%' + @SearchString + '%'
            OR S.SerialNo LIKE '%' + @SearchString + '%')))
    ORDER BY S.JobNo
END
GO
-- The jobs of the period in one status (all for an empty status).
CREATE PROCEDURE spInvServiceTransaction_LoadReports @BranchID BIGINT, @Status NVARCHAR(50), @FromDate DATETIME, @ToDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT S.JobNo, S.OrderDate AS [Date], S.CustomerName AS [Name], S.Mobile, S.SerialNo, S.Complaints,
        ISNULL(S.Status, '') AS Status, S.UnitRate AS ServiceCharge, S.ConsumedQtyAmount, S.AdvAmt AS Advance,
        S.BilledRate AS InvoiceAmount
    FROM tb_InvServiceTransactions S
    WHERE S.BranchID = @BranchID AND (ISNULL(@Status, '') = '' OR S.Status = @Status)
      AND S.OrderDate >= @FromDate AND S.OrderDate < DATEADD(DAY, 1, @ToDate)
    ORDER BY S.OrderDate, S.JobNo
END
GO
