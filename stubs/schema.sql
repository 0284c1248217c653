-- The dbo tables that the entities' mapping names, every column as its ColumnAttribute gives it,
-- in SQLite's plainest form. Mono.Data.Sqlite reads an INT column as Int32 and an INTEGER one as
-- Int64, which LINQ to SQL cannot read as int from a reader it has buffered (as SubmitChanges
-- does with one still being read), so Int is INT. A BigInt IDENTITY key is an INTEGER PRIMARY KEY,
-- which takes the row id; an Int one is an INT PRIMARY KEY that a trigger sets to the row id.
CREATE TABLE dbo.Organization (OrgID INT NOT NULL PRIMARY KEY, Announcement TEXT);
CREATE TABLE dbo.OrgAttributes (OrgAttID INT PRIMARY KEY, OrgAttName TEXT NOT NULL, FieldType INT NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INT);
CREATE TABLE dbo.OrgAttValues (OrgID INT NOT NULL, OrgAttID INT NOT NULL, Value TEXT, PRIMARY KEY (OrgID, OrgAttID));
CREATE TABLE dbo.Employees (EmpID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.ScrumMeetings (MeetingID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.MeetingDetails (MeetingID INTEGER NOT NULL, EmpID INTEGER NOT NULL, Yesterday TEXT, Today TEXT, Tomorrow TEXT, Comments TEXT, PRIMARY KEY (MeetingID, EmpID));
CREATE TABLE dbo.FieldTypes (FieldID INT NOT NULL PRIMARY KEY);
CREATE TABLE dbo.RegularExpressions (ExpressionID INT NOT NULL PRIMARY KEY);
CREATE TABLE dbo.Issues (IssueID INTEGER NOT NULL PRIMARY KEY, StateID INT NOT NULL, PriorityID INT NOT NULL, TypeID INT NOT NULL);
CREATE TABLE dbo.IssuesDependency (IssueID INTEGER NOT NULL, DependsOn INTEGER NOT NULL, PRIMARY KEY (IssueID, DependsOn));
CREATE TABLE dbo.IssueTypes (TypeID INT PRIMARY KEY, TypeName TEXT NOT NULL);
CREATE TABLE dbo.IssuePriorities (PriorityID INT PRIMARY KEY, PriorityName VARCHAR(50) NOT NULL);
CREATE TABLE dbo.IssueWorkFlows (StateID INT NOT NULL PRIMARY KEY);
CREATE TABLE dbo.IssueAttributes (IssueAttID INT PRIMARY KEY, IssueAttName TEXT NOT NULL, FieldType INT NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INT, IsSystemLevel BIT NOT NULL);
CREATE TABLE dbo.IssueAttValues (IssueID INTEGER NOT NULL, IssueAttID INT NOT NULL, Value TEXT, PRIMARY KEY (IssueID, IssueAttID));
CREATE TABLE dbo.AssignedIssues (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.ProjectsBacklogs (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.SprintsBacklogs (IssueID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.Components (CompID INTEGER NOT NULL PRIMARY KEY);
CREATE TABLE dbo.SubComponents (SubCompID INTEGER PRIMARY KEY, CompID INTEGER NOT NULL);
CREATE TABLE dbo.SubCompAttributes (SubCompAttID INT PRIMARY KEY, SubCompAttName TEXT NOT NULL, FieldType INT NOT NULL, DefaultValue TEXT, CanNull BIT NOT NULL, RegularExpression INT, IsSystemLevel BIT NOT NULL);
CREATE TABLE dbo.SubCompAttValues (SubCompID INTEGER NOT NULL, SubCompAttID INT NOT NULL, Value TEXT, PRIMARY KEY (SubCompID, SubCompAttID));
CREATE TRIGGER dbo.OrgAttributes_Identity AFTER INSERT ON OrgAttributes WHEN NEW.OrgAttID IS NULL BEGIN UPDATE OrgAttributes SET OrgAttID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER dbo.IssueTypes_Identity AFTER INSERT ON IssueTypes WHEN NEW.TypeID IS NULL BEGIN UPDATE IssueTypes SET TypeID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER dbo.IssuePriorities_Identity AFTER INSERT ON IssuePriorities WHEN NEW.PriorityID IS NULL BEGIN UPDATE IssuePriorities SET PriorityID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER dbo.IssueAttributes_Identity AFTER INSERT ON IssueAttributes WHEN NEW.IssueAttID IS NULL BEGIN UPDATE IssueAttributes SET IssueAttID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER dbo.SubCompAttributes_Identity AFTER INSERT ON SubCompAttributes WHEN NEW.SubCompAttID IS NULL BEGIN UPDATE SubCompAttributes SET SubCompAttID = NEW.rowid WHERE rowid = NEW.rowid; END;
