using System;
using System.Data.Linq;
using System.Linq;
using Domain.Entities;
using Stubs;

namespace Example
{
	// Saves each kind of entity through a DataContext on the SQL Server stand-in, reads them back
	// through a new DataContext, then edits one value and deletes one row.
	internal static class Program
	{
		private static void Main()
		{
			using (var connection = new SqlServerStandIn())
			{
				// Opening creates the tables, so it must come before any DataContext uses the
				// connection.
				connection.Open();
				Save(new DataContext(connection));
				Print(new DataContext(connection));

				var db = new DataContext(connection);
				// Single throws unless exactly one value belongs to organization 1, and Save
				// stored one.
				OrgAttValue announced = db.GetTable<OrgAttValue>().Single(v => v.Organization.OrgID == 1);
				announced.Value = "Sprints last three weeks";
				// Single with no filter relies on Save having added just one AssignedIssue.
				db.GetTable<AssignedIssue>().DeleteOnSubmit(db.GetTable<AssignedIssue>().Single());
				// One SubmitChanges sends both the update and the delete.
				db.SubmitChanges();
				Console.WriteLine("After editing the value and deleting the assignment:");
				Print(new DataContext(connection));
			}
		}

		private static void Save(DataContext db)
		{
			var text = new FieldType { FieldID = 1 };
			var digits = new RegularExpression { ExpressionID = 1 };
			var organization = new Organization { OrgID = 1, Announcement = "Stand-up at nine" };
			// Setting the two references copies their keys, both 1, into the attribute's FieldType
			// and RegularExpression columns and adds the attribute to each parent's set.
			var sprintLength = new OrgAttribute { OrgAttName = "Sprint length", FieldType1 = text, RegularExpression1 = digits };
			organization.OrgAttValues.Add(new OrgAttValue { OrgAttribute = sprintLength, Value = "Sprints last two weeks" });
			// Only the organization is queued. The attribute value, attribute, field type and
			// pattern are new objects reached through its links, and SubmitChanges inserts them
			// too.
			db.GetTable<Organization>().InsertOnSubmit(organization);

			var entry = new MeetingDetail { Yesterday = "Wrote the mapping", Today = "Testing it", Tomorrow = "Review" };
			entry.Employee = new Employee { EmpID = 100 };
			entry.ScrumMeeting = new ScrumMeeting { MeetingID = 200 };
			db.GetTable<MeetingDetail>().InsertOnSubmit(entry);

			var bug = new IssueType { TypeName = "Bug" };
			var high = new IssuePriority { PriorityName = "High" };
			var open = new IssueWorkFlow { StateID = 1 };
			var first = new Issue { IssueID = 10, IssueType = bug, IssuePriority = high, IssueWorkFlow = open };
			var second = new Issue { IssueID = 11, IssueType = bug, IssuePriority = high, IssueWorkFlow = open };
			// Adding to second's set makes the dependency's Issue second, and Issue1 = first sets
			// DependsOn to 10, so issue 11 prints as depending on [10].
			second.IssuesDependencies.Add(new IssuesDependency { Issue1 = first });
			first.IssueAttValues.Add(new IssueAttValue { IssueAttribute = new IssueAttribute { IssueAttName = "Estimate", FieldType1 = text }, Value = "3 days" });
			first.AssignedIssues.Add(new AssignedIssue());
			db.GetTable<Issue>().InsertAllOnSubmit(new[] { first, second });

			var component = new Component { CompID = 300 };
			var subComponent = new SubComponent { Component = component };
			subComponent.SubCompAttValues.Add(new SubCompAttValue { SubCompAttribute = new SubCompAttribute { SubCompAttName = "Owner", FieldType1 = text }, Value = "Team A" });
			db.GetTable<SubComponent>().InsertOnSubmit(subComponent);

			db.SubmitChanges();
		}

		// The loops follow references while their queries are still being read.
		private static void Print(DataContext db)
		{
			foreach (OrgAttValue value in db.GetTable<OrgAttValue>().Where(v => v.Organization.OrgID == 1))
				Console.WriteLine("organization {0} ({1}): attribute {2} '{3}' (field type {4}, pattern {5}) = '{6}'", value.OrgID, value.Organization.Announcement,
					value.OrgAttID, value.OrgAttribute.OrgAttName, value.OrgAttribute.FieldType, value.OrgAttribute.RegularExpression, value.Value);
			MeetingDetail entry = db.GetTable<MeetingDetail>().First(d => d.Employee.EmpID == 100);
			Console.WriteLine("meeting {0}, employee {1}: yesterday '{2}', today '{3}', tomorrow '{4}'", entry.MeetingID, entry.EmpID, entry.Yesterday, entry.Today, entry.Tomorrow);
			// Ordering by IssueID prints issue 10 before issue 11.
			foreach (Issue issue in db.GetTable<Issue>().Where(i => i.IssueType.TypeName == "Bug").OrderBy(i => i.IssueID))
				Console.WriteLine("issue {0}: type {1} '{2}', priority {3} '{4}', state {5}, depends on [{6}], attributes [{7}], assigned {8}", issue.IssueID, issue.TypeID, issue.IssueType.TypeName,
					issue.PriorityID, issue.IssuePriority.PriorityName, issue.StateID, string.Join(", ", issue.IssuesDependencies.Select(d => d.DependsOn)),
					string.Join(", ", issue.IssueAttValues.Select(v => v.IssueAttID + " '" + v.IssueAttribute.IssueAttName + "' = '" + v.Value + "'")), issue.AssignedIssues.Count > 0);
			foreach (SubCompAttValue value in db.GetTable<SubCompAttValue>().Where(v => v.SubComponent.Component.CompID == 300))
				Console.WriteLine("component {0}, sub-component {1}: attribute {2} '{3}' = '{4}'", value.SubComponent.CompID, value.SubCompID, value.SubCompAttID, value.SubCompAttribute.SubCompAttName, value.Value);
		}
	}
}
