-- Test data for the SQL Server Compact flavour (SqlCeFlavourTests): only the tables those tests
-- reach, in SQL Server Compact's dialect, with the columns of the DbField lists in
-- 001_ZenvezaBase/src/Dal/dbo. The tests run it statement by statement (each ends with a semicolon) into a
-- new database file through System.Data.SqlServerCe (stubs/SqlServerCe, SQLite underneath).

CREATE TABLE FO_Application (
    IdApplication int IDENTITY(1,1) PRIMARY KEY,
    AppName nvarchar(100),
    AppDescription nvarchar(255)
);

CREATE TABLE FO_ApplicationConfiguration (
    IdApplicationConfiguration int IDENTITY(1,1) PRIMARY KEY,
    IdApplication int REFERENCES FO_Application (IdApplication),
    ItemName nvarchar(100),
    ItemValue nvarchar(255),
    ItemBinary image,
    IsEncripted bit
);

CREATE TABLE FO_UserRole (
    IdUserRole int IDENTITY(1,1) PRIMARY KEY,
    IdApplication int REFERENCES FO_Application (IdApplication),
    RoleName nvarchar(100),
    RoleDescription nvarchar(255)
);

CREATE TABLE FO_User (
    IdUser int IDENTITY(1,1) PRIMARY KEY,
    IdApplication int REFERENCES FO_Application (IdApplication),
    IdUserRole int REFERENCES FO_UserRole (IdUserRole),
    IsActive bit,
    Username nvarchar(100),
    UserPass nvarchar(100),
    UserEmail nvarchar(100),
    FirstName nvarchar(100),
    LastName nvarchar(100),
    Address1 nvarchar(255),
    Address2 nvarchar(255),
    PostalCode nvarchar(20),
    IdCountry int
);

CREATE TABLE FO_MenuRoot (
    IdMenuRoot int IDENTITY(1,1) PRIMARY KEY,
    IdApplication int REFERENCES FO_Application (IdApplication),
    IdMenuType int,
    MenuName nvarchar(100),
    MenuToolTip nvarchar(255),
    MenuDescription nvarchar(255),
    LoadOrder int,
    MenuIcon image
);

CREATE TABLE FO_MenuItem (
    IdMenuItem int IDENTITY(1,1) PRIMARY KEY,
    IdMenuRoot int REFERENCES FO_MenuRoot (IdMenuRoot),
    IdMenuItemParent int,
    MenuName nvarchar(100),
    MenuToolTip nvarchar(255),
    MenuDescription nvarchar(255),
    MenuClickHandler nvarchar(255),
    LoadOrder int,
    MenuIcon image
);

CREATE TABLE FO_UserRoleMenuPermission (
    IdUserRoleMenuPermission int IDENTITY(1,1) PRIMARY KEY,
    IdUserRole int REFERENCES FO_UserRole (IdUserRole),
    IdMenuItem int REFERENCES FO_MenuItem (IdMenuItem)
);

CREATE TABLE FO_UserMenuPermission (
    IdUserMenuPermission int IDENTITY(1,1) PRIMARY KEY,
    IdUser int REFERENCES FO_User (IdUser),
    IdRoleMenuPermission int REFERENCES FO_UserRoleMenuPermission (IdUserRoleMenuPermission),
    Allow bit
);

CREATE TABLE FO_Screen (
    IdScreen int IDENTITY(1,1) PRIMARY KEY,
    IdApplication int REFERENCES FO_Application (IdApplication),
    IdMenuItem int REFERENCES FO_MenuItem (IdMenuItem),
    ScreenName nvarchar(100),
    ScreenDescription nvarchar(255)
);

CREATE TABLE FO_ScreenAction (
    IdScreenAction int IDENTITY(1,1) PRIMARY KEY,
    IdScreen int REFERENCES FO_Screen (IdScreen),
    ActionName nvarchar(100),
    ActionDescription nvarchar(255),
    ActionToolTip nvarchar(255),
    ActionClickHandler nvarchar(255)
);

CREATE TABLE FO_UserRoleScreenActionPermission (
    IdUserRoleScreenActionPermission int IDENTITY(1,1) PRIMARY KEY,
    IdUserRole int REFERENCES FO_UserRole (IdUserRole),
    IdScreenAction int REFERENCES FO_ScreenAction (IdScreenAction)
);

CREATE TABLE FO_UserScreenActionPermission (
    IdUserScreenActionPermission int IDENTITY(1,1) PRIMARY KEY,
    IdUser int REFERENCES FO_User (IdUser),
    IdUserRoleScreenActionPermission int REFERENCES FO_UserRoleScreenActionPermission (IdUserRoleScreenActionPermission),
    Allow bit
);

-- One application with one configuration row, two roles with a user each.
INSERT INTO FO_Application (AppName, AppDescription) VALUES (N'Zenveza', N'Test application');
INSERT INTO FO_ApplicationConfiguration (IdApplication, ItemName, ItemValue, IsEncripted) VALUES (1, N'HelpIcon', N'help', 0);
INSERT INTO FO_UserRole (IdApplication, RoleName, RoleDescription) VALUES (1, N'Admin', N'Everything');
INSERT INTO FO_UserRole (IdApplication, RoleName, RoleDescription) VALUES (1, N'Guest', N'Reading');
INSERT INTO FO_User (IdApplication, IdUserRole, IsActive, Username, UserPass) VALUES (1, 1, 1, N'admin', N'admin');
INSERT INTO FO_User (IdApplication, IdUserRole, IsActive, Username, UserPass) VALUES (1, 2, 1, N'guest', N'guest');

-- Menu File with Open and Close: role Admin has both, its user is allowed Open only, role Guest
-- and its user have Open.
INSERT INTO FO_MenuRoot (IdApplication, IdMenuType, MenuName, LoadOrder) VALUES (1, 0, N'File', 1);
INSERT INTO FO_MenuItem (IdMenuRoot, MenuName, MenuClickHandler, LoadOrder) VALUES (1, N'Open', N'OpenForm', 1);
INSERT INTO FO_MenuItem (IdMenuRoot, MenuName, MenuClickHandler, LoadOrder) VALUES (1, N'Close', N'CloseForm', 2);
INSERT INTO FO_UserRoleMenuPermission (IdUserRole, IdMenuItem) VALUES (1, 1);
INSERT INTO FO_UserRoleMenuPermission (IdUserRole, IdMenuItem) VALUES (1, 2);
INSERT INTO FO_UserRoleMenuPermission (IdUserRole, IdMenuItem) VALUES (2, 1);
INSERT INTO FO_UserMenuPermission (IdUser, IdRoleMenuPermission, Allow) VALUES (1, 1, 1);
INSERT INTO FO_UserMenuPermission (IdUser, IdRoleMenuPermission, Allow) VALUES (1, 2, 0);
INSERT INTO FO_UserMenuPermission (IdUser, IdRoleMenuPermission, Allow) VALUES (2, 3, 1);

-- Screen Documents with Print and Delete, granted the same way as the menu items.
INSERT INTO FO_Screen (IdApplication, IdMenuItem, ScreenName) VALUES (1, 1, N'Documents');
INSERT INTO FO_ScreenAction (IdScreen, ActionName, ActionClickHandler) VALUES (1, N'Print', N'PrintClick');
INSERT INTO FO_ScreenAction (IdScreen, ActionName, ActionClickHandler) VALUES (1, N'Delete', N'DeleteClick');
INSERT INTO FO_UserRoleScreenActionPermission (IdUserRole, IdScreenAction) VALUES (1, 1);
INSERT INTO FO_UserRoleScreenActionPermission (IdUserRole, IdScreenAction) VALUES (1, 2);
INSERT INTO FO_UserRoleScreenActionPermission (IdUserRole, IdScreenAction) VALUES (2, 1);
INSERT INTO FO_UserScreenActionPermission (IdUser, IdUserRoleScreenActionPermission, Allow) VALUES (1, 1, 1);
INSERT INTO FO_UserScreenActionPermission (IdUser, IdUserRoleScreenActionPermission, Allow) VALUES (1, 2, 0);
INSERT INTO FO_UserScreenActionPermission (IdUser, IdUserRoleScreenActionPermission, Allow) VALUES (2, 3, 1);
