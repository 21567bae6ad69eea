-- The templates the SMS sender fills (ZenbeVia.BriterelSMS: a branch's template by name, its placeholders replaced),
-- as System > Message Template > SMS Template keeps them.
CREATE PROCEDURE WSMP_GetMessageTemplates
    @BRANCHID BIGINT
AS
BEGIN
    SET NOCOUNT ON
    SELECT TemplateName AS SMSNAME, TemplateMessage AS MESSAGE FROM SMSTemplates WHERE BranchID = @BRANCHID ORDER BY SMSID
END
GO
