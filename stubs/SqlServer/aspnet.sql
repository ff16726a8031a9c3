-- Stand-in for the Microsoft SQL Server ASP.NET application-services database: the membership and
-- role tables and the procedures Mono's SqlMembershipProvider / SqlRoleProvider call, written from
-- those callers (parameters they send, rows / return values they read). T-SQL subset: see README.md.

CREATE TABLE aspnet_SchemaVersions (
  Feature nvarchar(128) NOT NULL,
  CompatibleSchemaVersion nvarchar(128) NOT NULL,
  IsCurrentVersion bit NOT NULL,
  PRIMARY KEY (Feature, CompatibleSchemaVersion)
)
GO
INSERT INTO aspnet_SchemaVersions VALUES (N'common', N'1', 1)
INSERT INTO aspnet_SchemaVersions VALUES (N'membership', N'1', 1)
INSERT INTO aspnet_SchemaVersions VALUES (N'role manager', N'1', 1)
INSERT INTO aspnet_SchemaVersions VALUES (N'profile', N'1', 1)
GO
CREATE TABLE aspnet_Applications (
  ApplicationName nvarchar(256) NOT NULL,
  LoweredApplicationName nvarchar(256) NOT NULL UNIQUE,
  ApplicationId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()),
  Description nvarchar(256) NULL
)
GO
CREATE TABLE aspnet_Users (
  ApplicationId uniqueidentifier NOT NULL,
  UserId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()),
  UserName nvarchar(256) NOT NULL,
  LoweredUserName nvarchar(256) NOT NULL,
  MobileAlias nvarchar(16) NULL DEFAULT (NULL),
  IsAnonymous bit NOT NULL DEFAULT (0),
  LastActivityDate datetime NOT NULL
)
GO
CREATE UNIQUE INDEX aspnet_Users_Index ON aspnet_Users (ApplicationId, LoweredUserName)
GO
CREATE TABLE aspnet_Membership (
  ApplicationId uniqueidentifier NOT NULL,
  UserId uniqueidentifier NOT NULL PRIMARY KEY,
  Password nvarchar(128) NOT NULL,
  PasswordFormat int NOT NULL DEFAULT (0),
  PasswordSalt nvarchar(128) NOT NULL,
  MobilePIN nvarchar(16) NULL,
  Email nvarchar(256) NULL,
  LoweredEmail nvarchar(256) NULL,
  PasswordQuestion nvarchar(256) NULL,
  PasswordAnswer nvarchar(128) NULL,
  IsApproved bit NOT NULL,
  IsLockedOut bit NOT NULL,
  CreateDate datetime NOT NULL,
  LastLoginDate datetime NOT NULL,
  LastPasswordChangedDate datetime NOT NULL,
  LastLockoutDate datetime NOT NULL,
  FailedPasswordAttemptCount int NOT NULL,
  FailedPasswordAttemptWindowStart datetime NOT NULL,
  FailedPasswordAnswerAttemptCount int NOT NULL,
  FailedPasswordAnswerAttemptWindowStart datetime NOT NULL,
  Comment ntext NULL
)
GO
CREATE TABLE aspnet_Roles (
  ApplicationId uniqueidentifier NOT NULL,
  RoleId uniqueidentifier NOT NULL PRIMARY KEY DEFAULT (newid()),
  RoleName nvarchar(256) NOT NULL,
  LoweredRoleName nvarchar(256) NOT NULL,
  Description nvarchar(256) NULL
)
GO
CREATE TABLE aspnet_UsersInRoles (
  UserId uniqueidentifier NOT NULL,
  RoleId uniqueidentifier NOT NULL,
  PRIMARY KEY (UserId, RoleId)
)
GO
CREATE TABLE aspnet_Profile (
  UserId uniqueidentifier NOT NULL PRIMARY KEY,
  PropertyNames ntext NOT NULL,
  PropertyValuesString ntext NOT NULL,
  PropertyValuesBinary image NOT NULL,
  LastUpdatedDate datetime NOT NULL
)
GO

CREATE PROCEDURE dbo.aspnet_CheckSchemaVersion
  @Feature nvarchar(128), @CompatibleSchemaVersion nvarchar(128)
AS
BEGIN
  IF EXISTS (SELECT * FROM aspnet_SchemaVersions WHERE Feature = LOWER(@Feature) AND CompatibleSchemaVersion = @CompatibleSchemaVersion)
    RETURN 0
  RETURN 1
END
GO

-- ================= membership =================
CREATE PROCEDURE dbo.aspnet_Membership_CreateUser
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @Password nvarchar(128), @PasswordSalt nvarchar(128),
  @Email nvarchar(256) = NULL, @PasswordQuestion nvarchar(256) = NULL, @PasswordAnswer nvarchar(128) = NULL,
  @IsApproved bit, @CurrentTimeUtc datetime, @CreateDate datetime = NULL, @UniqueEmail int = 0,
  @PasswordFormat int = 0, @UserId uniqueidentifier OUTPUT
AS
BEGIN
  DECLARE @ApplicationId uniqueidentifier
  DECLARE @NewUserId uniqueidentifier
  SELECT @ApplicationId = ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = LOWER(@ApplicationName)
  IF (@ApplicationId IS NULL)
  BEGIN
    SET @ApplicationId = NEWID()
    INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (@ApplicationName, LOWER(@ApplicationName), @ApplicationId)
  END
  IF (@CreateDate IS NULL) SET @CreateDate = @CurrentTimeUtc
  SELECT @NewUserId = UserId FROM aspnet_Users WHERE LoweredUserName = LOWER(@UserName) AND ApplicationId = @ApplicationId
  IF (@NewUserId IS NOT NULL AND EXISTS (SELECT * FROM aspnet_Membership WHERE UserId = @NewUserId))
    RETURN 6
  IF (@NewUserId IS NULL)
  BEGIN
    IF (@UserId IS NULL) SET @UserId = NEWID()
    IF EXISTS (SELECT * FROM aspnet_Users WHERE UserId = @UserId)
      RETURN 10
    SET @NewUserId = @UserId
    INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate)
      VALUES (@ApplicationId, @NewUserId, @UserName, LOWER(@UserName), 0, @CreateDate)
  END
  SET @UserId = @NewUserId
  IF (@UniqueEmail = 1 AND EXISTS (SELECT * FROM aspnet_Membership WHERE ApplicationId = @ApplicationId AND LoweredEmail = LOWER(@Email)))
    RETURN 7
  INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordSalt, Email, LoweredEmail, PasswordQuestion,
      PasswordAnswer, PasswordFormat, IsApproved, IsLockedOut, CreateDate, LastLoginDate, LastPasswordChangedDate,
      LastLockoutDate, FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount,
      FailedPasswordAnswerAttemptWindowStart)
    VALUES (@ApplicationId, @UserId, @Password, @PasswordSalt, @Email, LOWER(@Email), @PasswordQuestion,
      @PasswordAnswer, @PasswordFormat, @IsApproved, 0, @CreateDate, @CreateDate, @CreateDate,
      '1754-01-01', 0, '1754-01-01', 0, '1754-01-01')
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_GetUserByName
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @CurrentTimeUtc datetime, @UpdateLastActivity bit = 0
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  SELECT @UserId = u.UserId FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN -1
  IF (@UpdateLastActivity = 1)
    UPDATE aspnet_Users SET LastActivityDate = @CurrentTimeUtc WHERE UserId = @UserId
  SELECT m.Email, m.PasswordQuestion, m.Comment, m.IsApproved, m.CreateDate, m.LastLoginDate, u.LastActivityDate,
         m.LastPasswordChangedDate, u.UserId, m.IsLockedOut, m.LastLockoutDate
    FROM aspnet_Users u, aspnet_Membership m
    WHERE u.UserId = @UserId AND m.UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_GetPasswordWithFormat
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @UpdateLastLoginActivityDate bit, @CurrentTimeUtc datetime
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  DECLARE @IsLockedOut bit
  DECLARE @IsApproved bit
  SELECT @UserId = u.UserId, @IsLockedOut = m.IsLockedOut, @IsApproved = m.IsApproved
    FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  IF (@IsLockedOut = 1)
    RETURN 99
  SELECT m.Password, m.PasswordFormat, m.PasswordSalt, m.FailedPasswordAttemptCount, m.FailedPasswordAnswerAttemptCount,
         m.IsApproved, m.LastLoginDate, u.LastActivityDate
    FROM aspnet_Users u, aspnet_Membership m
    WHERE u.UserId = @UserId AND m.UserId = @UserId
  IF (@UpdateLastLoginActivityDate = 1 AND @IsApproved = 1)
  BEGIN
    UPDATE aspnet_Membership SET LastLoginDate = @CurrentTimeUtc WHERE UserId = @UserId
    UPDATE aspnet_Users SET LastActivityDate = @CurrentTimeUtc WHERE UserId = @UserId
  END
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_UpdateUserInfo
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @IsPasswordCorrect bit, @UpdateLastLoginActivityDate bit,
  @MaxInvalidPasswordAttempts int, @PasswordAttemptWindow int, @CurrentTimeUtc datetime,
  @LastLoginDate datetime, @LastActivityDate datetime
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  DECLARE @IsLockedOut bit
  DECLARE @Count int
  DECLARE @WindowStart datetime
  SELECT @UserId = u.UserId, @IsLockedOut = m.IsLockedOut, @Count = m.FailedPasswordAttemptCount,
         @WindowStart = m.FailedPasswordAttemptWindowStart
    FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  IF (@IsLockedOut = 1)
    RETURN 99
  IF (@IsPasswordCorrect = 0)
  BEGIN
    IF (@CurrentTimeUtc > DATEADD(minute, @PasswordAttemptWindow, @WindowStart))
    BEGIN
      SET @Count = 1
      SET @WindowStart = @CurrentTimeUtc
    END
    ELSE
      SET @Count = @Count + 1
    IF (@Count >= @MaxInvalidPasswordAttempts)
      UPDATE aspnet_Membership SET IsLockedOut = 1, LastLockoutDate = @CurrentTimeUtc,
          FailedPasswordAttemptCount = @Count, FailedPasswordAttemptWindowStart = @WindowStart WHERE UserId = @UserId
    ELSE
      UPDATE aspnet_Membership SET FailedPasswordAttemptCount = @Count, FailedPasswordAttemptWindowStart = @WindowStart
        WHERE UserId = @UserId
  END
  ELSE
  BEGIN
    UPDATE aspnet_Membership SET FailedPasswordAttemptCount = 0, FailedPasswordAttemptWindowStart = '1754-01-01',
        FailedPasswordAnswerAttemptCount = 0, FailedPasswordAnswerAttemptWindowStart = '1754-01-01'
      WHERE UserId = @UserId AND (FailedPasswordAttemptCount > 0 OR FailedPasswordAnswerAttemptCount > 0)
    IF (@UpdateLastLoginActivityDate = 1)
    BEGIN
      UPDATE aspnet_Membership SET LastLoginDate = @LastLoginDate WHERE UserId = @UserId
      UPDATE aspnet_Users SET LastActivityDate = @LastActivityDate WHERE UserId = @UserId
    END
  END
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_UpdateUser
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @Email nvarchar(256), @Comment ntext, @IsApproved bit,
  @LastLoginDate datetime, @LastActivityDate datetime, @UniqueEmail int, @CurrentTimeUtc datetime
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  DECLARE @ApplicationId uniqueidentifier
  SELECT @UserId = u.UserId, @ApplicationId = a.ApplicationId
    FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  IF (@UniqueEmail = 1 AND EXISTS (SELECT * FROM aspnet_Membership WHERE ApplicationId = @ApplicationId
        AND UserId <> @UserId AND LoweredEmail = LOWER(@Email)))
    RETURN 7
  UPDATE aspnet_Users SET LastActivityDate = @LastActivityDate WHERE UserId = @UserId
  UPDATE aspnet_Membership SET Email = @Email, LoweredEmail = LOWER(@Email), Comment = @Comment,
      IsApproved = @IsApproved, LastLoginDate = @LastLoginDate WHERE UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_SetPassword
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @NewPassword nvarchar(128), @PasswordSalt nvarchar(128),
  @CurrentTimeUtc datetime, @PasswordFormat int = 0
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  SELECT @UserId = u.UserId FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  UPDATE aspnet_Membership SET Password = @NewPassword, PasswordFormat = @PasswordFormat, PasswordSalt = @PasswordSalt,
      LastPasswordChangedDate = @CurrentTimeUtc WHERE UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_ResetPassword
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @NewPassword nvarchar(128),
  @MaxInvalidPasswordAttempts int, @PasswordAttemptWindow int, @PasswordSalt nvarchar(128),
  @CurrentTimeUtc datetime, @PasswordFormat int = 0, @PasswordAnswer nvarchar(128) = NULL
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  DECLARE @IsLockedOut bit
  DECLARE @Answer nvarchar(128)
  DECLARE @Count int
  DECLARE @WindowStart datetime
  SELECT @UserId = u.UserId, @IsLockedOut = m.IsLockedOut, @Answer = m.PasswordAnswer,
         @Count = m.FailedPasswordAnswerAttemptCount, @WindowStart = m.FailedPasswordAnswerAttemptWindowStart
    FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  IF (@IsLockedOut = 1)
    RETURN 99
  IF (@PasswordAnswer IS NOT NULL AND @Answer IS NOT NULL AND LOWER(@Answer) <> LOWER(@PasswordAnswer))
  BEGIN
    IF (@CurrentTimeUtc > DATEADD(minute, @PasswordAttemptWindow, @WindowStart))
    BEGIN
      SET @Count = 1
      SET @WindowStart = @CurrentTimeUtc
    END
    ELSE
      SET @Count = @Count + 1
    UPDATE aspnet_Membership SET FailedPasswordAnswerAttemptCount = @Count,
        FailedPasswordAnswerAttemptWindowStart = @WindowStart WHERE UserId = @UserId
    IF (@Count >= @MaxInvalidPasswordAttempts)
      UPDATE aspnet_Membership SET IsLockedOut = 1, LastLockoutDate = @CurrentTimeUtc WHERE UserId = @UserId
    RETURN 3
  END
  UPDATE aspnet_Membership SET Password = @NewPassword, PasswordFormat = @PasswordFormat, PasswordSalt = @PasswordSalt,
      LastPasswordChangedDate = @CurrentTimeUtc, FailedPasswordAnswerAttemptCount = 0,
      FailedPasswordAnswerAttemptWindowStart = '1754-01-01' WHERE UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Membership_UnlockUser
  @ApplicationName nvarchar(256), @UserName nvarchar(256)
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  SELECT @UserId = u.UserId FROM aspnet_Applications a, aspnet_Users u, aspnet_Membership m
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND u.UserId = m.UserId
  IF (@UserId IS NULL)
    RETURN 1
  UPDATE aspnet_Membership SET IsLockedOut = 0, FailedPasswordAttemptCount = 0, FailedPasswordAttemptWindowStart = '1754-01-01',
      FailedPasswordAnswerAttemptCount = 0, FailedPasswordAnswerAttemptWindowStart = '1754-01-01',
      LastLockoutDate = '1754-01-01' WHERE UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Users_DeleteUser
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @TablesToDeleteFrom int, @NumTablesDeletedFrom int OUTPUT
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  SET @NumTablesDeletedFrom = 0
  SELECT @UserId = u.UserId FROM aspnet_Applications a, aspnet_Users u
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName)
  IF (@UserId IS NULL)
    RETURN 0
  IF ((@TablesToDeleteFrom & 1) <> 0)
  BEGIN
    DELETE FROM aspnet_Membership WHERE UserId = @UserId
    IF (@@ROWCOUNT <> 0) SET @NumTablesDeletedFrom = @NumTablesDeletedFrom + 1
  END
  IF ((@TablesToDeleteFrom & 2) <> 0)
  BEGIN
    DELETE FROM aspnet_UsersInRoles WHERE UserId = @UserId
    IF (@@ROWCOUNT <> 0) SET @NumTablesDeletedFrom = @NumTablesDeletedFrom + 1
  END
  IF ((@TablesToDeleteFrom & 4) <> 0)
  BEGIN
    DELETE FROM aspnet_Profile WHERE UserId = @UserId
    IF (@@ROWCOUNT <> 0) SET @NumTablesDeletedFrom = @NumTablesDeletedFrom + 1
  END
  IF ((@TablesToDeleteFrom & 1) <> 0 AND (@TablesToDeleteFrom & 2) <> 0 AND (@TablesToDeleteFrom & 4) <> 0
      AND NOT EXISTS (SELECT * FROM aspnet_Membership WHERE UserId = @UserId))
  BEGIN
    DELETE FROM aspnet_Users WHERE UserId = @UserId
    IF (@@ROWCOUNT <> 0) SET @NumTablesDeletedFrom = @NumTablesDeletedFrom + 1
  END
  RETURN 0
END
GO

-- ================= roles =================
CREATE PROCEDURE dbo.aspnet_Roles_CreateRole
  @ApplicationName nvarchar(256), @RoleName nvarchar(256)
AS
BEGIN
  DECLARE @ApplicationId uniqueidentifier
  SELECT @ApplicationId = ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = LOWER(@ApplicationName)
  IF (@ApplicationId IS NULL)
  BEGIN
    SET @ApplicationId = NEWID()
    INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (@ApplicationName, LOWER(@ApplicationName), @ApplicationId)
  END
  IF EXISTS (SELECT * FROM aspnet_Roles WHERE LoweredRoleName = LOWER(@RoleName) AND ApplicationId = @ApplicationId)
    RETURN 1
  INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName) VALUES (@ApplicationId, NEWID(), @RoleName, LOWER(@RoleName))
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Roles_GetAllRoles
  @ApplicationName nvarchar(256)
AS
BEGIN
  SELECT r.RoleName FROM aspnet_Applications a, aspnet_Roles r WHERE a.LoweredApplicationName = LOWER(@ApplicationName)
      AND r.ApplicationId = a.ApplicationId ORDER BY r.RoleName
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Roles_RoleExists
  @ApplicationName nvarchar(256), @RoleName nvarchar(256)
AS
BEGIN
  IF EXISTS (SELECT * FROM aspnet_Applications a, aspnet_Roles r WHERE a.LoweredApplicationName = LOWER(@ApplicationName)
      AND r.ApplicationId = a.ApplicationId AND r.LoweredRoleName = LOWER(@RoleName))
    RETURN 1
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Roles_DeleteRole
  @ApplicationName nvarchar(256), @RoleName nvarchar(256), @DeleteOnlyIfRoleIsEmpty bit
AS
BEGIN
  DECLARE @RoleId uniqueidentifier
  SELECT @RoleId = r.RoleId FROM aspnet_Applications a, aspnet_Roles r WHERE a.LoweredApplicationName = LOWER(@ApplicationName)
      AND r.ApplicationId = a.ApplicationId AND r.LoweredRoleName = LOWER(@RoleName)
  IF (@RoleId IS NULL)
    RETURN 1
  IF (@DeleteOnlyIfRoleIsEmpty = 1 AND EXISTS (SELECT * FROM aspnet_UsersInRoles WHERE RoleId = @RoleId))
    RETURN 2
  DELETE FROM aspnet_UsersInRoles WHERE RoleId = @RoleId
  DELETE FROM aspnet_Roles WHERE RoleId = @RoleId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_UsersInRoles_GetRolesForUser
  @ApplicationName nvarchar(256), @UserName nvarchar(256)
AS
BEGIN
  SELECT r.RoleName FROM aspnet_Applications a, aspnet_Users u, aspnet_UsersInRoles ur, aspnet_Roles r
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName) AND ur.UserId = u.UserId AND r.RoleId = ur.RoleId
    ORDER BY r.RoleName
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_UsersInRoles_IsUserInRole
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @RoleName nvarchar(256)
AS
BEGIN
  IF EXISTS (SELECT * FROM aspnet_Applications a, aspnet_Users u, aspnet_UsersInRoles ur, aspnet_Roles r
      WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
        AND u.LoweredUserName = LOWER(@UserName) AND ur.UserId = u.UserId AND r.RoleId = ur.RoleId
        AND r.LoweredRoleName = LOWER(@RoleName))
    RETURN 1
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_UsersInRoles_GetUsersInRoles
  @ApplicationName nvarchar(256), @RoleName nvarchar(256)
AS
BEGIN
  SELECT u.UserName FROM aspnet_Applications a, aspnet_Users u, aspnet_UsersInRoles ur, aspnet_Roles r
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND r.ApplicationId = a.ApplicationId
      AND r.LoweredRoleName = LOWER(@RoleName) AND ur.RoleId = r.RoleId AND u.UserId = ur.UserId
    ORDER BY u.UserName
  RETURN 0
END
GO

-- @UserNames / @RoleNames are comma-joined lists
CREATE PROCEDURE dbo.aspnet_UsersInRoles_AddUsersToRoles
  @ApplicationName nvarchar(256), @UserNames nvarchar(4000), @RoleNames nvarchar(4000), @CurrentTimeUtc datetime
AS
BEGIN
  DECLARE @ApplicationId uniqueidentifier
  DECLARE @List nvarchar(4000)
  DECLARE @Name nvarchar(256)
  DECLARE @P int
  SELECT @ApplicationId = ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = LOWER(@ApplicationName)
  IF (@ApplicationId IS NULL)
    RETURN 2
  SET @List = @RoleNames + ','
  WHILE (LEN(@List) > 0)
  BEGIN
    SET @P = CHARINDEX(',', @List)
    SET @Name = LEFT(@List, @P - 1)
    SET @List = SUBSTRING(@List, @P + 1, 4000)
    IF NOT EXISTS (SELECT * FROM aspnet_Roles WHERE ApplicationId = @ApplicationId AND LoweredRoleName = LOWER(@Name))
      RETURN 2
  END
  SET @List = @UserNames + ','
  WHILE (LEN(@List) > 0)
  BEGIN
    SET @P = CHARINDEX(',', @List)
    SET @Name = LEFT(@List, @P - 1)
    SET @List = SUBSTRING(@List, @P + 1, 4000)
    IF NOT EXISTS (SELECT * FROM aspnet_Users WHERE ApplicationId = @ApplicationId AND LoweredUserName = LOWER(@Name))
      RETURN 2
  END
  IF EXISTS (SELECT * FROM aspnet_UsersInRoles ur, aspnet_Users u, aspnet_Roles r
      WHERE u.ApplicationId = @ApplicationId AND r.ApplicationId = @ApplicationId AND ur.UserId = u.UserId AND ur.RoleId = r.RoleId
        AND CHARINDEX(',' + u.LoweredUserName + ',', ',' + LOWER(@UserNames) + ',') > 0
        AND CHARINDEX(',' + r.LoweredRoleName + ',', ',' + LOWER(@RoleNames) + ',') > 0)
    RETURN 3
  INSERT INTO aspnet_UsersInRoles (UserId, RoleId)
    SELECT u.UserId, r.RoleId FROM aspnet_Users u, aspnet_Roles r
      WHERE u.ApplicationId = @ApplicationId AND r.ApplicationId = @ApplicationId
        AND CHARINDEX(',' + u.LoweredUserName + ',', ',' + LOWER(@UserNames) + ',') > 0
        AND CHARINDEX(',' + r.LoweredRoleName + ',', ',' + LOWER(@RoleNames) + ',') > 0
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_UsersInRoles_RemoveUsersFromRoles
  @ApplicationName nvarchar(256), @UserNames nvarchar(4000), @RoleNames nvarchar(4000)
AS
BEGIN
  DECLARE @ApplicationId uniqueidentifier
  DECLARE @List nvarchar(4000)
  DECLARE @Name nvarchar(256)
  DECLARE @P int
  DECLARE @Pairs int
  DECLARE @Found int
  SELECT @ApplicationId = ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = LOWER(@ApplicationName)
  IF (@ApplicationId IS NULL)
    RETURN 2
  SET @List = @UserNames + ','
  WHILE (LEN(@List) > 0)
  BEGIN
    SET @P = CHARINDEX(',', @List)
    SET @Name = LEFT(@List, @P - 1)
    SET @List = SUBSTRING(@List, @P + 1, 4000)
    IF NOT EXISTS (SELECT * FROM aspnet_Users WHERE ApplicationId = @ApplicationId AND LoweredUserName = LOWER(@Name))
      RETURN 1
  END
  SET @List = @RoleNames + ','
  WHILE (LEN(@List) > 0)
  BEGIN
    SET @P = CHARINDEX(',', @List)
    SET @Name = LEFT(@List, @P - 1)
    SET @List = SUBSTRING(@List, @P + 1, 4000)
    IF NOT EXISTS (SELECT * FROM aspnet_Roles WHERE ApplicationId = @ApplicationId AND LoweredRoleName = LOWER(@Name))
      RETURN 2
  END
  SELECT @Pairs = COUNT(*) FROM aspnet_Users u, aspnet_Roles r
    WHERE u.ApplicationId = @ApplicationId AND r.ApplicationId = @ApplicationId
      AND CHARINDEX(',' + u.LoweredUserName + ',', ',' + LOWER(@UserNames) + ',') > 0
      AND CHARINDEX(',' + r.LoweredRoleName + ',', ',' + LOWER(@RoleNames) + ',') > 0
  SELECT @Found = COUNT(*) FROM aspnet_UsersInRoles ur, aspnet_Users u, aspnet_Roles r
    WHERE u.ApplicationId = @ApplicationId AND r.ApplicationId = @ApplicationId AND ur.UserId = u.UserId AND ur.RoleId = r.RoleId
      AND CHARINDEX(',' + u.LoweredUserName + ',', ',' + LOWER(@UserNames) + ',') > 0
      AND CHARINDEX(',' + r.LoweredRoleName + ',', ',' + LOWER(@RoleNames) + ',') > 0
  IF (@Found <> @Pairs)
    RETURN 3
  DELETE FROM aspnet_UsersInRoles WHERE EXISTS (SELECT * FROM aspnet_Users u, aspnet_Roles r
      WHERE u.UserId = aspnet_UsersInRoles.UserId AND r.RoleId = aspnet_UsersInRoles.RoleId
        AND u.ApplicationId = @ApplicationId AND r.ApplicationId = @ApplicationId
        AND CHARINDEX(',' + u.LoweredUserName + ',', ',' + LOWER(@UserNames) + ',') > 0
        AND CHARINDEX(',' + r.LoweredRoleName + ',', ',' + LOWER(@RoleNames) + ',') > 0)
  RETURN 0
END
GO

-- ================= profile (only used when profile properties are configured) =================
CREATE PROCEDURE dbo.aspnet_Profile_GetProperties
  @ApplicationName nvarchar(256), @UserName nvarchar(256), @CurrentTimeUtc datetime
AS
BEGIN
  DECLARE @UserId uniqueidentifier
  SELECT @UserId = u.UserId FROM aspnet_Applications a, aspnet_Users u
    WHERE a.LoweredApplicationName = LOWER(@ApplicationName) AND u.ApplicationId = a.ApplicationId
      AND u.LoweredUserName = LOWER(@UserName)
  IF (@UserId IS NULL)
    RETURN 0
  SELECT TOP 1 PropertyNames, PropertyValuesString, PropertyValuesBinary FROM aspnet_Profile WHERE UserId = @UserId
  IF (@@ROWCOUNT > 0)
    UPDATE aspnet_Users SET LastActivityDate = @CurrentTimeUtc WHERE UserId = @UserId
  RETURN 0
END
GO

CREATE PROCEDURE dbo.aspnet_Profile_SetProperties
  @ApplicationName nvarchar(256), @PropertyNames ntext, @PropertyValuesString ntext, @PropertyValuesBinary image,
  @UserName nvarchar(256), @IsUserAnonymous bit, @CurrentTimeUtc datetime
AS
BEGIN
  DECLARE @ApplicationId uniqueidentifier
  DECLARE @UserId uniqueidentifier
  SELECT @ApplicationId = ApplicationId FROM aspnet_Applications WHERE LoweredApplicationName = LOWER(@ApplicationName)
  IF (@ApplicationId IS NULL)
  BEGIN
    SET @ApplicationId = NEWID()
    INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId) VALUES (@ApplicationName, LOWER(@ApplicationName), @ApplicationId)
  END
  SELECT @UserId = UserId FROM aspnet_Users WHERE ApplicationId = @ApplicationId AND LoweredUserName = LOWER(@UserName)
  IF (@UserId IS NULL)
  BEGIN
    SET @UserId = NEWID()
    INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, IsAnonymous, LastActivityDate)
      VALUES (@ApplicationId, @UserId, @UserName, LOWER(@UserName), @IsUserAnonymous, @CurrentTimeUtc)
  END
  IF EXISTS (SELECT * FROM aspnet_Profile WHERE UserId = @UserId)
    UPDATE aspnet_Profile SET PropertyNames = @PropertyNames, PropertyValuesString = @PropertyValuesString,
        PropertyValuesBinary = @PropertyValuesBinary, LastUpdatedDate = @CurrentTimeUtc WHERE UserId = @UserId
  ELSE
    INSERT INTO aspnet_Profile (UserId, PropertyNames, PropertyValuesString, PropertyValuesBinary, LastUpdatedDate)
      VALUES (@UserId, @PropertyNames, @PropertyValuesString, @PropertyValuesBinary, @CurrentTimeUtc)
  UPDATE aspnet_Users SET LastActivityDate = @CurrentTimeUtc WHERE UserId = @UserId
  RETURN 0
END
GO
