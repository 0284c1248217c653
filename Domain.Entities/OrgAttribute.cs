/*
 * Maps one row of dbo.OrgAttributes, the definition of a configurable attribute: a
 * database-generated ID, a required name, a field type key, an optional default value, a CanNull
 * flag and an optional regular-expression key. Scalar setters skip equal values and raise
 * PropertyChanging before the write and PropertyChanged after it, with partial hooks around both.
 * Each key column, FieldType and RegularExpression, has a paired object reference, FieldType1 and
 * RegularExpression1. Those reference setters keep the key and the other side's OrgAttributes
 * collection in step. The OrgAttValues set holds each organization's value for this attribute, and
 * its callbacks point those values back here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgAttributes")]
	public partial class OrgAttribute : INotifyPropertyChanging, INotifyPropertyChanged
	{

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OrgAttID;
		
		private string _OrgAttName;
		
		/// <summary>
		/// This field holds only the key; the related FieldType object is kept in _FieldType1.
		/// </summary>
		private int _FieldType;
		
		private string _DefaultValue;
		
		private bool _CanNull;
		
		/// <summary>
		/// The key is nullable; null means no RegularExpression row is linked.
		/// </summary>
		private System.Nullable<int> _RegularExpression;
		
		private EntitySet<OrgAttValue> _OrgAttValues;
		
		private EntityRef<FieldType> _FieldType1;
		
		private EntityRef<RegularExpression> _RegularExpression1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnOrgAttIDChanging(int value);
    partial void OnOrgAttIDChanged();
    partial void OnOrgAttNameChanging(string value);
    partial void OnOrgAttNameChanged();
    partial void OnFieldTypeChanging(int value);
    partial void OnFieldTypeChanged();
    partial void OnDefaultValueChanging(string value);
    partial void OnDefaultValueChanged();
    partial void OnCanNullChanging(bool value);
    partial void OnCanNullChanged();
    partial void OnRegularExpressionChanging(System.Nullable<int> value);
    partial void OnRegularExpressionChanged();
    #endregion

        public OrgAttribute()
		{
			// The child set gets callbacks that set each added value's OrgAttribute to this
			// instance and clear it on removal.
			this._OrgAttValues = new EntitySet<OrgAttValue>(new Action<OrgAttValue>(this.attach_OrgAttValues), new Action<OrgAttValue>(this.detach_OrgAttValues));
			this._FieldType1 = default(EntityRef<FieldType>);
			this._RegularExpression1 = default(EntityRef<RegularExpression>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert makes LINQ to SQL write
		/// it back into _OrgAttID after the insert. Until then a new attribute reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAttID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OrgAttID
		{
			get
			{
				return this._OrgAttID;
			}
			set
			{
				if ((this._OrgAttID != value))
				{
					this.OnOrgAttIDChanging(value);
					this.SendPropertyChanging();
					this._OrgAttID = value;
					this.SendPropertyChanged("OrgAttID");
					this.OnOrgAttIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column is NOT NULL, but the setter itself
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAttName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string OrgAttName
		{
			get
			{
				return this._OrgAttName;
			}
			set
			{
				if ((this._OrgAttName != value))
				{
					this.OnOrgAttNameChanging(value);
					this.SendPropertyChanging();
					this._OrgAttName = value;
					this.SendPropertyChanged("OrgAttName");
					this.OnOrgAttNameChanged();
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
					// Once FieldType1 has been loaded or assigned, the key may change only through
					// FieldType1, so a direct write throws.
					if (this._FieldType1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFieldTypeChanging(value);
					this.SendPropertyChanging();
					this._FieldType = value;
					this.SendPropertyChanged("FieldType");
					this.OnFieldTypeChanged();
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
					this.OnDefaultValueChanging(value);
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
					this.OnDefaultValueChanged();
				}
			}
		}
		
		/// <summary>
		/// Only the flag is stored here; nothing in this class checks DefaultValue or any value
		/// against it.
		/// </summary>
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
					this.OnCanNullChanging(value);
					this.SendPropertyChanging();
					this._CanNull = value;
					this.SendPropertyChanged("CanNull");
					this.OnCanNullChanged();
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
				// The nullable comparison treats null against 5 as different and null against null
				// as equal, so clearing an already-null key fires nothing.
				if ((this._RegularExpression != value))
				{
					// Once RegularExpression1 holds a value, the key may change only through
					// RegularExpression1.
					if (this._RegularExpression1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRegularExpressionChanging(value);
					this.SendPropertyChanging();
					this._RegularExpression = value;
					this.SendPropertyChanged("RegularExpression");
					this.OnRegularExpressionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgAttribute_OrgAttValue", Storage="_OrgAttValues", ThisKey="OrgAttID", OtherKey="OrgAttID")]
		public EntitySet<OrgAttValue> OrgAttValues
		{
			get
			{
				return this._OrgAttValues;
			}
			set
			{
				this._OrgAttValues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FieldType_OrgAttribute", Storage="_FieldType1", ThisKey="FieldType", OtherKey="FieldID", IsForeignKey=true)]
		public FieldType FieldType1
		{
			get
			{
				return this._FieldType1.Entity;
			}
			set
			{
				FieldType previousValue = this._FieldType1.Entity;
				// The setter proceeds when the object differs, or when the reference has never
				// been loaded or assigned.
				if (((previousValue != value) 
							|| (this._FieldType1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call, so any nested write
						// back into this property finds no previous type to detach.
						this._FieldType1.Entity = null;
						previousValue.OrgAttributes.Remove(this);
					}
					this._FieldType1.Entity = value;
					if ((value != null))
					{
						value.OrgAttributes.Add(this);
						// For example, assigning a FieldType whose FieldID is 3 adds this
						// attribute to that type's OrgAttributes and stores 3 in _FieldType
						// directly, skipping the guarded FieldType setter.
						this._FieldType = value.FieldID;
					}
					else
					{
						// Unlinking sets the key to 0, because this column is a non-nullable int.
						this._FieldType = default(int);
					}
					this.SendPropertyChanged("FieldType1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_OrgAttribute", Storage="_RegularExpression1", ThisKey="RegularExpression", OtherKey="ExpressionID", IsForeignKey=true)]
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
						previousValue.OrgAttributes.Remove(this);
					}
					this._RegularExpression1.Entity = value;
					if ((value != null))
					{
						value.OrgAttributes.Add(this);
						// The pattern's ExpressionID is stored as the key directly, with no
						// RegularExpression change events.
						this._RegularExpression = value.ExpressionID;
					}
					else
					{
						// Unlinking sets the key to null, not 0, because this column allows NULL,
						// so a cleared link reads as no pattern.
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
		
		/// <summary>
		/// Runs when a value is added to OrgAttValues. The value's OrgAttribute setter then copies
		/// this OrgAttID into the value.
		/// </summary>
		private void attach_OrgAttValues(OrgAttValue entity)
		{
			this.SendPropertyChanging();
			entity.OrgAttribute = this;
		}
		
		/// <summary>
		/// Runs when a value is removed. Setting the value's OrgAttribute to null resets its
		/// OrgAttID to 0.
		/// </summary>
		private void detach_OrgAttValues(OrgAttValue entity)
		{
			this.SendPropertyChanging();
			entity.OrgAttribute = null;
		}
	}
}
