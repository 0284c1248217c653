#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubCompAttributes")]
	public class SubCompAttribute : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubCompAttID;
		
		private string _SubCompAttName;
		
		private int _FieldType;
		
		private string _DefaultValue;
		
		private bool _CanNull;
		
		private System.Nullable<int> _RegularExpression;
		
		private bool _IsSystemLevel;
		
		private EntitySet<SubCompAttValue> _SubCompAttValues;
		
		private EntityRef<FieldType> _FieldType1;
		
		private EntityRef<RegularExpression> _RegularExpression1;
		
		public SubCompAttribute()
		{
			this._SubCompAttValues = new EntitySet<SubCompAttValue>(new Action<SubCompAttValue>(this.attach_SubCompAttValues), new Action<SubCompAttValue>(this.detach_SubCompAttValues));
			this._FieldType1 = default(EntityRef<FieldType>);
			this._RegularExpression1 = default(EntityRef<RegularExpression>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompAttID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubCompAttID
		{
			get
			{
				return this._SubCompAttID;
			}
			set
			{
				if ((this._SubCompAttID != value))
				{
					this.SendPropertyChanging();
					this._SubCompAttID = value;
					this.SendPropertyChanged("SubCompAttID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompAttName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SubCompAttName
		{
			get
			{
				return this._SubCompAttName;
			}
			set
			{
				if ((this._SubCompAttName != value))
				{
					this.SendPropertyChanging();
					this._SubCompAttName = value;
					this.SendPropertyChanged("SubCompAttName");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubCompAttribute_SubCompAttValue", Storage="_SubCompAttValues", ThisKey="SubCompAttID", OtherKey="SubCompAttID")]
		public EntitySet<SubCompAttValue> SubCompAttValues
		{
			get
			{
				return this._SubCompAttValues;
			}
			set
			{
				this._SubCompAttValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FieldType_SubCompAttribute", Storage="_FieldType1", ThisKey="FieldType", OtherKey="FieldID", IsForeignKey=true)]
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
						previousValue.SubCompAttributes.Remove(this);
					}
					this._FieldType1.Entity = value;
					if ((value != null))
					{
						value.SubCompAttributes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_SubCompAttribute", Storage="_RegularExpression1", ThisKey="RegularExpression", OtherKey="ExpressionID", IsForeignKey=true)]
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
						previousValue.SubCompAttributes.Remove(this);
					}
					this._RegularExpression1.Entity = value;
					if ((value != null))
					{
						value.SubCompAttributes.Add(this);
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
		
		private void attach_SubCompAttValues(SubCompAttValue entity)
		{
			this.SendPropertyChanging();
			entity.SubCompAttribute = this;
		}
		
		private void detach_SubCompAttValues(SubCompAttValue entity)
		{
			this.SendPropertyChanging();
			entity.SubCompAttribute = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubCompAttValues")]
	public class SubCompAttValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SubCompID;
		
		private int _SubCompAttID;
		
		private string _Value;
		
		private EntityRef<SubCompAttribute> _SubCompAttribute;
		
		private EntityRef<SubComponent> _SubComponent;
		
		public SubCompAttValue()
		{
			this._SubCompAttribute = default(EntityRef<SubCompAttribute>);
			this._SubComponent = default(EntityRef<SubComponent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SubCompID
		{
			get
			{
				return this._SubCompID;
			}
			set
			{
				if ((this._SubCompID != value))
				{
					if (this._SubComponent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubCompID = value;
					this.SendPropertyChanged("SubCompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompAttID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SubCompAttID
		{
			get
			{
				return this._SubCompAttID;
			}
			set
			{
				if ((this._SubCompAttID != value))
				{
					if (this._SubCompAttribute.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubCompAttID = value;
					this.SendPropertyChanged("SubCompAttID");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubCompAttribute_SubCompAttValue", Storage="_SubCompAttribute", ThisKey="SubCompAttID", OtherKey="SubCompAttID", IsForeignKey=true)]
		public SubCompAttribute SubCompAttribute
		{
			get
			{
				return this._SubCompAttribute.Entity;
			}
			set
			{
				SubCompAttribute previousValue = this._SubCompAttribute.Entity;
				if (((previousValue != value) 
							|| (this._SubCompAttribute.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubCompAttribute.Entity = null;
						previousValue.SubCompAttValues.Remove(this);
					}
					this._SubCompAttribute.Entity = value;
					if ((value != null))
					{
						value.SubCompAttValues.Add(this);
						this._SubCompAttID = value.SubCompAttID;
					}
					else
					{
						this._SubCompAttID = default(int);
					}
					this.SendPropertyChanged("SubCompAttribute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubComponent_SubCompAttValue", Storage="_SubComponent", ThisKey="SubCompID", OtherKey="SubCompID", IsForeignKey=true)]
		public SubComponent SubComponent
		{
			get
			{
				return this._SubComponent.Entity;
			}
			set
			{
				SubComponent previousValue = this._SubComponent.Entity;
				if (((previousValue != value) 
							|| (this._SubComponent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubComponent.Entity = null;
						previousValue.SubCompAttValues.Remove(this);
					}
					this._SubComponent.Entity = value;
					if ((value != null))
					{
						value.SubCompAttValues.Add(this);
						this._SubCompID = value.SubCompID;
					}
					else
					{
						this._SubCompID = default(long);
					}
					this.SendPropertyChanged("SubComponent");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubComponents")]
	public class SubComponent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SubCompID;
		
		private long _CompID;
		
		private EntitySet<SubCompAttValue> _SubCompAttValues;
		
		private EntityRef<Component> _Component;
		
		public SubComponent()
		{
			this._SubCompAttValues = new EntitySet<SubCompAttValue>(new Action<SubCompAttValue>(this.attach_SubCompAttValues), new Action<SubCompAttValue>(this.detach_SubCompAttValues));
			this._Component = default(EntityRef<Component>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long SubCompID
		{
			get
			{
				return this._SubCompID;
			}
			set
			{
				if ((this._SubCompID != value))
				{
					this.SendPropertyChanging();
					this._SubCompID = value;
					this.SendPropertyChanged("SubCompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="BigInt NOT NULL")]
		public long CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					if (this._Component.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubComponent_SubCompAttValue", Storage="_SubCompAttValues", ThisKey="SubCompID", OtherKey="SubCompID")]
		public EntitySet<SubCompAttValue> SubCompAttValues
		{
			get
			{
				return this._SubCompAttValues;
			}
			set
			{
				this._SubCompAttValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Component_SubComponent", Storage="_Component", ThisKey="CompID", OtherKey="CompID", IsForeignKey=true)]
		public Component Component
		{
			get
			{
				return this._Component.Entity;
			}
			set
			{
				Component previousValue = this._Component.Entity;
				if (((previousValue != value) 
							|| (this._Component.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Component.Entity = null;
						previousValue.SubComponents.Remove(this);
					}
					this._Component.Entity = value;
					if ((value != null))
					{
						value.SubComponents.Add(this);
						this._CompID = value.CompID;
					}
					else
					{
						this._CompID = default(long);
					}
					this.SendPropertyChanged("Component");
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
		
		private void attach_SubCompAttValues(SubCompAttValue entity)
		{
			this.SendPropertyChanging();
			entity.SubComponent = this;
		}
		
		private void detach_SubCompAttValues(SubCompAttValue entity)
		{
			this.SendPropertyChanging();
			entity.SubComponent = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Components")]
	public class Component : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CompID;
		
		private EntitySet<SubComponent> _SubComponents;
		
		public Component()
		{
			this._SubComponents = new EntitySet<SubComponent>(new Action<SubComponent>(this.attach_SubComponents), new Action<SubComponent>(this.detach_SubComponents));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Component_SubComponent", Storage="_SubComponents", ThisKey="CompID", OtherKey="CompID")]
		public EntitySet<SubComponent> SubComponents
		{
			get
			{
				return this._SubComponents;
			}
			set
			{
				this._SubComponents.Assign(value);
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
		
		private void attach_SubComponents(SubComponent entity)
		{
			this.SendPropertyChanging();
			entity.Component = this;
		}
		
		private void detach_SubComponents(SubComponent entity)
		{
			this.SendPropertyChanging();
			entity.Component = null;
		}
	}
}
#pragma warning restore 1591
