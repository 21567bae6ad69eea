-- The trial serial JalroNia.General.Classes.TrialSerial keeps (encrypted); a new company holds none.
CREATE TABLE Tbl_ApplicationConfig (
    Trial_Serial NVARCHAR(500) NULL
)
GO
