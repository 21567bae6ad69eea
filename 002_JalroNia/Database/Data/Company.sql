-- The company of a new company database, and its branch 1's profile (filled in from the company profile screen).
INSERT INTO Company (CompanyName) VALUES ('My Company')
GO
INSERT INTO CompanyProfile (Pid, RegisteredName) VALUES (1, 'My Company')
GO
