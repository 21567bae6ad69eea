-- Test catalog TestCo for the tests through ZenbeVia.DB (T-SQL as SQL Server takes it; .ci/run loads it into the SQL Server stand-in).
CREATE TABLE [dbo].[Product](
    [ProductID] [int] IDENTITY(1,1) NOT NULL,
    [ProductName] [nvarchar](100) NOT NULL,
    [Rate] [decimal](18, 2) NULL DEFAULT ((0)),
    [Active] [bit] NOT NULL DEFAULT ((1)),
    [CreatedOn] [datetime] NULL DEFAULT (getdate()),
    [BranchID] [int] NULL,
 CONSTRAINT [PK_Product] PRIMARY KEY CLUSTERED ([ProductID] ASC) WITH (PAD_INDEX = OFF) ON [PRIMARY]
) ON [PRIMARY]
GO
CREATE TABLE dbo.Stock (StockID INT IDENTITY(100,1) PRIMARY KEY, ProductID INT NOT NULL, Qty DECIMAL(18,3) NOT NULL, Remarks VARCHAR(50) NULL)
GO
CREATE TABLE Ledger (LedgerID INT NOT NULL PRIMARY KEY, LedgerName NVARCHAR(60), Balance MONEY, OpenedOn DATE)
GO
INSERT INTO Product (ProductName, Rate, BranchID) VALUES (N'Tea', 12.50, 1)
INSERT INTO Product (ProductName, Rate, BranchID) VALUES (N'Coffee', 20, 1)
INSERT Product (ProductName, Rate, BranchID, Active) VALUES ('Sugar', 4.25, 2, 0)
INSERT INTO Stock (ProductID, Qty, Remarks) SELECT ProductID, Rate * 2, 'opening' FROM Product WITH (NOLOCK)
INSERT INTO Ledger VALUES (1, N'Cash', 1500.75, '2024-04-01'), (2, N'Bank', 0, '2024-04-01')
GO
CREATE FUNCTION dbo.fn_StockOf(@ProductID INT)
RETURNS DECIMAL(18,3)
AS
BEGIN
    DECLARE @q DECIMAL(18,3)
    SELECT @q = ISNULL(SUM(Qty), 0) FROM dbo.Stock WHERE ProductID = @ProductID
    RETURN @q
END
GO
CREATE PROCEDURE [dbo].[sp_GetProducts]
    @BranchID INT,
    @OnlyActive BIT = 1
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ProductID, ProductName, Rate, Active, dbo.fn_StockOf(ProductID) AS StockQty
    FROM [dbo].[Product] P WITH (NOLOCK)
    WHERE P.BranchID = @BranchID AND (@OnlyActive = 0 OR P.Active = 1)
    ORDER BY ProductName
END
GO
CREATE PROCEDURE dbo.sp_SaveProduct
    @ProductName NVARCHAR(100),
    @Rate DECIMAL(18,2),
    @BranchID INT,
    @NewID INT OUTPUT,
    @Message NVARCHAR(200) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Product WHERE ProductName = @ProductName AND BranchID = @BranchID)
    BEGIN
        SET @NewID = 0
        SET @Message = N'Product ' + @ProductName + N' exists'
        RETURN -1
    END
    INSERT INTO Product (ProductName, Rate, BranchID) VALUES (@ProductName, @Rate, @BranchID)
    SET @NewID = SCOPE_IDENTITY()
    INSERT INTO Stock (ProductID, Qty) VALUES (@NewID, 0)
    SET @Message = 'Saved ' + CAST(@NewID AS VARCHAR(10))
    RETURN 1
END
GO
CREATE PROCEDURE sp_ProductSummary @BranchID INT
AS
BEGIN
    SET NOCOUNT ON
    CREATE TABLE #t (ProductID INT, Name NVARCHAR(100), Value DECIMAL(18,2))
    INSERT INTO #t (ProductID, Name, Value)
        SELECT p.ProductID, p.ProductName, p.Rate * s.Qty FROM Product p INNER JOIN Stock s ON s.ProductID = p.ProductID WHERE p.BranchID = @BranchID
    SELECT COUNT(*) AS Items, ISNULL(SUM(Value), 0) AS Total FROM #t
    SELECT TOP 2 ProductID, Name, Value FROM #t ORDER BY Value DESC
    DECLARE @i INT = 0, @s NVARCHAR(50) = ''
    WHILE @i < 3
    BEGIN
        SET @i = @i + 1
        SET @s = @s + CONVERT(VARCHAR(5), @i)
    END
    SELECT @s AS Loop, GETDATE() AS Now, DATEADD(day, 1, '2024-01-31') AS NextDay, LEN(N'abc  ') AS L
    DROP TABLE #t
END
GO
CREATE PROCEDURE sp_Transfer @From INT, @To INT, @Amount MONEY
AS
BEGIN
    BEGIN TRY
        BEGIN TRAN
        UPDATE Ledger SET Balance = Balance - @Amount WHERE LedgerID = @From
        IF (SELECT Balance FROM Ledger WHERE LedgerID = @From) < 0
            RAISERROR('Insufficient balance in ledger %d', 16, 1, @From)
        UPDATE Ledger SET Balance = Balance + @Amount WHERE LedgerID = @To
        COMMIT TRAN
        RETURN 0
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0 ROLLBACK TRAN
        DECLARE @msg NVARCHAR(400) = ERROR_MESSAGE()
        RAISERROR(@msg, 16, 1)
        RETURN 1
    END CATCH
END
GO
