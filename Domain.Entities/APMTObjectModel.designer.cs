#pragma warning disable 1591

namespace Domain.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Issues")]
	public partial class Issue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private int _StateID;
		
		private int _PriorityID;
		
		private int _TypeID;
		
		private EntitySet<AssignedIssue> _AssignedIssues;
		
		private EntitySet<IssueAttValue> _IssueAttValues;
		
		private EntitySet<IssuesDependency> _IssuesDependencies;
		
		private EntitySet<IssuesDependency> _IssuesDependencies1;
		
		private EntitySet<ProjectsBacklog> _ProjectsBacklogs;
		
		private EntitySet<SprintsBacklog> _SprintsBacklogs;
		
		private EntityRef<IssuePriority> _IssuePriority;
		
		private EntityRef<IssueType> _IssueType;
		
		private EntityRef<IssueWorkFlow> _IssueWorkFlow;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnIssueIDChanging(long value);
    partial void OnIssueIDChanged();
    partial void OnStateIDChanging(int value);
    partial void OnStateIDChanged();
    partial void OnPriorityIDChanging(int value);
    partial void OnPriorityIDChanged();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    #endregion

		public Issue()
		{
			_AssignedIssues = new EntitySet<AssignedIssue>(new Action<AssignedIssue>(this.attach_AssignedIssues), new Action<AssignedIssue>(this.detach_AssignedIssues));
			_IssueAttValues = new EntitySet<IssueAttValue>(new Action<IssueAttValue>(this.attach_IssueAttValues), new Action<IssueAttValue>(this.detach_IssueAttValues));
			_IssuesDependencies = new EntitySet<IssuesDependency>(new Action<IssuesDependency>(this.attach_IssuesDependencies), new Action<IssuesDependency>(this.detach_IssuesDependencies));
			_IssuesDependencies1 = new EntitySet<IssuesDependency>(new Action<IssuesDependency>(this.attach_IssuesDependencies1), new Action<IssuesDependency>(this.detach_IssuesDependencies1));
			_ProjectsBacklogs = new EntitySet<ProjectsBacklog>(new Action<ProjectsBacklog>(this.attach_ProjectsBacklogs), new Action<ProjectsBacklog>(this.detach_ProjectsBacklogs));
			_SprintsBacklogs = new EntitySet<SprintsBacklog>(new Action<SprintsBacklog>(this.attach_SprintsBacklogs), new Action<SprintsBacklog>(this.detach_SprintsBacklogs));
			_IssuePriority = default(EntityRef<IssuePriority>);
			_IssueType = default(EntityRef<IssueType>);
			_IssueWorkFlow = default(EntityRef<IssueWorkFlow>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IssueID
		{
			get
			{
				return this._IssueID;
			}
			set
			{
				if ((this._IssueID != value))
				{
					this.OnIssueIDChanging(value);
					this.SendPropertyChanging();
					this._IssueID = value;
					this.SendPropertyChanged("IssueID");
					this.OnIssueIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateID", DbType="Int NOT NULL")]
		public int StateID
		{
			get
			{
				return this._StateID;
			}
			set
			{
				if ((this._StateID != value))
				{
					if (this._IssueWorkFlow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStateIDChanging(value);
					this.SendPropertyChanging();
					this._StateID = value;
					this.SendPropertyChanged("StateID");
					this.OnStateIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					if (this._IssuePriority.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPriorityIDChanging(value);
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
					this.OnPriorityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					if (this._IssueType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_AssignedIssue", Storage="_AssignedIssues", ThisKey="IssueID", OtherKey="IssueID")]
		public EntitySet<AssignedIssue> AssignedIssues
		{
			get
			{
				return this._AssignedIssues;
			}
			set
			{
				this._AssignedIssues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssueAttValue", Storage="_IssueAttValues", ThisKey="IssueID", OtherKey="IssueID")]
		public EntitySet<IssueAttValue> IssueAttValues
		{
			get
			{
				return this._IssueAttValues;
			}
			set
			{
				this._IssueAttValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssuesDependency", Storage="_IssuesDependencies", ThisKey="IssueID", OtherKey="IssueID")]
		public EntitySet<IssuesDependency> IssuesDependencies
		{
			get
			{
				return this._IssuesDependencies;
			}
			set
			{
				this._IssuesDependencies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssuesDependency1", Storage="_IssuesDependencies1", ThisKey="IssueID", OtherKey="DependsOn")]
		public EntitySet<IssuesDependency> IssuesDependencies1
		{
			get
			{
				return this._IssuesDependencies1;
			}
			set
			{
				this._IssuesDependencies1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_ProjectsBacklog", Storage="_ProjectsBacklogs", ThisKey="IssueID", OtherKey="IssueID")]
		public EntitySet<ProjectsBacklog> ProjectsBacklogs
		{
			get
			{
				return this._ProjectsBacklogs;
			}
			set
			{
				this._ProjectsBacklogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_SprintsBacklog", Storage="_SprintsBacklogs", ThisKey="IssueID", OtherKey="IssueID")]
		public EntitySet<SprintsBacklog> SprintsBacklogs
		{
			get
			{
				return this._SprintsBacklogs;
			}
			set
			{
				this._SprintsBacklogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssuePriority_Issue", Storage="_IssuePriority", ThisKey="PriorityID", OtherKey="PriorityID", IsForeignKey=true)]
		public IssuePriority IssuePriority
		{
			get
			{
				return this._IssuePriority.Entity;
			}
			set
			{
				IssuePriority previousValue = this._IssuePriority.Entity;
				if (((previousValue != value) 
							|| (this._IssuePriority.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IssuePriority.Entity = null;
						previousValue.Issues.Remove(this);
					}
					this._IssuePriority.Entity = value;
					if ((value != null))
					{
						value.Issues.Add(this);
						this._PriorityID = value.PriorityID;
					}
					else
					{
						this._PriorityID = default(int);
					}
					this.SendPropertyChanged("IssuePriority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssueType_Issue", Storage="_IssueType", ThisKey="TypeID", OtherKey="TypeID", IsForeignKey=true)]
		public IssueType IssueType
		{
			get
			{
				return this._IssueType.Entity;
			}
			set
			{
				IssueType previousValue = this._IssueType.Entity;
				if (((previousValue != value) 
							|| (this._IssueType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IssueType.Entity = null;
						previousValue.Issues.Remove(this);
					}
					this._IssueType.Entity = value;
					if ((value != null))
					{
						value.Issues.Add(this);
						this._TypeID = value.TypeID;
					}
					else
					{
						this._TypeID = default(int);
					}
					this.SendPropertyChanged("IssueType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssueWorkFlow_Issue", Storage="_IssueWorkFlow", ThisKey="StateID", OtherKey="StateID", IsForeignKey=true)]
		public IssueWorkFlow IssueWorkFlow
		{
			get
			{
				return this._IssueWorkFlow.Entity;
			}
			set
			{
				IssueWorkFlow previousValue = this._IssueWorkFlow.Entity;
				if (((previousValue != value) 
							|| (this._IssueWorkFlow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IssueWorkFlow.Entity = null;
						previousValue.Issues.Remove(this);
					}
					this._IssueWorkFlow.Entity = value;
					if ((value != null))
					{
						value.Issues.Add(this);
						this._StateID = value.StateID;
					}
					else
					{
						this._StateID = default(int);
					}
					this.SendPropertyChanged("IssueWorkFlow");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AssignedIssues(AssignedIssue entity)
		{
			this.SendPropertyChanging();
			entity.Issue = this;
		}
		
		private void detach_AssignedIssues(AssignedIssue entity)
		{
			this.SendPropertyChanging();
			entity.Issue = null;
		}
		
		private void attach_IssueAttValues(IssueAttValue entity)
		{
			this.SendPropertyChanging();
			entity.Issue = this;
		}
		
		private void detach_IssueAttValues(IssueAttValue entity)
		{
			this.SendPropertyChanging();
			entity.Issue = null;
		}
		
		private void attach_IssuesDependencies(IssuesDependency entity)
		{
			this.SendPropertyChanging();
			entity.Issue = this;
		}
		
		private void detach_IssuesDependencies(IssuesDependency entity)
		{
			this.SendPropertyChanging();
			entity.Issue = null;
		}
		
		private void attach_IssuesDependencies1(IssuesDependency entity)
		{
			this.SendPropertyChanging();
			entity.Issue1 = this;
		}
		
		private void detach_IssuesDependencies1(IssuesDependency entity)
		{
			this.SendPropertyChanging();
			entity.Issue1 = null;
		}
		
		private void attach_ProjectsBacklogs(ProjectsBacklog entity)
		{
			this.SendPropertyChanging();
			entity.Issue = this;
		}
		
		private void detach_ProjectsBacklogs(ProjectsBacklog entity)
		{
			this.SendPropertyChanging();
			entity.Issue = null;
		}
		
		private void attach_SprintsBacklogs(SprintsBacklog entity)
		{
			this.SendPropertyChanging();
			entity.Issue = this;
		}
		
		private void detach_SprintsBacklogs(SprintsBacklog entity)
		{
			this.SendPropertyChanging();
			entity.Issue = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IssuesDependency")]
	public partial class IssuesDependency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private long _DependsOn;
		
		private EntityRef<Issue> _Issue;
		
		private EntityRef<Issue> _Issue1;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnIssueIDChanging(long value);
    partial void OnIssueIDChanged();
    partial void OnDependsOnChanging(long value);
    partial void OnDependsOnChanged();
    #endregion

		public IssuesDependency()
		{
			_Issue = default(EntityRef<Issue>);
			_Issue1 = default(EntityRef<Issue>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IssueID
		{
			get
			{
				return this._IssueID;
			}
			set
			{
				if ((this._IssueID != value))
				{
					if (this._Issue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIssueIDChanging(value);
					this.SendPropertyChanging();
					this._IssueID = value;
					this.SendPropertyChanged("IssueID");
					this.OnIssueIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DependsOn", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long DependsOn
		{
			get
			{
				return this._DependsOn;
			}
			set
			{
				if ((this._DependsOn != value))
				{
					if (this._Issue1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDependsOnChanging(value);
					this.SendPropertyChanging();
					this._DependsOn = value;
					this.SendPropertyChanged("DependsOn");
					this.OnDependsOnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssuesDependency", Storage="_Issue", ThisKey="IssueID", OtherKey="IssueID", IsForeignKey=true)]
		public Issue Issue
		{
			get
			{
				return this._Issue.Entity;
			}
			set
			{
				Issue previousValue = this._Issue.Entity;
				if (((previousValue != value) 
							|| (this._Issue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Issue.Entity = null;
						previousValue.IssuesDependencies.Remove(this);
					}
					this._Issue.Entity = value;
					if ((value != null))
					{
						value.IssuesDependencies.Add(this);
						this._IssueID = value.IssueID;
					}
					else
					{
						this._IssueID = default(long);
					}
					this.SendPropertyChanged("Issue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssuesDependency1", Storage="_Issue1", ThisKey="DependsOn", OtherKey="IssueID", IsForeignKey=true)]
		public Issue Issue1
		{
			get
			{
				return this._Issue1.Entity;
			}
			set
			{
				Issue previousValue = this._Issue1.Entity;
				if (((previousValue != value) 
							|| (this._Issue1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Issue1.Entity = null;
						previousValue.IssuesDependencies1.Remove(this);
					}
					this._Issue1.Entity = value;
					if ((value != null))
					{
						value.IssuesDependencies1.Add(this);
						this._DependsOn = value.IssueID;
					}
					else
					{
						this._DependsOn = default(long);
					}
					this.SendPropertyChanged("Issue1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IssueTypes")]
	public partial class IssueType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TypeID;
		
		private string _TypeName;
		
		private EntitySet<Issue> _Issues;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    partial void OnTypeNameChanging(string value);
    partial void OnTypeNameChanged();
    #endregion

		public IssueType()
		{
			_Issues = new EntitySet<Issue>(new Action<Issue>(this.attach_Issues), new Action<Issue>(this.detach_Issues));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this.OnTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
					this.OnTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this.OnTypeNameChanging(value);
					this.SendPropertyChanging();
					this._TypeName = value;
					this.SendPropertyChanged("TypeName");
					this.OnTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssueType_Issue", Storage="_Issues", ThisKey="TypeID", OtherKey="TypeID")]
		public EntitySet<Issue> Issues
		{
			get
			{
				return this._Issues;
			}
			set
			{
				this._Issues.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssueType = this;
		}
		
		private void detach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssueType = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IssueWorkFlows")]
	public partial class IssueWorkFlow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _StateID;
		
		private EntitySet<Issue> _Issues;
		
		public IssueWorkFlow()
		{
			_Issues = new EntitySet<Issue>(new Action<Issue>(this.attach_Issues), new Action<Issue>(this.detach_Issues));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StateID
		{
			get
			{
				return this._StateID;
			}
			set
			{
				if ((this._StateID != value))
				{
					this.SendPropertyChanging();
					this._StateID = value;
					this.SendPropertyChanged("StateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssueWorkFlow_Issue", Storage="_Issues", ThisKey="StateID", OtherKey="StateID")]
		public EntitySet<Issue> Issues
		{
			get
			{
				return this._Issues;
			}
			set
			{
				this._Issues.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssueWorkFlow = this;
		}
		
		private void detach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssueWorkFlow = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssignedIssues")]
	public partial class AssignedIssue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private EntityRef<Issue> _Issue;
		
		public AssignedIssue()
		{
			_Issue = default(EntityRef<Issue>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IssueID
		{
			get
			{
				return this._IssueID;
			}
			set
			{
				if ((this._IssueID != value))
				{
					if (this._Issue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IssueID = value;
					this.SendPropertyChanged("IssueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_AssignedIssue", Storage="_Issue", ThisKey="IssueID", OtherKey="IssueID", IsForeignKey=true)]
		public Issue Issue
		{
			get
			{
				return this._Issue.Entity;
			}
			set
			{
				Issue previousValue = this._Issue.Entity;
				if (((previousValue != value) 
							|| (this._Issue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Issue.Entity = null;
						previousValue.AssignedIssues.Remove(this);
					}
					this._Issue.Entity = value;
					if ((value != null))
					{
						value.AssignedIssues.Add(this);
						this._IssueID = value.IssueID;
					}
					else
					{
						this._IssueID = default(long);
					}
					this.SendPropertyChanged("Issue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProjectsBacklogs")]
	public partial class ProjectsBacklog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private EntityRef<Issue> _Issue;
		
		public ProjectsBacklog()
		{
			_Issue = default(EntityRef<Issue>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IssueID
		{
			get
			{
				return this._IssueID;
			}
			set
			{
				if ((this._IssueID != value))
				{
					if (this._Issue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IssueID = value;
					this.SendPropertyChanged("IssueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_ProjectsBacklog", Storage="_Issue", ThisKey="IssueID", OtherKey="IssueID", IsForeignKey=true)]
		public Issue Issue
		{
			get
			{
				return this._Issue.Entity;
			}
			set
			{
				Issue previousValue = this._Issue.Entity;
				if (((previousValue != value) 
							|| (this._Issue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Issue.Entity = null;
						previousValue.ProjectsBacklogs.Remove(this);
					}
					this._Issue.Entity = value;
					if ((value != null))
					{
						value.ProjectsBacklogs.Add(this);
						this._IssueID = value.IssueID;
					}
					else
					{
						this._IssueID = default(long);
					}
					this.SendPropertyChanged("Issue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SprintsBacklogs")]
	public partial class SprintsBacklog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private EntityRef<Issue> _Issue;
		
		public SprintsBacklog()
		{
			_Issue = default(EntityRef<Issue>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IssueID
		{
			get
			{
				return this._IssueID;
			}
			set
			{
				if ((this._IssueID != value))
				{
					if (this._Issue.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IssueID = value;
					this.SendPropertyChanged("IssueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_SprintsBacklog", Storage="_Issue", ThisKey="IssueID", OtherKey="IssueID", IsForeignKey=true)]
		public Issue Issue
		{
			get
			{
				return this._Issue.Entity;
			}
			set
			{
				Issue previousValue = this._Issue.Entity;
				if (((previousValue != value) 
							|| (this._Issue.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Issue.Entity = null;
						previousValue.SprintsBacklogs.Remove(this);
					}
					this._Issue.Entity = value;
					if ((value != null))
					{
						value.SprintsBacklogs.Add(this);
						this._IssueID = value.IssueID;
					}
					else
					{
						this._IssueID = default(long);
					}
					this.SendPropertyChanged("Issue");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
