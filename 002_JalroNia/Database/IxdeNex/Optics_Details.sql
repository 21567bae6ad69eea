-- A customer's eye-test readings (IxdeNex.Masters.Optics_Details): a row saved new when its ID is 0, else written
-- again; the new or kept ID comes back.
CREATE PROCEDURE SP_INVOptic_Details_Upsert
    @ID INT = 0, @BranchID INT = 1, @PartyID INT = 0, @Ctype NVARCHAR(50) = '', @RE_SPH NVARCHAR(50) = '',
    @RE_CYL NVARCHAR(50) = '', @RE_AXIS NVARCHAR(200) = '', @RE_VN NVARCHAR(50) = '', @LE_SPH NVARCHAR(50) = '',
    @LE_CYL NVARCHAR(50) = '', @LE_AXIS NVARCHAR(50) = '', @LE_VN NVARCHAR(50) = '', @REMARKS NVARCHAR(500) = ''
AS
BEGIN
    SET NOCOUNT ON
    IF ISNULL(@ID, 0) = 0 OR NOT EXISTS (SELECT 1 FROM INVOptic_Details WHERE ID = @ID)
    BEGIN
        INSERT INTO INVOptic_Details (BranchID, PartyID, Ctype, RE_SPH, RE_CYL, RE_AXIS, RE_VN, LE_SPH, LE_CYL, LE_AXIS, LE_VN, REMARKS)
        VALUES (@BranchID, @PartyID, @Ctype, @RE_SPH, @RE_CYL, @RE_AXIS, @RE_VN, @LE_SPH, @LE_CYL, @LE_AXIS, @LE_VN, @REMARKS)
        SELECT CAST(SCOPE_IDENTITY() AS INT)
    END
    ELSE
    BEGIN
        UPDATE INVOptic_Details SET PartyID = @PartyID, Ctype = @Ctype, RE_SPH = @RE_SPH, RE_CYL = @RE_CYL, RE_AXIS = @RE_AXIS,
            RE_VN = @RE_VN, LE_SPH = @LE_SPH, LE_CYL = @LE_CYL, LE_AXIS = @LE_AXIS, LE_VN = @LE_VN, REMARKS = @REMARKS
        WHERE ID = @ID
        SELECT @ID
    END
END
GO
-- A customer's readings in the branch, in the order they were saved (the form fills its rows by position).
CREATE PROCEDURE SP_INVOptic_Details_GetByPartyForVisionHistory
    @PartyID INT = 0, @BranchID INT = 1
AS
BEGIN
    SET NOCOUNT ON
    SELECT ID, BranchID, PartyID, Ctype AS CType, RE_SPH, RE_CYL, RE_AXIS, RE_VN, LE_SPH, LE_CYL, LE_AXIS, LE_VN, REMARKS
    FROM INVOptic_Details WHERE PartyID = @PartyID AND BranchID = @BranchID
    ORDER BY ID
END
GO
