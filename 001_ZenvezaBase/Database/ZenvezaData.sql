-- Start data for the program, loaded after ZenvezaDb.sql: the application that app.config's
-- ApplicationName names, a role, a country and a user (log in as: admin admin).
INSERT INTO "dbo"."FO_Application" (AppName, AppDescription) VALUES ('Zenveza', 'Zenveza Base');

INSERT INTO "dbo"."FO_UserRole" (IdApplication, RoleName, RoleDescription)
SELECT IdApplication, 'Administrador', 'Administrador da aplicação' FROM "dbo"."FO_Application" WHERE AppName = 'Zenveza';

INSERT INTO "dbo"."FO_Country" (CountryName, CountryCode, CountryPhoneCode) VALUES ('Portugal', 'PT', '+351');

INSERT INTO "dbo"."FO_User" (IdApplication, IdUserRole, IsActive, Username, UserPass, UserEmail, FirstName, LastName, IdCountry)
SELECT a.IdApplication, r.IdUserRole, true, 'admin', 'admin', 'admin@localhost', 'Admin', 'Zenveza', c.IdCountry
FROM "dbo"."FO_Application" a
JOIN "dbo"."FO_UserRole" r ON r.IdApplication = a.IdApplication
JOIN "dbo"."FO_Country" c ON c.CountryCode = 'PT'
WHERE a.AppName = 'Zenveza';
