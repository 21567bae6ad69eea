-- The states of a country (Countries), which the state combos list for the company's country (ZenleTo.StateCombo, in
-- frmNewParties and frmCompanyDetails: SELECT StateID, stateName FROM GeneralStates WHERE CountryID = ...). Nothing in the
-- code adds states, so a new company holds none.
CREATE TABLE GeneralStates (
    StateID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StateName NVARCHAR(100) NOT NULL,
    CountryID INT NOT NULL DEFAULT 0
)
GO
