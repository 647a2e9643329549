-- The SQLite database in App_Data, applied at each start: the tables of Mono's SqliteMembershipProvider
-- and SqliteRoleProvider, the role permissions of the security data service, and the ApplicationData
-- entity sets.
CREATE TABLE IF NOT EXISTS Users (
    pId CHAR(36) NOT NULL PRIMARY KEY,
    Username VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    Email VARCHAR(128),
    Comment VARCHAR(255),
    Password VARCHAR(128) NOT NULL,
    PasswordQuestion VARCHAR(255),
    PasswordAnswer VARCHAR(255),
    IsApproved BOOLEAN,
    LastActivityDate DATETIME,
    LastLoginDate DATETIME,
    LastPasswordChangedDate DATETIME,
    CreationDate DATETIME,
    IsLockedOut BOOLEAN,
    LastLockedOutDate DATETIME,
    FailedPasswordAttemptCount INTEGER,
    FailedPasswordAttemptWindowStart DATETIME,
    FailedPasswordAnswerAttemptCount INTEGER,
    FailedPasswordAnswerAttemptWindowStart DATETIME,
    UNIQUE (Username, ApplicationName)
);
CREATE TABLE IF NOT EXISTS Roles (
    Rolename VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    PRIMARY KEY (Rolename, ApplicationName)
);
CREATE TABLE IF NOT EXISTS UsersInRoles (
    Username VARCHAR(255) NOT NULL,
    Rolename VARCHAR(255) NOT NULL,
    ApplicationName VARCHAR(255) NOT NULL,
    PRIMARY KEY (Username, Rolename, ApplicationName)
);
CREATE TABLE IF NOT EXISTS RolePermissions (
    RoleName VARCHAR(255) NOT NULL,
    PermissionId VARCHAR(255) NOT NULL,
    PRIMARY KEY (RoleName, PermissionId)
);
CREATE TABLE IF NOT EXISTS SampleDatas (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    SampleText TEXT NOT NULL,
    SampleAuthenticationType TEXT NOT NULL,
    CreatedBy TEXT,
    Created TEXT,
    ModifiedBy TEXT,
    Modified TEXT,
    RowVersion BLOB NOT NULL
);
