-- The SMS templates screen: a template saved (@SMSID 0: a new one; a name already used in the branch refused, 0) and
-- the branch's templates listed (@TemplateType: one template by name; none: all).
CREATE PROCEDURE General_SMSTemplate_Save
    @SMSID INT = 0,
    @TemplateName NVARCHAR(200),
    @TemplateMessage NVARCHAR(MAX) = '',
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    IF LTRIM(RTRIM(ISNULL(@TemplateName, ''))) = '' OR EXISTS (SELECT 1 FROM SMSTemplates WHERE BranchID = @BranchID AND TemplateName = @TemplateName AND SMSID <> ISNULL(@SMSID, 0))
    BEGIN
        SELECT 0
        RETURN
    END
    IF ISNULL(@SMSID, 0) = 0
    BEGIN
        INSERT INTO SMSTemplates (BranchID, TemplateName, TemplateMessage) VALUES (@BranchID, @TemplateName, @TemplateMessage)
        SELECT SCOPE_IDENTITY()
        RETURN
    END
    UPDATE SMSTemplates SET TemplateName = @TemplateName, TemplateMessage = @TemplateMessage WHERE SMSID = @SMSID AND BranchID = @BranchID
    IF @@ROWCOUNT > 0 SELECT @SMSID ELSE SELECT 0
END
GO
CREATE PROCEDURE General_LoadSMSTemplate
    @TemplateType NVARCHAR(200) = NULL,
    @BranchID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT SMSID, TemplateName, TemplateMessage FROM SMSTemplates
    WHERE BranchID = @BranchID AND (ISNULL(@TemplateType, '') = '' OR TemplateName = @TemplateType)
    ORDER BY SMSID
END
GO
