/*
 * Maps one row of dbo.OrgAttValues, the text value one organization gives one attribute. The row
 * is keyed by the pair OrgID and OrgAttID, so each organization holds at most one row per
 * attribute. Value is free text, and nothing here checks it. The Organization and OrgAttribute
 * references each keep their key column and the parent's OrgAttValues set in step. The parents'
 * add and remove callbacks write these same references, so linking from either side ends in the
 * same state.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrgAttValues")]
	public partial class OrgAttValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OrgID;
		
		private int _OrgAttID;
		
		private string _Value;
		
		/// <summary>
		/// While either reference is loaded or assigned, its matching key column can change only
		/// through that reference.
		/// </summary>
		private EntityRef<Organization> _Organization;
		
		private EntityRef<OrgAttribute> _OrgAttribute;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnOrgIDChanging(int value);
    partial void OnOrgIDChanged();
    partial void OnOrgAttIDChanging(int value);
    partial void OnOrgAttIDChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    #endregion

        public OrgAttValue()
		{
			this._Organization = default(EntityRef<Organization>);
			this._OrgAttribute = default(EntityRef<OrgAttribute>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OrgID
		{
			get
			{
				return this._OrgID;
			}
			set
			{
				if ((this._OrgID != value))
				{
					// Once Organization holds a value, a direct write throws; assigning
					// Organization instead copies its OrgID.
					if (this._Organization.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgIDChanging(value);
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
					this.OnOrgIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAttID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once OrgAttribute holds a value, a direct write throws; assigning
					// OrgAttribute instead copies its OrgAttID.
					if (this._OrgAttribute.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrgAttIDChanging(value);
					this.SendPropertyChanging();
					this._OrgAttID = value;
					this.SendPropertyChanged("OrgAttID");
					this.OnOrgAttIDChanged();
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
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Organization_OrgAttValue", Storage="_Organization", ThisKey="OrgID", OtherKey="OrgID", IsForeignKey=true)]
		public Organization Organization
		{
			get
			{
				return this._Organization.Entity;
			}
			set
			{
				Organization previousValue = this._Organization.Entity;
				// The setter proceeds when the organization differs, or when the reference has
				// never been loaded or assigned.
				if (((previousValue != value) 
							|| (this._Organization.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first matters here. Remove runs Organization's
						// detach callback, which sets this property to null again. That nested
						// call finds previousValue null, so it cannot call Remove a second time.
						this._Organization.Entity = null;
						previousValue.OrgAttValues.Remove(this);
					}
					this._Organization.Entity = value;
					if ((value != null))
					{
						// The reference already holds value at this point. The attach callback's
						// nested assignment of the same organization finds previousValue equal to
						// value and a reference already assigned, so it returns without acting.
						value.OrgAttValues.Add(this);
						// For example, linking organization 12 sets _OrgID to 12 without running
						// the guarded OrgID setter.
						this._OrgID = value.OrgID;
					}
					else
					{
						// Unlinking resets the key to 0.
						this._OrgID = default(int);
					}
					this.SendPropertyChanged("Organization");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OrgAttribute_OrgAttValue", Storage="_OrgAttribute", ThisKey="OrgAttID", OtherKey="OrgAttID", IsForeignKey=true)]
		public OrgAttribute OrgAttribute
		{
			get
			{
				return this._OrgAttribute.Entity;
			}
			set
			{
				OrgAttribute previousValue = this._OrgAttribute.Entity;
				if (((previousValue != value) 
							|| (this._OrgAttribute.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, whose detach callback assigns
						// null here again and so finds nothing to remove.
						this._OrgAttribute.Entity = null;
						previousValue.OrgAttValues.Remove(this);
					}
					this._OrgAttribute.Entity = value;
					if ((value != null))
					{
						// The attach callback's nested assignment sees the same attribute already
						// set and returns without acting.
						value.OrgAttValues.Add(this);
						// The attribute's OrgAttID is copied directly. For a new attribute this is
						// 0 until its own insert fills in the identity value.
						this._OrgAttID = value.OrgAttID;
					}
					else
					{
						// Unlinking resets the key to 0.
						this._OrgAttID = default(int);
					}
					this.SendPropertyChanged("OrgAttribute");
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
