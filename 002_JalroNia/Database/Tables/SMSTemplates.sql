-- The SMS templates of a branch (System > Message Template > SMS Template; JalroNia.General.Classes.SMSTemplate): a
-- name and the message, with the placeholders the screen offers.
CREATE TABLE SMSTemplates (
    SMSID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BranchID BIGINT NOT NULL,
    TemplateName NVARCHAR(200) NOT NULL,
    TemplateMessage NVARCHAR(MAX) NULL
)
GO
