-- Database of the program (tables of ConnWeb and ConnWebOA, one database), functions, procedures, seed rows.
-- Runs after stubs/SqlServer/aspnet.sql. Plain T-SQL.
CREATE TABLE Web_Archive (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Base (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_File (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Forum (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Info (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Lore (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Mail (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_MailSave (
  Id int NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_News (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Serve (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Show (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Sys (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE Web_Vote (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE system_Help (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max), Addresser nvarchar(50),
  AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime, RevertTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  Source nvarchar(250), Author nvarchar(50), Team nvarchar(50), Title nvarchar(250))
GO
CREATE TABLE system_SMS (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max), Addresser nvarchar(50),
  AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertTime datetime, RevertAmount int, RuleList nvarchar(max),
  RuleListList nvarchar(max), RuleRead nvarchar(max), RuleReadList nvarchar(max), RuleWrite nvarchar(max),
  RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max),
  RuleManageText nvarchar(max), File0 varbinary(max), File0Name nvarchar(50), File0Type nvarchar(50),
  File0Size int NOT NULL DEFAULT 0, File1 varbinary(max), File1Name nvarchar(50), File1Type nvarchar(50),
  File1Size int NOT NULL DEFAULT 0, File2 varbinary(max), File2Name nvarchar(50), File2Type nvarchar(50),
  File2Size int NOT NULL DEFAULT 0, File3 varbinary(max), File3Name nvarchar(50), File3Type nvarchar(50),
  File3Size int NOT NULL DEFAULT 0, File4 varbinary(max), File4Name nvarchar(50), File4Type nvarchar(50),
  File4Size int NOT NULL DEFAULT 0, File5 varbinary(max), File5Name nvarchar(50), File5Type nvarchar(50),
  File5Size int NOT NULL DEFAULT 0, File6 varbinary(max), File6Name nvarchar(50), File6Type nvarchar(50),
  File6Size int NOT NULL DEFAULT 0, File7 varbinary(max), File7Name nvarchar(50), File7Type nvarchar(50),
  File7Size int NOT NULL DEFAULT 0, File8 varbinary(max), File8Name nvarchar(50), File8Type nvarchar(50),
  File8Size int NOT NULL DEFAULT 0, File9 varbinary(max), File9Name nvarchar(50), File9Type nvarchar(50),
  File9Size int NOT NULL DEFAULT 0)
GO
CREATE TABLE system_Log (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Recipients nvarchar(max), Addresser nvarchar(50), SendTime datetime DEFAULT (GETDATE()),
  ViewTime datetime, ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max),
  RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max),
  RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max),
  RuleManageText nvarchar(max), File0 varbinary(max), File0Name nvarchar(50), File0Type nvarchar(50),
  File0Size int NOT NULL DEFAULT 0, File1 varbinary(max), File1Name nvarchar(50), File1Type nvarchar(50),
  File1Size int NOT NULL DEFAULT 0, File2 varbinary(max), File2Name nvarchar(50), File2Type nvarchar(50),
  File2Size int NOT NULL DEFAULT 0, File3 varbinary(max), File3Name nvarchar(50), File3Type nvarchar(50),
  File3Size int NOT NULL DEFAULT 0, File4 varbinary(max), File4Name nvarchar(50), File4Type nvarchar(50),
  File4Size int NOT NULL DEFAULT 0, File5 varbinary(max), File5Name nvarchar(50), File5Type nvarchar(50),
  File5Size int NOT NULL DEFAULT 0, File6 varbinary(max), File6Name nvarchar(50), File6Type nvarchar(50),
  File6Size int NOT NULL DEFAULT 0, File7 varbinary(max), File7Name nvarchar(50), File7Type nvarchar(50),
  File7Size int NOT NULL DEFAULT 0, File8 varbinary(max), File8Name nvarchar(50), File8Type nvarchar(50),
  File8Size int NOT NULL DEFAULT 0, File9 varbinary(max), File9Name nvarchar(50), File9Type nvarchar(50),
  File9Size int NOT NULL DEFAULT 0)
GO
CREATE TABLE Web_ArchiveKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_BaseKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_ForumKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_InfoKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_LoreKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_NewsKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_ServeKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_ShowKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_SysKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE Web_VoteKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_AddressKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_AddressTeam (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_HelpKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_UserKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_UserTeam (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE system_Applications (
  Code nvarchar(50) NOT NULL PRIMARY KEY, ParentCode nvarchar(50), Name nvarchar(50) NOT NULL, Url nvarchar(max),
  Target nvarchar(50), Script nvarchar(max), Phone bit, PhoneUrl nvarchar(max), Icon varbinary(max),
  IconType nvarchar(250), Kind nvarchar(50), Team nvarchar(50), Roles nvarchar(max), Number nvarchar(50),
  Args nvarchar(max), Expand bit, Enable bit)
GO
CREATE TABLE system_Upgrade (
  Version nvarchar(50) NOT NULL PRIMARY KEY, ReleaseDate datetime, Subject nvarchar(50), Description nvarchar(max),
  UpdateDataBase nvarchar(max), UpdateProgram nvarchar(max), Censor bit)
GO
CREATE TABLE system_Messenger (
  Recipients nvarchar(50), Addresser nvarchar(50), Msg nvarchar(max), MsgAmount int, Message nvarchar(max),
  CreateDate datetime)
GO
CREATE TABLE system_Attendance (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, HumanId nvarchar(250), YearMonth datetime, Day1_11 datetime,
  Day1_10 datetime, Day1_21 datetime, Day1_20 datetime, Day1_31 datetime, Day1_30 datetime, Day2_11 datetime,
  Day2_10 datetime, Day2_21 datetime, Day2_20 datetime, Day2_31 datetime, Day2_30 datetime, Day3_11 datetime,
  Day3_10 datetime, Day3_21 datetime, Day3_20 datetime, Day3_31 datetime, Day3_30 datetime, Day4_11 datetime,
  Day4_10 datetime, Day4_21 datetime, Day4_20 datetime, Day4_31 datetime, Day4_30 datetime, Day5_11 datetime,
  Day5_10 datetime, Day5_21 datetime, Day5_20 datetime, Day5_31 datetime, Day5_30 datetime, Day6_11 datetime,
  Day6_10 datetime, Day6_21 datetime, Day6_20 datetime, Day6_31 datetime, Day6_30 datetime, Day7_11 datetime,
  Day7_10 datetime, Day7_21 datetime, Day7_20 datetime, Day7_31 datetime, Day7_30 datetime, Day8_11 datetime,
  Day8_10 datetime, Day8_21 datetime, Day8_20 datetime, Day8_31 datetime, Day8_30 datetime, Day9_11 datetime,
  Day9_10 datetime, Day9_21 datetime, Day9_20 datetime, Day9_31 datetime, Day9_30 datetime, Day10_11 datetime,
  Day10_10 datetime, Day10_21 datetime, Day10_20 datetime, Day10_31 datetime, Day10_30 datetime, Day11_11 datetime,
  Day11_10 datetime, Day11_21 datetime, Day11_20 datetime, Day11_31 datetime, Day11_30 datetime, Day12_11 datetime,
  Day12_10 datetime, Day12_21 datetime, Day12_20 datetime, Day12_31 datetime, Day12_30 datetime, Day13_11 datetime,
  Day13_10 datetime, Day13_21 datetime, Day13_20 datetime, Day13_31 datetime, Day13_30 datetime, Day14_11 datetime,
  Day14_10 datetime, Day14_21 datetime, Day14_20 datetime, Day14_31 datetime, Day14_30 datetime, Day15_11 datetime,
  Day15_10 datetime, Day15_21 datetime, Day15_20 datetime, Day15_31 datetime, Day15_30 datetime, Day16_11 datetime,
  Day16_10 datetime, Day16_21 datetime, Day16_20 datetime, Day16_31 datetime, Day16_30 datetime, Day17_11 datetime,
  Day17_10 datetime, Day17_21 datetime, Day17_20 datetime, Day17_31 datetime, Day17_30 datetime, Day18_11 datetime,
  Day18_10 datetime, Day18_21 datetime, Day18_20 datetime, Day18_31 datetime, Day18_30 datetime, Day19_11 datetime,
  Day19_10 datetime, Day19_21 datetime, Day19_20 datetime, Day19_31 datetime, Day19_30 datetime, Day20_11 datetime,
  Day20_10 datetime, Day20_21 datetime, Day20_20 datetime, Day20_31 datetime, Day20_30 datetime, Day21_11 datetime,
  Day21_10 datetime, Day21_21 datetime, Day21_20 datetime, Day21_31 datetime, Day21_30 datetime, Day22_11 datetime,
  Day22_10 datetime, Day22_21 datetime, Day22_20 datetime, Day22_31 datetime, Day22_30 datetime, Day23_11 datetime,
  Day23_10 datetime, Day23_21 datetime, Day23_20 datetime, Day23_31 datetime, Day23_30 datetime, Day24_11 datetime,
  Day24_10 datetime, Day24_21 datetime, Day24_20 datetime, Day24_31 datetime, Day24_30 datetime, Day25_11 datetime,
  Day25_10 datetime, Day25_21 datetime, Day25_20 datetime, Day25_31 datetime, Day25_30 datetime, Day26_11 datetime,
  Day26_10 datetime, Day26_21 datetime, Day26_20 datetime, Day26_31 datetime, Day26_30 datetime, Day27_11 datetime,
  Day27_10 datetime, Day27_21 datetime, Day27_20 datetime, Day27_31 datetime, Day27_30 datetime, Day28_11 datetime,
  Day28_10 datetime, Day28_21 datetime, Day28_20 datetime, Day28_31 datetime, Day28_30 datetime, Day29_11 datetime,
  Day29_10 datetime, Day29_21 datetime, Day29_20 datetime, Day29_31 datetime, Day29_30 datetime, Day30_11 datetime,
  Day30_10 datetime, Day30_21 datetime, Day30_20 datetime, Day30_31 datetime, Day30_30 datetime, Day31_11 datetime,
  Day31_10 datetime, Day31_21 datetime, Day31_20 datetime, Day31_31 datetime, Day31_30 datetime)
GO
CREATE TABLE system_AttendanceSet (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, HumanId nvarchar(250), YearMonth datetime, Day1_1 bit, Day1_2 bit,
  Day1_3 bit, Day2_1 bit, Day2_2 bit, Day2_3 bit, Day3_1 bit, Day3_2 bit, Day3_3 bit, Day4_1 bit, Day4_2 bit,
  Day4_3 bit, Day5_1 bit, Day5_2 bit, Day5_3 bit, Day6_1 bit, Day6_2 bit, Day6_3 bit, Day7_1 bit, Day7_2 bit,
  Day7_3 bit, Day8_1 bit, Day8_2 bit, Day8_3 bit, Day9_1 bit, Day9_2 bit, Day9_3 bit, Day10_1 bit, Day10_2 bit,
  Day10_3 bit, Day11_1 bit, Day11_2 bit, Day11_3 bit, Day12_1 bit, Day12_2 bit, Day12_3 bit, Day13_1 bit, Day13_2 bit,
  Day13_3 bit, Day14_1 bit, Day14_2 bit, Day14_3 bit, Day15_1 bit, Day15_2 bit, Day15_3 bit, Day16_1 bit, Day16_2 bit,
  Day16_3 bit, Day17_1 bit, Day17_2 bit, Day17_3 bit, Day18_1 bit, Day18_2 bit, Day18_3 bit, Day19_1 bit, Day19_2 bit,
  Day19_3 bit, Day20_1 bit, Day20_2 bit, Day20_3 bit, Day21_1 bit, Day21_2 bit, Day21_3 bit, Day22_1 bit, Day22_2 bit,
  Day22_3 bit, Day23_1 bit, Day23_2 bit, Day23_3 bit, Day24_1 bit, Day24_2 bit, Day24_3 bit, Day25_1 bit, Day25_2 bit,
  Day25_3 bit, Day26_1 bit, Day26_2 bit, Day26_3 bit, Day27_1 bit, Day27_2 bit, Day27_3 bit, Day28_1 bit, Day28_2 bit,
  Day28_3 bit, Day29_1 bit, Day29_2 bit, Day29_3 bit, Day30_1 bit, Day30_2 bit, Day30_3 bit, Day31_1 bit, Day31_2 bit,
  Day31_3 bit, Time11 varchar(8), Time10 varchar(8), Range11 int, Range10 int, Time21 varchar(8), Time20 varchar(8),
  Range21 int, Range20 int, Time31 varchar(8), Time30 varchar(8), Range31 int, Range30 int)
GO
CREATE TABLE system_Flux (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, CountDate datetime, TodayVisit int, TodayBrowse int, Visit_0 int,
  Visit_1 int, Visit_2 int, Visit_3 int, Visit_4 int, Visit_5 int, Visit_6 int, Visit_7 int, Visit_8 int, Visit_9 int,
  Visit_10 int, Visit_11 int, Visit_12 int, Visit_13 int, Visit_14 int, Visit_15 int, Visit_16 int, Visit_17 int,
  Visit_18 int, Visit_19 int, Visit_20 int, Visit_21 int, Visit_22 int, Visit_23 int, CreateTime datetime,
  Browse_0 nchar(10), Browse_1 int, Browse_2 int, Browse_3 int, Browse_4 int, Browse_5 int, Browse_6 int,
  Browse_7 int, Browse_8 int, Browse_9 int, Browse_10 int, Browse_11 int, Browse_12 int, Browse_13 int, Browse_14 int,
  Browse_15 int, Browse_16 int, Browse_17 int, Browse_18 int, Browse_19 int, Browse_20 int, Browse_21 int,
  Browse_22 int, Browse_23 int)
GO
CREATE TABLE system_FluxDetail (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, PageUrl nvarchar(max), RefUrl nvarchar(max), IP nvarchar(50),
  OS nvarchar(100), Browser nvarchar(100), Language nvarchar(100), IsCookie bit,
  CreateTime datetime DEFAULT (GETDATE()), TodayBrowse int NOT NULL DEFAULT 0)
GO
CREATE TABLE system_Address (
  UserId int IDENTITY(1,1) NOT NULL PRIMARY KEY, Id AS UserId, TrueName nvarchar(50), CompanyName nvarchar(250),
  StationText nvarchar(250), Kind nvarchar(50), Team nvarchar(50), Region nvarchar(50), Industry nvarchar(50),
  MobilePhone nvarchar(50), Telephone nvarchar(50), IM nvarchar(250), PrivateEmail nvarchar(250),
  Address nvarchar(250), Sex nvarchar(50), IdCard nvarchar(50), UserNo nvarchar(50), Birthday datetime,
  ContactDate datetime, Interest nvarchar(max), Introduction nvarchar(max), Memo nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max))
GO
CREATE TABLE system_UserDetail (
  UserId uniqueidentifier, UserName nvarchar(256) NOT NULL PRIMARY KEY, TrueName nvarchar(50), UserNo nvarchar(50),
  Kind nvarchar(50), Director bit NOT NULL DEFAULT 0, Censor bit NOT NULL DEFAULT 1, MsgAmount int DEFAULT 0,
  MailSpace int DEFAULT 0, FileSpace int DEFAULT 0, FileSize int DEFAULT 0, OutMail bit NOT NULL DEFAULT 0,
  AllowIP nvarchar(max), Interest nvarchar(max), Note0 nvarchar(max), Note1 nvarchar(max), Note2 nvarchar(max),
  Note3 nvarchar(max), Note4 nvarchar(max), Note5 nvarchar(max), Note6 nvarchar(max), Note7 nvarchar(max),
  Note8 nvarchar(max), Note9 nvarchar(max), MobilePhone nvarchar(50), TelePhone nvarchar(50),
  PrivateEmail nvarchar(250), Address nvarchar(250), Sex nvarchar(50), Birthday datetime, Signature nvarchar(max),
  Introduction nvarchar(max), Image varbinary(max), ImageType nvarchar(50) NOT NULL DEFAULT '')
GO
CREATE TABLE system_UserTask (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Name nvarchar(250), Description nvarchar(max), Cycle nvarchar(50),
  BeginDate datetime, EndDate datetime, FinishDate datetime, ContactId nvarchar(50), ContactName nvarchar(250),
  OrderId nvarchar(50), Station nvarchar(256), StationText nvarchar(250), RuleRead nvarchar(max),
  RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max), Comment nvarchar(max))
GO
CREATE TABLE system_Money (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Owner nvarchar(256), [Date] datetime, Name nvarchar(250),
  Description nvarchar(max), Income decimal(18,2) DEFAULT 0, Payout decimal(18,2) DEFAULT 0)
GO
CREATE TABLE system_Region (
  code nvarchar(6) NOT NULL PRIMARY KEY, name nvarchar(50), zip nvarchar(10), tel nvarchar(10))
GO
CREATE TABLE system_Industry (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Code nvarchar(50) NOT NULL, Name nvarchar(50), OrderNo nvarchar(50))
GO
CREATE TABLE system_Service (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Owner nvarchar(256))
GO
CREATE TABLE system_Licenses (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ProductName nvarchar(250), ProductCode nvarchar(50),
  Version nvarchar(50), Licenses nvarchar(50), Description nvarchar(max), RegName nvarchar(250),
  RegCode nvarchar(max), RegKey nvarchar(max), RegDate datetime, UpgradeDate datetime, Upgrade bit)
GO
CREATE TABLE WebOA_News (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE WebOA_Lore (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE WebOA_Mail (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit DEFAULT 1,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50), Sort nvarchar(50))
GO
CREATE TABLE WebOA_Report (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE WebOA_Affair (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE WebOA_Archive (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50), Remark nvarchar(max),
  File0Pass nvarchar(max), File0Reject nvarchar(max))
GO
CREATE TABLE WebOA_File (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Kind nvarchar(50), OrderNo nvarchar(50), Priority int, Censor bit,
  Subject nvarchar(250), Body nvarchar(max), BodySize int DEFAULT 0, Comment nvarchar(max), Memo nvarchar(max),
  Url nvarchar(250), Title nvarchar(250), Recipients nvarchar(max), RecipientsText nvarchar(max),
  Addresser nvarchar(50), AddresserText nvarchar(50), SendTime datetime DEFAULT (GETDATE()), ViewTime datetime,
  ViewAmount int NOT NULL DEFAULT 0, RevertAmount int, RuleList nvarchar(max), RuleListText nvarchar(max),
  RuleRead nvarchar(max), RuleReadText nvarchar(max), RuleWrite nvarchar(max), RuleWriteText nvarchar(max),
  RuleModify nvarchar(max), RuleModifyText nvarchar(max), RuleManage nvarchar(max), RuleManageText nvarchar(max),
  File0 varbinary(max), File0Name nvarchar(250), File0Type nvarchar(250), File0Size int NOT NULL DEFAULT 0,
  File1 varbinary(max), File1Name nvarchar(250), File1Type nvarchar(250), File1Size int NOT NULL DEFAULT 0,
  File2 varbinary(max), File2Name nvarchar(250), File2Type nvarchar(250), File2Size int NOT NULL DEFAULT 0,
  File3 varbinary(max), File3Name nvarchar(250), File3Type nvarchar(250), File3Size int NOT NULL DEFAULT 0,
  File4 varbinary(max), File4Name nvarchar(250), File4Type nvarchar(250), File4Size int NOT NULL DEFAULT 0,
  File5 varbinary(max), File5Name nvarchar(250), File5Type nvarchar(250), File5Size int NOT NULL DEFAULT 0,
  File6 varbinary(max), File6Name nvarchar(250), File6Type nvarchar(250), File6Size int NOT NULL DEFAULT 0,
  File7 varbinary(max), File7Name nvarchar(250), File7Type nvarchar(250), File7Size int NOT NULL DEFAULT 0,
  File8 varbinary(max), File8Name nvarchar(250), File8Type nvarchar(250), File8Size int NOT NULL DEFAULT 0,
  File9 varbinary(max), File9Name nvarchar(250), File9Type nvarchar(250), File9Size int NOT NULL DEFAULT 0,
  RevertTime datetime, Source nvarchar(250), Author nvarchar(50), Team nvarchar(50))
GO
CREATE TABLE WebOA_NewsKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority bit, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_LoreKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_ReportKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_AffairKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max), Pcode nvarchar(50))
GO
CREATE TABLE WebOA_ArchiveKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_FileKind (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_Template (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ParentId int NOT NULL DEFAULT 0, Code nvarchar(50) NOT NULL,
  OrderNo nvarchar(50), Priority int, Censor bit, Name nvarchar(50) NOT NULL, Url nvarchar(250), Target nvarchar(50),
  Comment nvarchar(250), Memo nvarchar(max), Image varbinary(max), ImageType nvarchar(50), CreateDate datetime,
  Total int, RuleList nvarchar(max), RuleListText nvarchar(max), RuleRead nvarchar(max), RuleReadText nvarchar(max),
  RuleWrite nvarchar(max), RuleWriteText nvarchar(max), RuleModify nvarchar(max), RuleModifyText nvarchar(max),
  RuleManage nvarchar(max), RuleManageText nvarchar(max))
GO
CREATE TABLE WebOA_AffairForm (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Code nvarchar(50), Num int NOT NULL DEFAULT 0)
GO
CREATE TABLE WebOA_Lore_Relation (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, loreId int, handlerId int, Status int NOT NULL DEFAULT 0,
  ViewDate datetime)
GO
CREATE TABLE WebOA_MailSave (
  Id uniqueidentifier NOT NULL PRIMARY KEY, File0Guid uniqueidentifier, File1Guid uniqueidentifier,
  File2Guid uniqueidentifier, File3Guid uniqueidentifier, File4Guid uniqueidentifier, File5Guid uniqueidentifier,
  File6Guid uniqueidentifier, File7Guid uniqueidentifier, File8Guid uniqueidentifier, File9Guid uniqueidentifier,
  Owner nvarchar(256), Subject nvarchar(250), Body nvarchar(max), Addresser nvarchar(50), AddresserText nvarchar(50),
  RecipientsText nvarchar(max), SendTime datetime, SaveTime datetime DEFAULT (GETDATE()),
  File0Name nvarchar(250), File1Name nvarchar(250), File2Name nvarchar(250), File3Name nvarchar(250), File4Name nvarchar(250),
  File5Name nvarchar(250), File6Name nvarchar(250), File7Name nvarchar(250), File8Name nvarchar(250), File9Name nvarchar(250),
  File0Size int, File1Size int, File2Size int, File3Size int, File4Size int, File5Size int, File6Size int, File7Size int,
  File8Size int, File9Size int)
GO
CREATE TABLE WebOA_FileIo (
  FileGuid uniqueidentifier NOT NULL PRIMARY KEY, FileName nvarchar(250), FileType nvarchar(250), FileSize int,
  FileData varbinary(max))
GO
CREATE TABLE WebOA_MailSetting (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, Owner nvarchar(256), Name nvarchar(50), Email nvarchar(250),
  UserName nvarchar(250), Password nvarchar(250), SavePass bit NOT NULL DEFAULT 0, SPA bit NOT NULL DEFAULT 0,
  POP3 nvarchar(250), POP3_Port nvarchar(50) DEFAULT '110', POP3_SSL bit NOT NULL DEFAULT 0, SMTP nvarchar(250),
  SMTP_Port nvarchar(50) DEFAULT '25', SMTP_SSL bit NOT NULL DEFAULT 0, Timeout int DEFAULT 60,
  SaveCopy bit NOT NULL DEFAULT 0, Organization nvarchar(250), ReplyMail nvarchar(250),
  SMTP_Login bit NOT NULL DEFAULT 0, SMTP_UserName nvarchar(250), SMTP_Password nvarchar(250),
  SMTP_SavePass bit NOT NULL DEFAULT 0, SMTP_SPA bit NOT NULL DEFAULT 0)
GO
CREATE TABLE WebOA_Forum (
  Id int IDENTITY(1,1) NOT NULL PRIMARY KEY)
GO
CREATE FUNCTION dbo.MaxUnit(@Size bigint) RETURNS nvarchar(50)
AS
BEGIN
  IF @Size IS NULL RETURN NULL
  IF @Size < 1024 RETURN CONVERT(nvarchar(50), @Size) + 'B'
  IF @Size < 1048576 RETURN CONVERT(nvarchar(50), CONVERT(float, ROUND(@Size / 1024.0, 2))) + 'KB'
  IF @Size < 1073741824 RETURN CONVERT(nvarchar(50), CONVERT(float, ROUND(@Size / 1048576.0, 2))) + 'MB'
  RETURN CONVERT(nvarchar(50), CONVERT(float, ROUND(@Size / 1073741824.0, 2))) + 'GB'
END
GO
CREATE FUNCTION dbo.GetSpell(@Str nvarchar(4000)) RETURNS nvarchar(4000)
AS
BEGIN
  DECLARE @i int, @c nchar(1), @r nvarchar(4000)
  SET @i = 1
  SET @r = ''
  WHILE @i <= LEN(@Str)
  BEGIN
    SET @c = SUBSTRING(@Str, @i, 1)
    IF UNICODE(@c) BETWEEN 19968 AND 40869
      SET @c = CASE
        WHEN @c < N'八' COLLATE Chinese_PRC_CI_AS THEN 'A' WHEN @c < N'嚓' COLLATE Chinese_PRC_CI_AS THEN 'B'
        WHEN @c < N'咑' COLLATE Chinese_PRC_CI_AS THEN 'C' WHEN @c < N'妸' COLLATE Chinese_PRC_CI_AS THEN 'D'
        WHEN @c < N'发' COLLATE Chinese_PRC_CI_AS THEN 'E' WHEN @c < N'旮' COLLATE Chinese_PRC_CI_AS THEN 'F'
        WHEN @c < N'铪' COLLATE Chinese_PRC_CI_AS THEN 'G' WHEN @c < N'丌' COLLATE Chinese_PRC_CI_AS THEN 'H'
        WHEN @c < N'咔' COLLATE Chinese_PRC_CI_AS THEN 'J' WHEN @c < N'垃' COLLATE Chinese_PRC_CI_AS THEN 'K'
        WHEN @c < N'嘸' COLLATE Chinese_PRC_CI_AS THEN 'L' WHEN @c < N'拏' COLLATE Chinese_PRC_CI_AS THEN 'M'
        WHEN @c < N'噢' COLLATE Chinese_PRC_CI_AS THEN 'N' WHEN @c < N'妑' COLLATE Chinese_PRC_CI_AS THEN 'O'
        WHEN @c < N'七' COLLATE Chinese_PRC_CI_AS THEN 'P' WHEN @c < N'呥' COLLATE Chinese_PRC_CI_AS THEN 'Q'
        WHEN @c < N'仨' COLLATE Chinese_PRC_CI_AS THEN 'R' WHEN @c < N'他' COLLATE Chinese_PRC_CI_AS THEN 'S'
        WHEN @c < N'屲' COLLATE Chinese_PRC_CI_AS THEN 'T' WHEN @c < N'夕' COLLATE Chinese_PRC_CI_AS THEN 'W'
        WHEN @c < N'丫' COLLATE Chinese_PRC_CI_AS THEN 'X' WHEN @c < N'帀' COLLATE Chinese_PRC_CI_AS THEN 'Y'
        ELSE 'Z' END
    SET @r = @r + UPPER(@c)
    SET @i = @i + 1
  END
  RETURN @r
END
GO
CREATE PROCEDURE SetFluxDetail
  @PageUrl varchar(4000), @RefUrl varchar(4000), @IP varchar(50), @OS varchar(100), @Browser varchar(100),
  @Language varchar(100), @IsCookie bit, @CreateTime datetime, @TotalVisit int OUTPUT, @TotalBrowse int OUTPUT
AS
BEGIN
  DECLARE @Browse int
  SELECT @Browse = COUNT(*) FROM system_FluxDetail WHERE IP = @IP AND DATEDIFF(day, CreateTime, @CreateTime) = 0
  INSERT INTO system_FluxDetail (PageUrl, RefUrl, IP, OS, Browser, Language, IsCookie, CreateTime, TodayBrowse)
    VALUES (@PageUrl, @RefUrl, @IP, @OS, @Browser, @Language, @IsCookie, @CreateTime, @Browse + 1)
  IF NOT EXISTS (SELECT Id FROM system_Flux WHERE DATEDIFF(day, CountDate, @CreateTime) = 0)
    INSERT INTO system_Flux (CountDate, TodayVisit, TodayBrowse, CreateTime)
      VALUES (CONVERT(datetime, CONVERT(varchar(10), @CreateTime, 120)), 0, 0, @CreateTime)
  UPDATE system_Flux SET TodayBrowse = TodayBrowse + 1, TodayVisit = TodayVisit + CASE WHEN @Browse = 0 THEN 1 ELSE 0 END
    WHERE DATEDIFF(day, CountDate, @CreateTime) = 0
  SELECT @TotalVisit = ISNULL(SUM(TodayVisit), 0), @TotalBrowse = ISNULL(SUM(TodayBrowse), 0) FROM system_Flux
END
GO
CREATE PROCEDURE GetFlux
  @CountDate datetime, @TotalVisit int OUTPUT, @TotalBrowse int OUTPUT, @YearVisit int OUTPUT, @YearBrowse int OUTPUT,
  @MonthVisit int OUTPUT, @MonthBrowse int OUTPUT, @TodayVisit int OUTPUT, @TodayBrowse int OUTPUT,
  @YesterdayVisit int OUTPUT, @YesterdayBrowse int OUTPUT, @AvgVisit int OUTPUT, @AvgBrowse int OUTPUT,
  @MaxVisit int OUTPUT, @MaxVisitDate varchar(10) OUTPUT, @StartDate varchar(10) OUTPUT
AS
BEGIN
  SELECT @TotalVisit = ISNULL(SUM(TodayVisit), 0), @TotalBrowse = ISNULL(SUM(TodayBrowse), 0),
    @AvgVisit = ISNULL(AVG(TodayVisit), 0), @AvgBrowse = ISNULL(AVG(TodayBrowse), 0),
    @StartDate = CONVERT(varchar(10), MIN(CountDate), 120) FROM system_Flux
  SELECT @YearVisit = ISNULL(SUM(TodayVisit), 0), @YearBrowse = ISNULL(SUM(TodayBrowse), 0) FROM system_Flux
    WHERE CONVERT(varchar(4), CountDate, 120) = CONVERT(varchar(4), @CountDate, 120)
  SELECT @MonthVisit = ISNULL(SUM(TodayVisit), 0), @MonthBrowse = ISNULL(SUM(TodayBrowse), 0) FROM system_Flux
    WHERE CONVERT(varchar(7), CountDate, 120) = CONVERT(varchar(7), @CountDate, 120)
  SELECT @TodayVisit = ISNULL(SUM(TodayVisit), 0), @TodayBrowse = ISNULL(SUM(TodayBrowse), 0) FROM system_Flux
    WHERE DATEDIFF(day, CountDate, @CountDate) = 0
  SELECT @YesterdayVisit = ISNULL(SUM(TodayVisit), 0), @YesterdayBrowse = ISNULL(SUM(TodayBrowse), 0) FROM system_Flux
    WHERE DATEDIFF(day, CountDate, @CountDate) = 1
  SELECT @MaxVisit = ISNULL(MAX(TodayVisit), 0) FROM system_Flux
  SELECT @MaxVisitDate = ISNULL(CONVERT(varchar(10), MIN(CountDate), 120), '') FROM system_Flux WHERE TodayVisit = @MaxVisit
END
GO
-- Root kinds
INSERT INTO Web_NewsKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'新闻动态', GETDATE())
INSERT INTO Web_InfoKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'信息发布', GETDATE())
INSERT INTO Web_ShowKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'产品展示', GETDATE())
INSERT INTO Web_LoreKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'知识文库', GETDATE())
INSERT INTO Web_ServeKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'客户服务', GETDATE())
INSERT INTO Web_BaseKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'基本资料', GETDATE())
INSERT INTO Web_ArchiveKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'资料下载', GETDATE())
INSERT INTO Web_ForumKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, Priority) VALUES (0, '0001', '0001', 1, N'留言板', GETDATE(), 0)
INSERT INTO system_HelpKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'使用帮助', GETDATE())
INSERT INTO system_AddressKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'默认分类', GETDATE())
INSERT INTO system_AddressTeam (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'默认分组', GETDATE())
INSERT INTO system_Address (TrueName, CompanyName, Kind, Team, MobilePhone, RuleRead, RuleReadText, RuleWrite, RuleWriteText) VALUES (N'公共联系人', N'本单位', '0001', '0001', '13800000000', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO system_UserKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'本单位', GETDATE())
INSERT INTO WebOA_NewsKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'通知公告', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_LoreKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'知识库', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_ReportKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'工作汇报', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_ArchiveKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'档案', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_Template (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'公文模板', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_AffairKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleList, RuleListText, RuleRead, RuleReadText, RuleWrite, RuleWriteText, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'通用事务', GETDATE(), '0001', N'本单位', '0001', N'本单位', '0001', N'本单位', 'admin', N'系统管理员')
INSERT INTO WebOA_FileKind (ParentId, Code, OrderNo, Censor, Name, CreateDate, RuleManage, RuleManageText) VALUES (0, '0001', '0001', 1, N'我的文件', GETDATE(), 'admin', N'系统管理员')
-- Web_Sys layout kinds and page templates
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0000', '0000', 1, N'页头代码', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00000001', '00000001', 1, N'手机页头代码', GETDATE() FROM Web_SysKind WHERE Code = '0000'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0001', '0001', 1, N'页头', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00010001', '00010001', 1, N'手机页头', GETDATE() FROM Web_SysKind WHERE Code = '0001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0002', '0002', 1, N'页脚', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00020001', '00020001', 1, N'手机页脚', GETDATE() FROM Web_SysKind WHERE Code = '0002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0003', '0003', 1, N'首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00030001', '00030001', 1, N'手机首页', GETDATE() FROM Web_SysKind WHERE Code = '0003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0004', '0004', 1, N'基本资料首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040001', '00040001', 1, N'基本资料列表', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400010001', '000400010001', 1, N'手机基本资料列表', GETDATE() FROM Web_SysKind WHERE Code = '00040001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040002', '00040002', 1, N'基本资料内容', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400020001', '000400020001', 1, N'手机基本资料内容', GETDATE() FROM Web_SysKind WHERE Code = '00040002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040003', '00040003', 1, N'基本资料图片', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400030001', '000400030001', 1, N'手机基本资料图片', GETDATE() FROM Web_SysKind WHERE Code = '00040003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040004', '00040004', 1, N'基本资料列表01', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400040001', '000400040001', 1, N'手机基本资料列表01', GETDATE() FROM Web_SysKind WHERE Code = '00040004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040005', '00040005', 1, N'基本资料内容0', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400050001', '000400050001', 1, N'手机基本资料内容0', GETDATE() FROM Web_SysKind WHERE Code = '00040005'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040006', '00040006', 1, N'基本资料图片0', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400060001', '000400060001', 1, N'手机基本资料图片0', GETDATE() FROM Web_SysKind WHERE Code = '00040006'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040007', '00040007', 1, N'基本资料列表1', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400070001', '000400070001', 1, N'手机基本资料列表1', GETDATE() FROM Web_SysKind WHERE Code = '00040007'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040008', '00040008', 1, N'基本资料内容1', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400080001', '000400080001', 1, N'手机基本资料内容1', GETDATE() FROM Web_SysKind WHERE Code = '00040008'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00040009', '00040009', 1, N'基本资料图片1', GETDATE() FROM Web_SysKind WHERE Code = '0004'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000400090001', '000400090001', 1, N'手机基本资料图片1', GETDATE() FROM Web_SysKind WHERE Code = '00040009'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0005', '0005', 1, N'新闻首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00050001', '00050001', 1, N'新闻列表', GETDATE() FROM Web_SysKind WHERE Code = '0005'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000500010001', '000500010001', 1, N'手机新闻列表', GETDATE() FROM Web_SysKind WHERE Code = '00050001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00050002', '00050002', 1, N'新闻内容', GETDATE() FROM Web_SysKind WHERE Code = '0005'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000500020001', '000500020001', 1, N'手机新闻内容', GETDATE() FROM Web_SysKind WHERE Code = '00050002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00050003', '00050003', 1, N'新闻图片', GETDATE() FROM Web_SysKind WHERE Code = '0005'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000500030001', '000500030001', 1, N'手机新闻图片', GETDATE() FROM Web_SysKind WHERE Code = '00050003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0006', '0006', 1, N'信息首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00060001', '00060001', 1, N'信息列表', GETDATE() FROM Web_SysKind WHERE Code = '0006'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000600010001', '000600010001', 1, N'手机信息列表', GETDATE() FROM Web_SysKind WHERE Code = '00060001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00060002', '00060002', 1, N'信息内容', GETDATE() FROM Web_SysKind WHERE Code = '0006'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000600020001', '000600020001', 1, N'手机信息内容', GETDATE() FROM Web_SysKind WHERE Code = '00060002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00060003', '00060003', 1, N'信息图片', GETDATE() FROM Web_SysKind WHERE Code = '0006'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0007', '0007', 1, N'展示首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00070001', '00070001', 1, N'展示列表', GETDATE() FROM Web_SysKind WHERE Code = '0007'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000700010001', '000700010001', 1, N'手机展示列表', GETDATE() FROM Web_SysKind WHERE Code = '00070001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00070002', '00070002', 1, N'展示内容', GETDATE() FROM Web_SysKind WHERE Code = '0007'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000700020001', '000700020001', 1, N'手机展示内容', GETDATE() FROM Web_SysKind WHERE Code = '00070002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00070003', '00070003', 1, N'展示图片', GETDATE() FROM Web_SysKind WHERE Code = '0007'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000700030001', '000700030001', 1, N'手机展示图片', GETDATE() FROM Web_SysKind WHERE Code = '00070003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0008', '0008', 1, N'知识首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00080001', '00080001', 1, N'知识列表', GETDATE() FROM Web_SysKind WHERE Code = '0008'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000800010001', '000800010001', 1, N'手机知识列表', GETDATE() FROM Web_SysKind WHERE Code = '00080001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00080002', '00080002', 1, N'知识内容', GETDATE() FROM Web_SysKind WHERE Code = '0008'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000800020001', '000800020001', 1, N'手机知识内容', GETDATE() FROM Web_SysKind WHERE Code = '00080002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00080003', '00080003', 1, N'知识图片', GETDATE() FROM Web_SysKind WHERE Code = '0008'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000800030001', '000800030001', 1, N'手机知识图片', GETDATE() FROM Web_SysKind WHERE Code = '00080003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0009', '0009', 1, N'服务首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00090001', '00090001', 1, N'服务列表', GETDATE() FROM Web_SysKind WHERE Code = '0009'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000900010001', '000900010001', 1, N'手机服务列表', GETDATE() FROM Web_SysKind WHERE Code = '00090001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00090002', '00090002', 1, N'服务内容', GETDATE() FROM Web_SysKind WHERE Code = '0009'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000900020001', '000900020001', 1, N'手机服务内容', GETDATE() FROM Web_SysKind WHERE Code = '00090002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00090003', '00090003', 1, N'服务图片', GETDATE() FROM Web_SysKind WHERE Code = '0009'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '000900030001', '000900030001', 1, N'手机服务图片', GETDATE() FROM Web_SysKind WHERE Code = '00090003'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0010', '0010', 1, N'论坛首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00100001', '00100001', 1, N'论坛列表', GETDATE() FROM Web_SysKind WHERE Code = '0010'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '001000010001', '001000010001', 1, N'手机论坛列表', GETDATE() FROM Web_SysKind WHERE Code = '00100001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00100002', '00100002', 1, N'论坛内容', GETDATE() FROM Web_SysKind WHERE Code = '0010'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '001000020001', '001000020001', 1, N'手机论坛内容', GETDATE() FROM Web_SysKind WHERE Code = '00100002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) VALUES (0, '0011', '0011', 1, N'资料首页', GETDATE())
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00110001', '00110001', 1, N'资料列表', GETDATE() FROM Web_SysKind WHERE Code = '0011'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '001100010001', '001100010001', 1, N'手机资料列表', GETDATE() FROM Web_SysKind WHERE Code = '00110001'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00110002', '00110002', 1, N'资料内容', GETDATE() FROM Web_SysKind WHERE Code = '0011'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '001100020001', '001100020001', 1, N'手机资料内容', GETDATE() FROM Web_SysKind WHERE Code = '00110002'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '00110003', '00110003', 1, N'资料图片', GETDATE() FROM Web_SysKind WHERE Code = '0011'
INSERT INTO Web_SysKind (ParentId, Code, OrderNo, Censor, Name, CreateDate) SELECT Id, '001100030001', '001100030001', 1, N'手机资料图片', GETDATE() FROM Web_SysKind WHERE Code = '00110003'
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0000', '999', 1, NULL, 'A', N'<meta name="generator" content="Web" />', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00000001', '999', 1, NULL, 'A', N'<meta name="generator" content="Web" />', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0001', '999', 1, N'门户网站', 'A', N'<div class="head"><a href="/Index.aspx">首页</a> | <a href="/Base/Base.aspx">基本资料</a> | <a href="/News/News.aspx">新闻</a> | <a href="/Info/Info.aspx">信息</a> | <a href="/Show/Show.aspx">展示</a> | <a href="/Lore/Lore.aspx">知识</a> | <a href="/Serve/Serve.aspx">服务</a> | <a href="/Archive/Main.aspx">资料</a></div>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00010001', '999', 1, NULL, 'A', N'<div class="head"><a href="/Index.aspx">首页</a></div>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0002', '999', 1, N'门户网站', NULL, N'<div class="foot">门户网站</div>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00020001', '999', 1, N'门户网站', NULL, N'<div class="foot">门户网站</div>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0003', '999', 1, NULL, NULL, N'<h2>首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00030001', '999', 1, NULL, NULL, N'<h2>手机首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0004', '999', 1, NULL, NULL, N'<h2>基本资料首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040001', '999', 1, NULL, NULL, N'<h2>基本资料列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400010001', '999', 1, NULL, NULL, N'<h2>手机基本资料列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040002', '999', 1, NULL, NULL, N'<h2>基本资料内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400020001', '999', 1, NULL, NULL, N'<h2>手机基本资料内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040003', '999', 1, NULL, NULL, N'<h2>基本资料图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400030001', '999', 1, NULL, NULL, N'<h2>手机基本资料图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040004', '999', 1, NULL, NULL, N'<h2>基本资料列表01</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400040001', '999', 1, NULL, NULL, N'<h2>手机基本资料列表01</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040005', '999', 1, NULL, NULL, N'<h2>基本资料内容0</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400050001', '999', 1, NULL, NULL, N'<h2>手机基本资料内容0</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040006', '999', 1, NULL, NULL, N'<h2>基本资料图片0</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400060001', '999', 1, NULL, NULL, N'<h2>手机基本资料图片0</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040007', '999', 1, NULL, NULL, N'<h2>基本资料列表1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400070001', '999', 1, NULL, NULL, N'<h2>手机基本资料列表1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040008', '999', 1, NULL, NULL, N'<h2>基本资料内容1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400080001', '999', 1, NULL, NULL, N'<h2>手机基本资料内容1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00040009', '999', 1, NULL, NULL, N'<h2>基本资料图片1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000400090001', '999', 1, NULL, NULL, N'<h2>手机基本资料图片1</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0005', '999', 1, NULL, NULL, N'<h2>新闻首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00050001', '999', 1, NULL, NULL, N'<h2>新闻列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000500010001', '999', 1, NULL, NULL, N'<h2>手机新闻列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00050002', '999', 1, NULL, NULL, N'<h2>新闻内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000500020001', '999', 1, NULL, NULL, N'<h2>手机新闻内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00050003', '999', 1, NULL, NULL, N'<h2>新闻图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000500030001', '999', 1, NULL, NULL, N'<h2>手机新闻图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0006', '999', 1, NULL, NULL, N'<h2>信息首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00060001', '999', 1, NULL, NULL, N'<h2>信息列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000600010001', '999', 1, NULL, NULL, N'<h2>手机信息列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00060002', '999', 1, NULL, NULL, N'<h2>信息内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000600020001', '999', 1, NULL, NULL, N'<h2>手机信息内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00060003', '999', 1, NULL, NULL, N'<h2>信息图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0007', '999', 1, NULL, NULL, N'<h2>展示首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00070001', '999', 1, NULL, NULL, N'<h2>展示列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000700010001', '999', 1, NULL, NULL, N'<h2>手机展示列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00070002', '999', 1, NULL, NULL, N'<h2>展示内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000700020001', '999', 1, NULL, NULL, N'<h2>手机展示内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00070003', '999', 1, NULL, NULL, N'<h2>展示图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000700030001', '999', 1, NULL, NULL, N'<h2>手机展示图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0008', '999', 1, NULL, NULL, N'<h2>知识首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00080001', '999', 1, NULL, NULL, N'<h2>知识列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000800010001', '999', 1, NULL, NULL, N'<h2>手机知识列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00080002', '999', 1, NULL, NULL, N'<h2>知识内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000800020001', '999', 1, NULL, NULL, N'<h2>手机知识内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00080003', '999', 1, NULL, NULL, N'<h2>知识图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000800030001', '999', 1, NULL, NULL, N'<h2>手机知识图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0009', '999', 1, NULL, NULL, N'<h2>服务首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00090001', '999', 1, NULL, NULL, N'<h2>服务列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000900010001', '999', 1, NULL, NULL, N'<h2>手机服务列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00090002', '999', 1, NULL, NULL, N'<h2>服务内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000900020001', '999', 1, NULL, NULL, N'<h2>手机服务内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00090003', '999', 1, NULL, NULL, N'<h2>服务图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('000900030001', '999', 1, NULL, NULL, N'<h2>手机服务图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00100002', '999', 1, NULL, NULL, N'<h2>论坛内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('001000020001', '999', 1, NULL, NULL, N'<h2>手机论坛内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('0011', '999', 1, NULL, NULL, N'<h2>资料首页</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00110001', '999', 1, NULL, NULL, N'<h2>资料列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('001100010001', '999', 1, NULL, NULL, N'<h2>手机资料列表</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00110002', '999', 1, NULL, NULL, N'<h2>资料内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('001100020001', '999', 1, NULL, NULL, N'<h2>手机资料内容</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('00110003', '999', 1, NULL, NULL, N'<h2>资料图片</h2>', 'admin', N'系统管理员')
INSERT INTO Web_Sys (Kind, OrderNo, Censor, Subject, Team, Body, Addresser, AddresserText) VALUES ('001100030001', '999', 1, NULL, NULL, N'<h2>手机资料图片</h2>', 'admin', N'系统管理员')
-- A Web_Sys row without Subject is an upload draft to the admin pages (App/Web/Sys/Adm): the layouts get their kind's name; the mobile
-- header stays empty, as an empty Subject there keeps the mobile home off (Index.aspx).
UPDATE Web_Sys SET Subject = (SELECT Name FROM Web_SysKind WHERE Web_SysKind.Code = Web_Sys.Kind) WHERE Subject IS NULL AND Kind <> '00010001'
UPDATE Web_Sys SET Subject = N'' WHERE Subject IS NULL
-- Regions and industries (pickers only read them)
INSERT INTO system_Region (code, name, zip, tel) VALUES ('110000', N'北京市', '', '')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('110100', N'北京市市辖区', '', '')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('110101', N'东城区', '100010', '010')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('110102', N'西城区', '100032', '010')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('310000', N'上海市', '', '')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('310100', N'上海市市辖区', '', '')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('310101', N'黄浦区', '200001', '021')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('440000', N'广东省', '', '')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('440100', N'广州市', '510000', '020')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('440104', N'越秀区', '510030', '020')
INSERT INTO system_Region (code, name, zip, tel) VALUES ('440300', N'深圳市', '518000', '0755')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0001', N'农林牧渔', '0001')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0002', N'制造业', '0002')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0003', N'建筑业', '0003')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0004', N'批发零售', '0004')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0005', N'信息技术', '0005')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0006', N'金融业', '0006')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0007', N'房地产', '0007')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0008', N'商务服务', '0008')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0009', N'教育', '0009')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0010', N'卫生', '0010')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0011', N'公共管理', '0011')
INSERT INTO system_Industry (Code, Name, OrderNo) VALUES ('0012', N'其他', '0012')
GO
-- Administrator (department '0001'), start page
INSERT INTO system_UserDetail (UserId, UserName, TrueName, UserNo, Kind, Director, Censor, MsgAmount, MailSpace, FileSpace, FileSize, OutMail) VALUES ('593ED49C-210E-408D-8398-7EF8B396C5F5', 'admin', N'系统管理员', '0001', '0001', 1, 1, 1, 100, 100, 10, 0)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Number, Args, Expand, Enable) VALUES ('SysApplication', NULL, N'系统应用', NULL, 'self', '0000', NULL, 0, 0)
GO
-- ===== Membership seed (tables of stubs/SqlServer/aspnet.sql, which runs first and creates no application row): user admin / admin123, clear password, all roles the code names =====
INSERT INTO aspnet_Applications (ApplicationName, LoweredApplicationName, ApplicationId, Description) VALUES ('/', '/', '048A02FE-4CF0-4A9B-B493-F5BD9028DE47', NULL)
INSERT INTO aspnet_Users (ApplicationId, UserId, UserName, LoweredUserName, MobileAlias, IsAnonymous, LastActivityDate) SELECT ApplicationId, '593ED49C-210E-408D-8398-7EF8B396C5F5', 'admin', 'admin', NULL, 0, GETUTCDATE() FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Membership (ApplicationId, UserId, Password, PasswordFormat, PasswordSalt, Email, LoweredEmail, PasswordQuestion, PasswordAnswer, IsApproved, IsLockedOut, CreateDate, LastLoginDate, LastPasswordChangedDate, LastLockoutDate, FailedPasswordAttemptCount, FailedPasswordAttemptWindowStart, FailedPasswordAnswerAttemptCount, FailedPasswordAnswerAttemptWindowStart, Comment) SELECT ApplicationId, '593ED49C-210E-408D-8398-7EF8B396C5F5', 'admin123', 0, 'AAAAAAAAAAAAAAAAAAAAAA==', 'admin@localhost', 'admin@localhost', N'八五科技网址？', 'www.lorvonia.cn', 1, 0, GETUTCDATE(), GETUTCDATE(), GETUTCDATE(), '1754-01-01', 0, '1754-01-01', 0, '1754-01-01', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'FD80F5BF-4A9A-477D-98D8-EE3AB91DC05C', 'System', 'system', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'F8535379-334F-414F-A26F-59C196795881', 'WebAdmin', 'webadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'C1DB8D20-C55B-4861-8BC2-F48635D92652', 'WebArchiveAdmin', 'webarchiveadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '5D4D2632-3063-4C4D-8823-74EE4737459B', 'WebBaseAdmin', 'webbaseadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '9A71F732-0660-4AD9-898B-CF524AF9D594', 'WebInfoAdmin', 'webinfoadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'ACEC4D5E-EB53-4093-9485-D26ED82C2BE3', 'WebLoreAdmin', 'webloreadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '66EECC94-8914-496A-904D-F9CE95FDD1F3', 'WebNewsAdmin', 'webnewsadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '1E94C09E-52EA-4978-BA52-E437B0BCB0CC', 'WebServeAdmin', 'webserveadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '4FA1CBA8-DEFC-435E-B724-A924EA0A58FA', 'WebShowAdmin', 'webshowadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '407FDCD2-1495-478D-9FD1-3715EF2E66CF', 'OaAdmin', 'oaadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '0E77BFDE-723D-43BA-AD3B-02678B4D0878', 'OaAffairAdmin', 'oaaffairadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, '44AB8C40-3843-4455-8CA8-8AE8811D958E', 'OaArchiveAdmin', 'oaarchiveadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'D70FC80B-E5C2-442C-AB44-D189DFA6AA90', 'OaLoreAdmin', 'oaloreadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_Roles (ApplicationId, RoleId, RoleName, LoweredRoleName, Description) SELECT ApplicationId, 'D903E0E7-A204-46E7-8048-6D698FE98785', 'OaNewsAdmin', 'oanewsadmin', NULL FROM aspnet_Applications WHERE LoweredApplicationName = '/'
INSERT INTO aspnet_UsersInRoles (UserId, RoleId) SELECT '593ED49C-210E-408D-8398-7EF8B396C5F5', RoleId FROM aspnet_Roles
GO
-- system_Applications: the applications of the desktop (~/App/Default.aspx); Url is relative to ~/App/
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('Kit', NULL, N'个人办公', NULL, NULL, NULL, '0010', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitTask', 'Kit', N'日程任务', 'Kit/Task.aspx', NULL, NULL, '1001', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitAddress', 'Kit', N'通讯录', 'Kit/Address.aspx', NULL, NULL, '1002', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitPartner', 'Kit', N'我的群组', 'Kit/Partner.aspx', NULL, NULL, '1003', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitNote', 'Kit', N'便签', 'Kit/Note.aspx', NULL, NULL, '1004', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitMoney', 'Kit', N'个人理财', 'Kit/Money.aspx', NULL, NULL, '1005', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitPostcode', 'Kit', N'邮编区号', 'Kit/Postcode.aspx', NULL, NULL, '1006', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitShortcut', 'Kit', N'快捷方式', 'Kit/Shortcut.aspx', NULL, NULL, '1007', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitUserDetail', 'Kit', N'个人资料', 'Kit/UserDetail.aspx', NULL, NULL, '1008', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitMailSettings', 'Kit', N'邮件设置', 'Kit/MailSettings.aspx', NULL, NULL, '1009', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('KitAccount', 'Kit', N'修改密码', 'Kit/Account.aspx', NULL, NULL, '1010', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OA', NULL, N'办公自动化', NULL, NULL, NULL, '0020', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaNews', 'OA', N'新闻公告', 'OA/News/News.aspx', NULL, NULL, '2001', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaNewsFind', 'OA', N'新闻查询', 'OA/News/Find.aspx', NULL, NULL, '20011', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaNewsPost', 'OA', N'发布新闻', 'OA/News/Adm/Post.aspx', NULL, NULL, '20012', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaNewsAdm', 'OA', N'新闻管理', 'OA/News/Adm/List.aspx', NULL, NULL, '20013', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaNewsKind', 'OA', N'新闻类别', 'OA/News/Admin/Kind.aspx', NULL, 'OaAdmin,OaNewsAdmin', '20014', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLore', 'OA', N'知识库', 'OA/Lore/Lore.aspx', NULL, NULL, '2002', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLoreList', 'OA', N'知识浏览', 'OA/Lore/List.aspx', NULL, NULL, '20021', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLorePost', 'OA', N'发布知识', 'OA/Lore/Adm/Post.aspx', NULL, NULL, '20022', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLoreKindAdm', 'OA', N'知识分类', 'OA/Lore/Adm/Kind.aspx', NULL, 'OaAdmin,OaLoreAdmin', '20023', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLoreKind', 'OA', N'知识类别', 'OA/Lore/Admin/Kind.aspx', NULL, 'OaAdmin,OaLoreAdmin', '20024', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailReceive', 'OA', N'收件箱', 'OA/Mail/Receive.aspx', NULL, NULL, '2003', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailPost', 'OA', N'写邮件', 'OA/Mail/Post.aspx', NULL, NULL, '20031', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailList', 'OA', N'已发送', 'OA/Mail/List.aspx', NULL, NULL, '20032', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailDraft', 'OA', N'草稿箱', 'OA/Mail/Draft.aspx', NULL, NULL, '20033', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailSave', 'OA', N'归档邮件', 'OA/Mail/Save.aspx', NULL, NULL, '20034', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailOut', 'OA', N'外部邮件', 'OA/Mail/OutMail.aspx', NULL, NULL, '20035', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailAdmin', 'OA', N'邮件管理', 'OA/Mail/Admin/Admin.aspx', NULL, 'OaAdmin', '20036', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailUsed', 'OA', N'邮箱空间', 'OA/Mail/Admin/Used.aspx', NULL, 'OaAdmin', '20037', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaMailSetting', 'OA', N'邮箱设置', 'OA/Mail/Setting.aspx', NULL, NULL, '20038', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairReceive', 'OA', N'待办事务', 'OA/Affair/receive.aspx', NULL, NULL, '2004', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairList', 'OA', N'我的事务', 'OA/Affair/List.aspx', NULL, NULL, '20041', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairWorked', 'OA', N'已办事务', 'OA/Affair/Worked.aspx', NULL, NULL, '20042', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairFind', 'OA', N'阅览事务', 'OA/Affair/Find.aspx', NULL, NULL, '20043', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairWork', 'OA', N'申办事务', 'OA/Affair/Work.aspx', NULL, NULL, '20044', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaFiles', 'OA', N'文件柜', 'OA/Files/List.aspx', NULL, NULL, '2005', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaFilesView', 'OA', N'共享文件', 'OA/Files/View.aspx', NULL, NULL, '20051', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaArchive', 'OA', N'档案查阅', 'OA/Archive/View.aspx', NULL, NULL, '20052', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaArchiveAdm', 'OA', N'档案管理', 'OA/Archive/Adm/List.aspx', NULL, NULL, '20053', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaArchiveTemplate', 'OA', N'公文模板', 'OA/Archive/Template.aspx', NULL, NULL, '20054', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaArchiveKind', 'OA', N'档案类别', 'OA/Archive/Admin/Kind.aspx', NULL, 'OaAdmin,OaArchiveAdmin', '20055', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaLoreAdm', 'OA', N'知识管理', 'OA/Lore/Adm/List.aspx', NULL, 'OaAdmin', '2006', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairAdm', 'OA', N'事务管理', 'OA/Affair/Adm/Adm.aspx', NULL, 'OaAdmin', '2007', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairKind', 'OA', N'事务流程', 'OA/Affair/Admin/Kind.aspx', NULL, 'OaAdmin,OaAffairAdmin', '20071', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaAffairFlow', 'OA', N'流程节点', 'OA/Affair/Adm/_Flow.aspx', NULL, 'OaAdmin,OaAffairAdmin', '20072', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaReportKind', 'OA', N'报表类别', 'OA/Report/Admin/Kind.aspx', NULL, 'OaAdmin', '2008', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaReportPost', 'OA', N'创建表单', 'OA/Report/Post.aspx', NULL, NULL, '20081', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaReportList', 'OA', N'我的表单', 'OA/Report/List.aspx', NULL, NULL, '20082', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaReportReceive', 'OA', N'待办表单', 'OA/Report/Receive.aspx', NULL, NULL, '20083', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('OaReportWorked', 'OA', N'已办表单', 'OA/Report/Worked.aspx', NULL, NULL, '20084', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('Web', NULL, N'网站管理', NULL, NULL, 'WebAdmin', '0030', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebNews', 'Web', N'新闻类别', 'Web/News/Admin/Kind.aspx', NULL, 'WebAdmin', '3001', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebNewsList', 'Web', N'新闻管理', 'Web/News/Adm/List.aspx', NULL, 'WebAdmin', '3002', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebInfo', 'Web', N'信息类别', 'Web/Info/Admin/Kind.aspx', NULL, 'WebAdmin', '3003', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebInfoList', 'Web', N'信息管理', 'Web/Info/Adm/List.aspx', NULL, 'WebAdmin', '3004', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebShow', 'Web', N'展示类别', 'Web/Show/Admin/Kind.aspx', NULL, 'WebAdmin', '3005', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebShowList', 'Web', N'展示管理', 'Web/Show/Adm/List.aspx', NULL, 'WebAdmin', '3006', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebBase', 'Web', N'基础类别', 'Web/Base/Admin/Kind.aspx', NULL, 'WebAdmin', '3007', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebBaseList', 'Web', N'基础管理', 'Web/Base/Adm/List.aspx', NULL, 'WebAdmin', '3008', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebServe', 'Web', N'服务类别', 'Web/Serve/Admin/Kind.aspx', NULL, 'WebAdmin', '3009', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebServeList', 'Web', N'服务管理', 'Web/Serve/Adm/List.aspx', NULL, 'WebAdmin', '3010', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebLore', 'Web', N'知识类别', 'Web/Lore/Admin/Kind.aspx', NULL, 'WebAdmin', '3011', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebLoreList', 'Web', N'知识管理', 'Web/Lore/Adm/List.aspx', NULL, 'WebAdmin', '3012', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebArchive', 'Web', N'档案类别', 'Web/Archive/Admin/Kind.aspx', NULL, 'WebAdmin', '3013', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebArchiveList', 'Web', N'档案管理', 'Web/Archive/Adm/List.aspx', NULL, 'WebAdmin', '3014', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebForum', 'Web', N'论坛类别', 'Web/Forum/Admin/Kind.aspx', NULL, 'WebAdmin', '3015', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebForumList', 'Web', N'论坛管理', 'Web/Forum/Adm/List.aspx', NULL, 'WebAdmin', '3016', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebSys', 'Web', N'页面类别', 'Web/Sys/Admin/Kind.aspx', NULL, 'WebAdmin', '3017', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebSysList', 'Web', N'页面管理', 'Web/Sys/Adm/List.aspx', NULL, 'WebAdmin', '3018', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('WebFlux', 'Web', N'访问统计', 'Web/Sys/Flux.aspx', NULL, 'WebAdmin', '3019', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('Sys', NULL, N'系统管理', NULL, NULL, 'System', '0040', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysUser', 'Sys', N'用户管理', 'Sys/User.aspx', NULL, 'System', '4001', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysOrganization', 'Sys', N'组织机构', 'Sys/Organization.aspx', NULL, 'System', '4002', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysApplicationList', 'Sys', N'应用管理', 'Sys/Application.aspx', NULL, 'System', '4003', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysParameter', 'Sys', N'参数设置', 'Sys/Parameter.aspx', NULL, 'System', '4004', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysAddressKind', 'Sys', N'通讯录类别', 'Sys/AddressKind.aspx', NULL, 'System', '4005', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysAddressTeam', 'Sys', N'通讯录分组', 'Sys/AddressTeam.aspx', NULL, 'System', '4006', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysAddressList', 'Sys', N'通讯录管理', 'Sys/AddressList.aspx', NULL, 'System', '4007', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysAttendanceSet', 'Sys', N'考勤设置', 'Sys/AttendanceSet.aspx', NULL, 'System', '4008', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysAttendanceList', 'Sys', N'考勤记录', 'Sys/AttendanceList.aspx', NULL, 'System', '4009', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysHelpKind', 'Sys', N'帮助类别', 'Sys/Help/Kind.aspx', NULL, 'System', '4010', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysHelp', 'Sys', N'帮助文档', 'Sys/Help/List.aspx', NULL, 'System', '4011', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysLog', 'Sys', N'系统日志', 'Sys/Log.aspx', NULL, 'System', '4012', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysBackup', 'Sys', N'数据备份', 'Sys/Backup.aspx', NULL, 'System', '4013', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysUpgrade', 'Sys', N'软件注册与升级', 'Sys/Upgrade.aspx', NULL, 'System', '4014', 1, 1)
INSERT INTO system_Applications (Code, ParentCode, Name, Url, Target, Roles, Number, Expand, Enable) VALUES ('SysLicenses', 'Sys', N'注册码管理', 'Sys/Licenses.aspx', NULL, 'System', '4015', 1, 1)
-- The applications' icons (Icon.ashx): a blank 16x16 placeholder until an icon is uploaded on Sys/Application.aspx
UPDATE system_Applications SET IconType = 'image/png', Icon = 0x89504e470d0a1a0a0000000d49484452000000100000001008060000001ff3ff61000000124944415478da63601805a360148c0208000004100001af45882c0000000049454e44ae426082 WHERE Icon IS NULL
