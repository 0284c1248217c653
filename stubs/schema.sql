-- The dbo tables that the entities' mapping names, every column as its ColumnAttribute gives it,
-- in SQLite's plainest form. An IDENTITY key is an INTEGER PRIMARY KEY, which takes the row id.
CREATE TABLE dbo.Organization (OrgID INTEGER NOT NULL PRIMARY KEY, Announcement TEXT);
CREATE TABLE dbo.OrgAttributes (OrgAttID INTEGER PRIMARY KEY, OrgAttName TEXT NOT NULL, FieldType INTEGER NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INTEGER);
CREATE TABLE dbo.OrgAttValues (OrgID INTEGER NOT NULL, OrgAttID INTEGER NOT NULL, Value TEXT, PRIMARY KEY (OrgID, OrgAttID));
CREATE TABLE dbo.Employees (EmpID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.ScrumMeetings (MeetingID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.MeetingDetails (MeetingID INTEGER NOT NULL, EmpID INTEGER NOT NULL, Yesterday TEXT, Today TEXT, Tomorrow TEXT, Comments TEXT, PRIMARY KEY (MeetingID, EmpID));
CREATE TABLE dbo.FieldTypes (FieldID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.RegularExpressions (ExpressionID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.Issues (IssueID INTEGER NOT NULL PRIMARY KEY, StateID INTEGER NOT NULL, PriorityID INTEGER NOT NULL, TypeID INTEGER NOT NULL);
CREATE TABLE dbo.IssuesDependency (IssueID INTEGER NOT NULL, DependsOn INTEGER NOT NULL, PRIMARY KEY (IssueID, DependsOn));
CREATE TABLE dbo.IssueTypes (TypeID INTEGER PRIMARY KEY, TypeName TEXT NOT NULL);
CREATE TABLE dbo.IssuePriorities (PriorityID INTEGER PRIMARY KEY, PriorityName VARCHAR(50) NOT NULL);
CREATE TABLE dbo.IssueWorkFlows (StateID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.IssueAttributes (IssueAttID INTEGER PRIMARY KEY, IssueAttName TEXT NOT NULL, FieldType INTEGER NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INTEGER, IsSystemLevel BIT NOT NULL);
CREATE TABLE dbo.IssueAttValues (IssueID INTEGER NOT NULL, IssueAttID INTEGER NOT NULL, Value TEXT, PRIMARY KEY (IssueID, IssueAttID));
CREATE TABLE dbo.AssignedIssues (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.ProjectsBacklogs (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.SprintsBacklogs (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.Components (CompID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.SubComponents (SubCompID INTEGER PRIMARY KEY, CompID INTEGER NOT NULL);
CREATE TABLE dbo.SubCompAttributes (SubCompAttID INTEGER PRIMARY KEY, SubCompAttName TEXT NOT NULL, FieldType INTEGER NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INTEGER, IsSystemLevel BIT NOT NULL);
CREATE TABLE dbo.SubCompAttValues (SubCompID INTEGER NOT NULL, SubCompAttID INTEGER NOT NULL, Value TEXT, PRIMARY KEY (SubCompID, SubCompAttID));
