/*
 * Checks, by reflection, that every parent-child association keeps the child's reference, the
 * parent's set and the child key in agreement. Each row of Associations drives four theories
 * through a Link: linking from either side, moving a child to another parent, removing or
 * unlinking it, and writing its key after it is linked. Link turns the row's names into properties
 * and makes fresh parents and children. A fifth theory, fed inline, writes one property twice. It
 * checks that only the first write raises notices: PropertyChanging while the old value is held,
 * then PropertyChanged with the new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Reflection;
using Domain.Entities;
using Xunit;

namespace Domain.Entities.Tests
{
	// Every association, read as: child type, its reference, the parent's set, the child's key, the parent's key.
	public class LinkingRulesTests
	{
		public static IEnumerable<object[]> Associations => new[]
		{
			new object[] { typeof(MeetingDetail), "Employee", "MeetingDetails", "EmpID", "EmpID" },
			new object[] { typeof(MeetingDetail), "ScrumMeeting", "MeetingDetails", "MeetingID", "MeetingID" },
			new object[] { typeof(OrgAttValue), "Organization", "OrgAttValues", "OrgID", "OrgID" },
			new object[] { typeof(OrgAttValue), "OrgAttribute", "OrgAttValues", "OrgAttID", "OrgAttID" },
			new object[] { typeof(OrgAttribute), "FieldType1", "OrgAttributes", "FieldType", "FieldID" },
			new object[] { typeof(OrgAttribute), "RegularExpression1", "OrgAttributes", "RegularExpression", "ExpressionID" },
			new object[] { typeof(IssueAttribute), "FieldType1", "IssueAttributes", "FieldType", "FieldID" },
			new object[] { typeof(IssueAttribute), "RegularExpression1", "IssueAttributes", "RegularExpression", "ExpressionID" },
			new object[] { typeof(SubCompAttribute), "FieldType1", "SubCompAttributes", "FieldType", "FieldID" },
			new object[] { typeof(SubCompAttribute), "RegularExpression1", "SubCompAttributes", "RegularExpression", "ExpressionID" },
			new object[] { typeof(Issue), "IssueWorkFlow", "Issues", "StateID", "StateID" },
			new object[] { typeof(Issue), "IssueType", "Issues", "TypeID", "TypeID" },
			new object[] { typeof(Issue), "IssuePriority", "Issues", "PriorityID", "PriorityID" },
			new object[] { typeof(AssignedIssue), "Issue", "AssignedIssues", "IssueID", "IssueID" },
			new object[] { typeof(ProjectsBacklog), "Issue", "ProjectsBacklogs", "IssueID", "IssueID" },
			new object[] { typeof(SprintsBacklog), "Issue", "SprintsBacklogs", "IssueID", "IssueID" },
			new object[] { typeof(IssuesDependency), "Issue", "IssuesDependencies", "IssueID", "IssueID" },
			new object[] { typeof(IssuesDependency), "Issue1", "IssuesDependencies1", "DependsOn", "IssueID" },
			new object[] { typeof(IssueAttValue), "Issue", "IssueAttValues", "IssueID", "IssueID" },
			new object[] { typeof(IssueAttValue), "IssueAttribute", "IssueAttValues", "IssueAttID", "IssueAttID" },
			new object[] { typeof(SubComponent), "Component", "SubComponents", "CompID", "CompID" },
			new object[] { typeof(SubCompAttValue), "SubComponent", "SubCompAttValues", "SubCompID", "SubCompID" },
			new object[] { typeof(SubCompAttValue), "SubCompAttribute", "SubCompAttValues", "SubCompAttID", "SubCompAttID" },
		};

		private sealed class Link
		{
			public PropertyInfo Reference, Set, ChildKey, ParentKey;

			public Link(Type child, string reference, string set, string childKey, string parentKey)
			{
				this.Reference = child.GetProperty(reference);
				// The parent type is not in the rows. It is taken from the reference property's
				// type, and the set and parent key are looked up on it.
				this.Set = this.Reference.PropertyType.GetProperty(set);
				this.ChildKey = child.GetProperty(childKey);
				this.ParentKey = this.Reference.PropertyType.GetProperty(parentKey);
			}

			public object NewChild() { return Activator.CreateInstance(this.Reference.DeclaringType); }

			public object NewParent(long key)
			{
				object parent = Activator.CreateInstance(this.Reference.PropertyType);
				// Convert.ChangeType lets one long serve every key type. NewParent(7) stores 7 as
				// an int for FieldID and as a long for EmpID.
				this.ParentKey.SetValue(parent, Convert.ChangeType(key, this.ParentKey.PropertyType));
				return parent;
			}

			/// <summary>
			/// EntitySet implements IList, so adds and removes made through this cast still run the
			/// parent's callbacks.
			/// </summary>
			public IList SetOf(object parent) { return (IList)this.Set.GetValue(parent); }

			public object KeyOf(object child) { return this.ChildKey.GetValue(child); }

			public object Unlinked
			{
				// 0 for an int or long key, null for the nullable RegularExpression key.
				get { return Activator.CreateInstance(this.ChildKey.PropertyType); }
			}
		}

		[Theory]
		[MemberData(nameof(Associations))]
		public void LinkingFromEitherSideEndsInTheSameState(Type child, string reference, string set, string childKey, string parentKey)
		{
			var link = new Link(child, reference, set, childKey, parentKey);
			object parent = link.NewParent(7);
			object byReference = link.NewChild();
			object bySet = link.NewChild();

			// One child is linked through its reference and the other through the parent's set,
			// and both ways must end alike.
			link.Reference.SetValue(byReference, parent);
			link.SetOf(parent).Add(bySet);

			foreach (object linked in new[] { byReference, bySet })
			{
				Assert.Same(parent, link.Reference.GetValue(linked));
				Assert.True(link.SetOf(parent).Contains(linked));
				// Convert.ToInt64 compares int, long and boxed nullable keys alike against 7.
				Assert.Equal(7L, Convert.ToInt64(link.KeyOf(linked)));
			}
			// A count of 2 shows that each child is in the set once, including the one linked from
			// the reference side.
			Assert.Equal(2, link.SetOf(parent).Count);
		}

		[Theory]
		[MemberData(nameof(Associations))]
		public void MovingToAnotherParentTakesTheChildOutOfTheOldSet(Type child, string reference, string set, string childKey, string parentKey)
		{
			var link = new Link(child, reference, set, childKey, parentKey);
			object oldParent = link.NewParent(7);
			object newParent = link.NewParent(8);
			object moved = link.NewChild();
			link.Reference.SetValue(moved, oldParent);

			// The child was linked through its reference and is moved through a set. The old set
			// must lose it, and its key must follow to 8.
			link.SetOf(newParent).Add(moved);

			Assert.Empty(link.SetOf(oldParent));
			Assert.Same(newParent, link.Reference.GetValue(moved));
			Assert.Equal(8L, Convert.ToInt64(link.KeyOf(moved)));
		}

		[Theory]
		[MemberData(nameof(Associations))]
		public void RemovingOrUnlinkingResetsTheKey(Type child, string reference, string set, string childKey, string parentKey)
		{
			var link = new Link(child, reference, set, childKey, parentKey);
			object parent = link.NewParent(7);
			object removed = link.NewChild();
			object unlinked = link.NewChild();
			link.SetOf(parent).Add(removed);
			link.SetOf(parent).Add(unlinked);

			// One child leaves by the set and one by nulling its reference. Both must end with no
			// parent and the unlinked key, which is 0 or null.
			link.SetOf(parent).Remove(removed);
			link.Reference.SetValue(unlinked, null);

			Assert.Empty(link.SetOf(parent));
			foreach (object item in new[] { removed, unlinked })
			{
				Assert.Null(link.Reference.GetValue(item));
				Assert.Equal(link.Unlinked, link.KeyOf(item));
			}
		}

		[Theory]
		[MemberData(nameof(Associations))]
		public void WritingTheKeyDirectlyAfterLinkingThrows(Type child, string reference, string set, string childKey, string parentKey)
		{
			var link = new Link(child, reference, set, childKey, parentKey);
			object item = link.NewChild();
			// ChangeType cannot produce a Nullable, so for the int? RegularExpression key the
			// value is made an int, which SetValue then accepts.
			object key = Convert.ChangeType(9, Nullable.GetUnderlyingType(link.ChildKey.PropertyType) ?? link.ChildKey.PropertyType);
			// Writing the key before any reference is set is allowed.
			link.ChildKey.SetValue(item, key);
			link.Reference.SetValue(item, link.NewParent(7));

			// Once the child is linked to a parent with key 7, a direct write of 9 throws from the
			// setter, and reflection wraps the exception in TargetInvocationException.
			var thrown = Assert.Throws<TargetInvocationException>(() => link.ChildKey.SetValue(item, key));
			Assert.IsType<ForeignKeyReferenceAlreadyHasValueException>(thrown.InnerException);
			// The rejected write leaves the key at the parent's 7.
			Assert.Equal(7L, Convert.ToInt64(link.KeyOf(item)));
		}

		[Theory]
		[InlineData(typeof(Employee), "EmpID", 5L)]
		[InlineData(typeof(ScrumMeeting), "MeetingID", 5L)]
		[InlineData(typeof(FieldType), "FieldID", 5)]
		[InlineData(typeof(RegularExpression), "ExpressionID", 5)]
		[InlineData(typeof(MeetingDetail), "Today", "done")]
		[InlineData(typeof(OrgAttribute), "RegularExpression", 5)]
		[InlineData(typeof(IssueWorkFlow), "StateID", 5)]
		[InlineData(typeof(AssignedIssue), "IssueID", 5L)]
		[InlineData(typeof(ProjectsBacklog), "IssueID", 5L)]
		[InlineData(typeof(SprintsBacklog), "IssueID", 5L)]
		[InlineData(typeof(Component), "CompID", 5L)]
		[InlineData(typeof(SubCompAttribute), "DefaultValue", "none")]
		public void ChangingComesBeforeTheWriteAndChangedAfterIt(Type type, string name, object value)
		{
			object entity = Activator.CreateInstance(type);
			PropertyInfo property = type.GetProperty(name);
			// before is read first so the expected changing line shows the old value. For EmpID
			// that value is 0, so seen should hold "changing, holding 0" and then "EmpID changed,
			// holding 5".
			object before = property.GetValue(entity);
			var seen = new List<string>();
			((INotifyPropertyChanging)entity).PropertyChanging += (s, e) => seen.Add("changing, holding " + property.GetValue(entity));
			((INotifyPropertyChanged)entity).PropertyChanged += (s, e) => seen.Add(e.PropertyName + " changed, holding " + property.GetValue(entity));

			property.SetValue(entity, value);
			// The repeated write of an equal value must add nothing to seen.
			property.SetValue(entity, value);

			Assert.Equal(new[] { "changing, holding " + before, name + " changed, holding " + value }, seen);
		}
	}
}
