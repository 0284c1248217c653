/*
 * Checks that LINQ to SQL entity graphs survive a save and a reload. Each test builds linked
 * objects in memory and passes the root objects to Save, which submits them on one DataContext and
 * returns a new context over the same open connection. Reading through that new context means
 * results come from the connection, not from the first context's cached objects. Generated keys
 * are checked by comparing the key SubmitChanges writes into the in-memory object with the key
 * read back. xUnit creates an instance per test, so each test opens and disposes its own
 * connection.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Domain.Entities;
using Stubs;
using Xunit;

namespace Domain.Entities.Tests
{
	// Each job saves through one DataContext on the SQL Server stand-in and reads back through a new one.
	public class RoundTripTests : IDisposable
	{
		/// <summary>
		/// Every DataContext a test creates shares this one connection, so they all see the same
		/// saved rows.
		/// </summary>
		private readonly SqlServerStandIn connection = new SqlServerStandIn();

		public RoundTripTests() { this.connection.Open(); }

		public void Dispose() { this.connection.Dispose(); }

		/// <summary>
		/// Inserts each entity into the table of its runtime type. LINQ to SQL also inserts new
		/// objects reachable through their associations, so passing only the roots saves the whole
		/// graph.
		/// </summary>
		private DataContext Save(params object[] entities)
		{
			var db = new DataContext(this.connection);
			foreach (object entity in entities) db.GetTable(entity.GetType()).InsertOnSubmit(entity);
			db.SubmitChanges();
			return new DataContext(this.connection);
		}

		[Fact]
		public void OrganizationAttributeValueIsSavedWithTheGeneratedAttributeKey()
		{
			// OrgAttID is left at zero while FieldID and ExpressionID are set by hand, so the
			// assertions show the attribute key is generated on submit and carried into the value
			// row.
			var attribute = new OrgAttribute { OrgAttName = "Sprint length", FieldType1 = new FieldType { FieldID = 3 }, RegularExpression1 = new RegularExpression { ExpressionID = 4 } };
			var organization = new Organization { OrgID = 1, Announcement = "Stand-up at nine" };
			organization.OrgAttValues.Add(new OrgAttValue { OrgAttribute = attribute, Value = "2 weeks" });

			OrgAttValue read = this.Save(organization).GetTable<OrgAttValue>().Single(v => v.Organization.OrgID == 1);

			Assert.NotEqual(0, attribute.OrgAttID);
			Assert.Equal(attribute.OrgAttID, read.OrgAttID);
			Assert.Equal("2 weeks", read.Value);
			Assert.Equal("Stand-up at nine", read.Organization.Announcement);
			Assert.Equal("Sprint length", read.OrgAttribute.OrgAttName);
			Assert.Equal(3, read.OrgAttribute.FieldType1.FieldID);
			Assert.Equal(4, read.OrgAttribute.RegularExpression1.ExpressionID);
		}

		[Fact]
		public void StandUpEntryIsSavedUnderBothKeys()
		{
			// Neither key of the detail row is set directly; EmpID 100 and MeetingID 200 come from
			// the assigned Employee and ScrumMeeting.
			var entry = new MeetingDetail { Employee = new Employee { EmpID = 100 }, ScrumMeeting = new ScrumMeeting { MeetingID = 200 }, Today = "Testing" };

			MeetingDetail read = this.Save(entry).GetTable<ScrumMeeting>().Single(m => m.MeetingID == 200).MeetingDetails.Single();

			Assert.Equal(200L, read.MeetingID);
			Assert.Equal(100L, read.EmpID);
			Assert.Equal("Testing", read.Today);
			// The new context returns one object per row, so the entry reached through the meeting
			// and through the employee is the same instance.
			Assert.Same(read, read.Employee.MeetingDetails.Single());
		}

		[Fact]
		public void IssuesAreSavedWithTheirTypePriorityStateDependencyAttributeValueAndAssignment()
		{
			var bug = new IssueType { TypeName = "Bug" };
			var high = new IssuePriority { PriorityName = "High" };
			// All three issue-level objects are shared by both issues, so each is inserted once
			// and both issues get the same TypeID and PriorityID.
			var open = new IssueWorkFlow { StateID = 2 };
			var first = new Issue { IssueID = 10, IssueType = bug, IssuePriority = high, IssueWorkFlow = open };
			var second = new Issue { IssueID = 11, IssueType = bug, IssuePriority = high, IssueWorkFlow = open };
			// The dependency points from issue 11 to issue 10; the reverse side is read back
			// through IssuesDependencies1.
			second.IssuesDependencies.Add(new IssuesDependency { Issue1 = first });
			var estimate = new IssueAttribute { IssueAttName = "Estimate", FieldType1 = new FieldType { FieldID = 1 } };
			first.IssueAttValues.Add(new IssueAttValue { IssueAttribute = estimate, Value = "3 days" });
			// The assignment gets its IssueID only from being added to first's collection, so it
			// reads back with 10.
			first.AssignedIssues.Add(new AssignedIssue());

			var issues = this.Save(first, second).GetTable<Issue>().Where(i => i.IssueType.TypeName == "Bug").OrderBy(i => i.IssueID).ToList();

			Assert.Equal(new[] { 10L, 11L }, issues.Select(i => i.IssueID));
			// TypeID and PriorityID must equal the keys generated for bug and high, and StateID
			// the 2 set by hand.
			Assert.All(issues, i => Assert.Equal(Tuple.Create(bug.TypeID, high.PriorityID, 2), Tuple.Create(i.TypeID, i.PriorityID, i.StateID)));
			Assert.NotEqual(0, bug.TypeID);
			Assert.Equal("High", issues[0].IssuePriority.PriorityName);
			Assert.Equal(2, issues[1].IssueWorkFlow.StateID);
			Assert.Same(issues[0], issues[1].IssuesDependencies.Single().Issue1);
			Assert.Same(issues[1], issues[0].IssuesDependencies1.Single().Issue);
			IssueAttValue value = issues[0].IssueAttValues.Single();
			Assert.Equal(estimate.IssueAttID, value.IssueAttID);
			Assert.Equal("Estimate", value.IssueAttribute.IssueAttName);
			Assert.Equal("3 days", value.Value);
			Assert.Equal(10L, issues[0].AssignedIssues.Single().IssueID);
			Assert.Empty(issues[1].AssignedIssues);
		}

		[Fact]
		public void SubComponentAttributeValueIsSavedWithTheGeneratedKeys()
		{
			var subComponent = new SubComponent { Component = new Component { CompID = 300 } };
			var owner = new SubCompAttribute { SubCompAttName = "Owner", FieldType1 = new FieldType { FieldID = 1 } };
			subComponent.SubCompAttValues.Add(new SubCompAttValue { SubCompAttribute = owner, Value = "Team A" });

			SubCompAttValue read = this.Save(subComponent).GetTable<SubCompAttValue>().Single(v => v.SubComponent.Component.CompID == 300);

			// SubCompID is generated on submit even though the component key 300 is set by hand.
			Assert.NotEqual(0L, subComponent.SubCompID);
			Assert.Equal(subComponent.SubCompID, read.SubCompID);
			Assert.Equal(owner.SubCompAttID, read.SubCompAttID);
			Assert.Equal("Owner", read.SubCompAttribute.SubCompAttName);
			Assert.Equal("Team A", read.Value);
		}

		[Fact]
		public void ChangesSubmittedWhileAQueryIsStillBeingReadAreSaved()
		{
			var text = new FieldType { FieldID = 1 };
			this.Save(new OrgAttribute { OrgAttName = "Sprint length", FieldType1 = text }, new OrgAttribute { OrgAttName = "Team size", FieldType1 = text });

			var db = new DataContext(this.connection);
			// SubmitChanges runs inside the foreach while the query's results are still being
			// read; with two attributes it submits twice.
			foreach (OrgAttribute attribute in db.GetTable<OrgAttribute>())
			{
				attribute.DefaultValue = "unset";
				db.SubmitChanges();
			}

			// Both rows read back changed, so neither submission was lost while the query was
			// open.
			Assert.Equal(new[] { "unset", "unset" }, new DataContext(this.connection).GetTable<OrgAttribute>().Select(a => a.DefaultValue));
		}

		[Fact]
		public void AnEditAndADeleteAreSeenByANewContext()
		{
			var organization = new Organization { OrgID = 1, Announcement = "Stand-up at nine" };
			organization.OrgAttValues.Add(new OrgAttValue { OrgAttribute = new OrgAttribute { OrgAttName = "Sprint length", FieldType1 = new FieldType { FieldID = 1 } } });
			DataContext db = this.Save(organization);
			var log = new StringWriter();
			// Log captures the SQL the context sends, so the test can check that the announcement
			// change went out as an UPDATE.
			db.Log = log;

			Organization loaded = db.GetTable<Organization>().Single();
			loaded.Announcement = "Stand-up at ten";
			// Only the value row is deleted; the attribute it pointed to stays, as the final
			// Single check on OrgAttribute shows.
			db.GetTable<OrgAttValue>().DeleteOnSubmit(loaded.OrgAttValues.Single());
			db.SubmitChanges();

			Assert.Contains("UPDATE [dbo].[Organization]", log.ToString());
			var reread = new DataContext(this.connection);
			Assert.Equal("Stand-up at ten", reread.GetTable<Organization>().Single().Announcement);
			Assert.Empty(reread.GetTable<OrgAttValue>());
			Assert.Single(reread.GetTable<OrgAttribute>());
		}
	}
}
