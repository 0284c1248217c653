/*
 * Maps one row of dbo.Organization: an integer key that the caller supplies rather than the
 * database, a free-text announcement, and the set of this organization's attribute values. Scalar
 * setters skip equal values, raise PropertyChanging before the write and PropertyChanged after it,
 * and run partial hooks around both. The OrgAttValues set calls back into this class whenever a
 * value is added or removed. Those callbacks set the value's Organization reference, which in turn
 * updates the value's OrgID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Organization")]
	public partial class Organization : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OrgID;
		
		private string _Announcement;
		
		/// <summary>
		/// The set is created once in the constructor and never replaced; the property setter
		/// copies items into it instead.
		/// </summary>
		private EntitySet<OrgAttValue> _OrgAttValues;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnOrgIDChanging(int value);
    partial void OnOrgIDChanged();
    partial void OnAnnouncementChanging(string value);
    partial void OnAnnouncementChanged();
    #endregion

        public Organization()
		{
			// The add and remove callbacks are wired in before OnCreated runs, so any hook already
			// sees a working set.
			this._OrgAttValues = new EntitySet<OrgAttValue>(new Action<OrgAttValue>(this.attach_OrgAttValues), new Action<OrgAttValue>(this.detach_OrgAttValues));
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
					this.OnOrgIDChanging(value);
					this.SendPropertyChanging();
					this._OrgID = value;
					this.SendPropertyChanged("OrgID");
					this.OnOrgIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Announcement", DbType="VarChar(MAX)")]
		public string Announcement
		{
			get
			{
				return this._Announcement;
			}
			set
			{
				if ((this._Announcement != value))
				{
					this.OnAnnouncementChanging(value);
					this.SendPropertyChanging();
					this._Announcement = value;
					this.SendPropertyChanged("Announcement");
					this.OnAnnouncementChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Organization_OrgAttValue", Storage="_OrgAttValues", ThisKey="OrgID", OtherKey="OrgID")]
		public EntitySet<OrgAttValue> OrgAttValues
		{
			get
			{
				return this._OrgAttValues;
			}
			set
			{
				// Assign replaces the set's contents with the given items and keeps the same
				// EntitySet instance, so the callbacks stay attached.
				this._OrgAttValues.Assign(value);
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
		/// Runs when a value is added to the set. Setting the value's Organization copies this
		/// OrgID into the value's OrgID.
		/// </summary>
		private void attach_OrgAttValues(OrgAttValue entity)
		{
			this.SendPropertyChanging();
			entity.Organization = this;
		}
		
		/// <summary>
		/// Runs when a value is removed from the set. Setting the value's Organization to null
		/// resets that value's OrgID to 0.
		/// </summary>
		private void detach_OrgAttValues(OrgAttValue entity)
		{
			this.SendPropertyChanging();
			entity.Organization = null;
		}
	}
}
