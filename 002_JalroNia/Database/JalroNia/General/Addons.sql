-- The add-ons JalroNia.General.Addons checks (IsAddonInstalled reads ADDONCODE, ISDEMO, PRODUCTSERIAL, EXPIRYDATE,
-- ADDONKEY).
CREATE PROCEDURE SELECT_ADDON_INFO
AS
BEGIN
    SET NOCOUNT ON
    SELECT ADDONCODE, ADDONNAME, PRODUCTSERIAL, ISDEMO, EXPIRYDATE, ADDONKEY FROM Addons
END
GO
-- The add-ons screens' list (frmAddons, frmAddonsGlobal): each add-on with its transfer code (TEMPSERIAL), the date
-- it was stored (UPDATEDDATE) and the date it is valid to (VALIDDATE, the expiry the service gave).
CREATE PROCEDURE SELECT_ADDONS_PURCAHSED
AS
BEGIN
    SET NOCOUNT ON
    SELECT ADDONCODE, ADDONNAME, PRODUCTSERIAL, TEMPSERIAL, PURCHASEDATE, EXPIRYDATE, EXPIRYDATE AS VALIDDATE, ISDEMO,
        ISACTIVE, REMARKS, UPDATEDDATE
    FROM Addons ORDER BY ADDONNAME
END
GO
-- Keeps an add-on as the registration service sent it (JalroNia.General.Addons.Upsert): the row of its code
-- replaced, else a new row.
CREATE PROCEDURE UPSERT_ADDONS
    @Addonname NVARCHAR(200), @AddonCode NVARCHAR(50), @PurchaseDate DATETIME, @ExpiryDate DATETIME, @IsActive BIT,
    @IsDemo BIT, @Remarks NVARCHAR(500), @Productserial NVARCHAR(200), @Tempserial NVARCHAR(200), @AddonKey NVARCHAR(500)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT 1 FROM Addons WHERE ADDONCODE = @AddonCode)
        UPDATE Addons SET ADDONNAME = @Addonname, PURCHASEDATE = @PurchaseDate, EXPIRYDATE = @ExpiryDate,
            ISACTIVE = @IsActive, ISDEMO = @IsDemo, REMARKS = @Remarks, PRODUCTSERIAL = @Productserial,
            TEMPSERIAL = @Tempserial, ADDONKEY = @AddonKey, UPDATEDDATE = GETDATE()
        WHERE ADDONCODE = @AddonCode
    ELSE
        INSERT INTO Addons (ADDONCODE, ADDONNAME, PURCHASEDATE, EXPIRYDATE, ISACTIVE, ISDEMO, REMARKS, PRODUCTSERIAL,
            TEMPSERIAL, ADDONKEY, UPDATEDDATE)
        VALUES (@AddonCode, @Addonname, @PurchaseDate, @ExpiryDate, @IsActive, @IsDemo, @Remarks, @Productserial,
            @Tempserial, @AddonKey, GETDATE())
    SELECT 1
END
GO
