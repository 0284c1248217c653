namespace Domain.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IssueAttributes")]
	public class IssueAttribute : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IssueAttID;
		
		private string _IssueAttName;
		
		private int _FieldType;
		
		private string _DefaultValue;

		private bool _CanNull;

		private System.Nullable<int> _RegularExpression;

		private bool _IsSystemLevel;

		private EntitySet<IssueAttValue> _IssueAttValues;

		private EntityRef<FieldType> _FieldType1;

		private EntityRef<RegularExpression> _RegularExpression1;

		
		public IssueAttribute()
		{
			this._IssueAttValues = new EntitySet<IssueAttValue>(new Action<IssueAttValue>(this.attach_IssueAttValues), new Action<IssueAttValue>(this.detach_IssueAttValues));
			this._FieldType1 = default(EntityRef<FieldType>);
			this._RegularExpression1 = default(EntityRef<RegularExpression>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueAttID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IssueAttID
		{
			get
			{
				return this._IssueAttID;
			}
			set
			{
				if ((this._IssueAttID != value))
				{
					this.SendPropertyChanging();
					this._IssueAttID = value;
					this.SendPropertyChanged("IssueAttID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueAttName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string IssueAttName
		{
			get
			{
				return this._IssueAttName;
			}
			set
			{
				if ((this._IssueAttName != value))
				{
					this.SendPropertyChanging();
					this._IssueAttName = value;
					this.SendPropertyChanged("IssueAttName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldType", DbType="Int NOT NULL")]
		public int FieldType
		{
			get
			{
				return this._FieldType;
			}
			set
			{
				if ((this._FieldType != value))
				{
					if (this._FieldType1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FieldType = value;
					this.SendPropertyChanged("FieldType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue", DbType="VarChar(MAX)")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanNull", DbType="Bit NOT NULL")]
		public bool CanNull
		{
			get
			{
				return this._CanNull;
			}
			set
			{
				if ((this._CanNull != value))
				{
					this.SendPropertyChanging();
					this._CanNull = value;
					this.SendPropertyChanged("CanNull");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegularExpression", DbType="Int")]
		public System.Nullable<int> RegularExpression
		{
			get
			{
				return this._RegularExpression;
			}
			set
			{
				if ((this._RegularExpression != value))
				{
					if (this._RegularExpression1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegularExpression = value;
					this.SendPropertyChanged("RegularExpression");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystemLevel", DbType="Bit NOT NULL")]
		public bool IsSystemLevel
		{
			get
			{
				return this._IsSystemLevel;
			}
			set
			{
				if ((this._IsSystemLevel != value))
				{
					this.SendPropertyChanging();
					this._IsSystemLevel = value;
					this.SendPropertyChanged("IsSystemLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="IssueAttribute_IssueAttValue", Storage="_IssueAttValues", ThisKey="IssueAttID", OtherKey="IssueAttID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FieldType_IssueAttribute", Storage="_FieldType1", ThisKey="FieldType", OtherKey="FieldID", IsForeignKey=true)]
		public FieldType FieldType1
		{
			get
			{
				return this._FieldType1.Entity;
			}
			set
			{
				FieldType previousValue = this._FieldType1.Entity;
				if (((previousValue != value) 
							|| (this._FieldType1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FieldType1.Entity = null;
						previousValue.IssueAttributes.Remove(this);
					}
					this._FieldType1.Entity = value;
					if ((value != null))
					{
						value.IssueAttributes.Add(this);
						this._FieldType = value.FieldID;
					}
					else
					{
						this._FieldType = default(int);
					}
					this.SendPropertyChanged("FieldType1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_IssueAttribute", Storage="_RegularExpression1", ThisKey="RegularExpression", OtherKey="ExpressionID", IsForeignKey=true)]
		public RegularExpression RegularExpression1
		{
			get
			{
				return this._RegularExpression1.Entity;
			}
			set
			{
				RegularExpression previousValue = this._RegularExpression1.Entity;
				if (((previousValue != value) 
							|| (this._RegularExpression1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RegularExpression1.Entity = null;
						previousValue.IssueAttributes.Remove(this);
					}
					this._RegularExpression1.Entity = value;
					if ((value != null))
					{
						value.IssueAttributes.Add(this);
						this._RegularExpression = value.ExpressionID;
					}
					else
					{
						this._RegularExpression = default(Nullable<int>);
					}
					this.SendPropertyChanged("RegularExpression1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_IssueAttValues(IssueAttValue entity)
		{
			this.SendPropertyChanging();
			entity.IssueAttribute = this;
		}
		
		private void detach_IssueAttValues(IssueAttValue entity)
		{
			this.SendPropertyChanging();
			entity.IssueAttribute = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IssueAttValues")]
	public class IssueAttValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IssueID;
		
		private int _IssueAttID;
		
		private string _Value;

        private EntityRef<IssueAttribute> _IssueAttribute;

		private EntityRef<Issue> _Issue;
		
		public IssueAttValue()
		{
            this._IssueAttribute = default(EntityRef<IssueAttribute>);
			this._Issue = default(EntityRef<Issue>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueAttID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IssueAttID
		{
			get
			{
				return this._IssueAttID;
			}
			set
			{
				if ((this._IssueAttID != value))
				{
					if (this._IssueAttribute.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IssueAttID = value;
					this.SendPropertyChanged("IssueAttID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(MAX)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "IssueAttribute_IssueAttValue", Storage = "_IssueAttribute", ThisKey = "IssueAttID", OtherKey = "IssueAttID", IsForeignKey = true)]
        public IssueAttribute IssueAttribute
        {
			get
			{
                return this._IssueAttribute.Entity;
			}
			set
			{
                IssueAttribute previousValue = this._IssueAttribute.Entity;
                if (((previousValue != value)
                            || (this._IssueAttribute.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        this._IssueAttribute.Entity = null;
                        previousValue.IssueAttValues.Remove(this);
					}
                    this._IssueAttribute.Entity = value;
					if ((value != null))
					{
                        value.IssueAttValues.Add(this);
						this._IssueAttID = value.IssueAttID;
					}
					else
					{
						this._IssueAttID = default(int);
					}
                    this.SendPropertyChanged("IssueAttribute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Issue_IssueAttValue", Storage="_Issue", ThisKey="IssueID", OtherKey="IssueID", IsForeignKey=true)]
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
						previousValue.IssueAttValues.Remove(this);
					}
					this._Issue.Entity = value;
					if ((value != null))
					{
						value.IssueAttValues.Add(this);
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
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }

	[Table(Name = "dbo.IssuePriorities")]
	public class IssuePriority : INotifyPropertyChanging, INotifyPropertyChanged
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PriorityID;

		private string _PriorityName;

		private EntitySet<Issue> _Issues;

		public IssuePriority()
		{
			this._Issues = new EntitySet<Issue>(new Action<Issue>(this.attach_Issues), new Action<Issue>(this.detach_Issues));
		}

		[Column(Storage = "_PriorityID", AutoSync = System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
				}
			}
		}

		[Column(Storage = "_PriorityName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string PriorityName
		{
			get
			{
				return this._PriorityName;
			}
			set
			{
				if ((this._PriorityName != value))
				{
					this.SendPropertyChanging();
					this._PriorityName = value;
					this.SendPropertyChanged("PriorityName");
				}
			}
		}

		[Association(Name = "IssuePriority_Issue", Storage = "_Issues", ThisKey = "PriorityID", OtherKey = "PriorityID")]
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
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssuePriority = this;
		}

		private void detach_Issues(Issue entity)
		{
			this.SendPropertyChanging();
			entity.IssuePriority = null;
		}

	}
}
