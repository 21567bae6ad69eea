-- The reservation (frmReservation): the discount of the item's scheme running on the date (Scheme, as the scheme master
-- saves it), read from the third column.
CREATE PROCEDURE MST_LOAD_SP_SCHEME_DISCOUNT @BranchID BIGINT, @PID BIGINT, @VRDate DATETIME
AS
BEGIN
    SET NOCOUNT ON
    SELECT SchemeID, SchemeName, ISNULL(DiscPerc, 0) AS SchemeDiscount
    FROM Scheme
    WHERE BranchID = @BranchID AND ItemProductID = @PID AND ISNULL(DiscPerc, 0) > 0
        AND CAST(@VRDate AS DATE) >= CAST(DateFrom AS DATE) AND CAST(@VRDate AS DATE) <= CAST(DateTo AS DATE)
    ORDER BY SchemeID DESC
END
GO
