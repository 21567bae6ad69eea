-- The online services of a branch that are still unpaid, with the day they were asked for (GeneralClass.HasUnpaidPendingService).
CREATE PROCEDURE SP_GET_ONLINE_CUSTOMER_SERVICE
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT ServiceID, AddedDate AS CustomerSubmittedDate, Remarks, Status FROM OnlinePaidServices
    WHERE BranchID = @BRANCHID AND IsPaidService = 0 AND Status = 'Unpaid'
    ORDER BY AddedDate
END
GO
