/*
 * Maps one row of dbo.MeetingDetails, one employee's stand-up entry within one meeting, keyed by
 * the pair MeetingID and EmpID. Each scalar setter returns early on an equal value; otherwise it
 * runs its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and runs its Changed hook. A LINQ to SQL DataContext can therefore record the
 * old value before the write. The Employee and ScrumMeeting references keep their key columns and
 * the other side's MeetingDetails collection in step. Once either reference is loaded or assigned,
 * its key column can no longer be written directly.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MeetingDetails")]
	public partial class MeetingDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is sent with every
		/// PropertyChanging. The event only announces that some change is coming, so one object
		/// serves all properties and no write allocates one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _MeetingID;
		
		private long _EmpID;
		
		private string _Yesterday;
		
		private string _Today;
		
		private string _Tomorrow;
		
		private string _Comments;
		
		/// <summary>
		/// Holds the linked employee, loaded or assigned; while it is set, _EmpID mirrors that
		/// employee's EmpID.
		/// </summary>
		private EntityRef<Employee> _Employee;
		
		/// <summary>
		/// Holds the linked meeting; while it is set, _MeetingID mirrors that meeting's MeetingID.
		/// </summary>
		private EntityRef<ScrumMeeting> _ScrumMeeting;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// C# drops calls to a partial method that has no body anywhere in the class, so these hooks
    /// cost nothing unless another part of the class implements them.
    /// </summary>
    partial void OnCreated();
    partial void OnMeetingIDChanging(long value);
    partial void OnMeetingIDChanged();
    partial void OnEmpIDChanging(long value);
    partial void OnEmpIDChanged();
    partial void OnYesterdayChanging(string value);
    partial void OnYesterdayChanged();
    partial void OnTodayChanging(string value);
    partial void OnTodayChanged();
    partial void OnTomorrowChanging(string value);
    partial void OnTomorrowChanged();
    partial void OnCommentsChanging(string value);
    partial void OnCommentsChanged();
    #endregion

        /// <summary>
        /// Both references start empty, meaning not loaded and not assigned, so the key setters are
        /// writable until a reference is set. OnCreated runs last and sees that state.
        /// </summary>
        public MeetingDetail()
		{
			this._Employee = default(EntityRef<Employee>);
			this._ScrumMeeting = default(EntityRef<ScrumMeeting>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeetingID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long MeetingID
		{
			get
			{
				return this._MeetingID;
			}
			set
			{
				// An equal value returns at once, so no events fire and the DataContext records no
				// change.
				if ((this._MeetingID != value))
				{
					// While a meeting object is loaded or assigned, the key must follow it, and a
					// direct write would leave the two disagreeing. Callers must set ScrumMeeting
					// instead.
					if (this._ScrumMeeting.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMeetingIDChanging(value);
					// The event is raised before the field is written so that a tracking
					// DataContext can capture the old value.
					this.SendPropertyChanging();
					this._MeetingID = value;
					this.SendPropertyChanged("MeetingID");
					this.OnMeetingIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long EmpID
		{
			get
			{
				return this._EmpID;
			}
			set
			{
				if ((this._EmpID != value))
				{
					// This follows the same rule as MeetingID: once Employee holds a value, change
					// the key through Employee instead.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmpIDChanging(value);
					this.SendPropertyChanging();
					this._EmpID = value;
					this.SendPropertyChanged("EmpID");
					this.OnEmpIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Yesterday", DbType="VarChar(MAX)")]
		public string Yesterday
		{
			get
			{
				return this._Yesterday;
			}
			set
			{
				// The string != operator compares text, so rewriting the same text fires nothing,
				// while null and the empty string count as different.
				if ((this._Yesterday != value))
				{
					this.OnYesterdayChanging(value);
					this.SendPropertyChanging();
					this._Yesterday = value;
					this.SendPropertyChanged("Yesterday");
					this.OnYesterdayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Today", DbType="VarChar(MAX)")]
		public string Today
		{
			get
			{
				return this._Today;
			}
			set
			{
				if ((this._Today != value))
				{
					this.OnTodayChanging(value);
					this.SendPropertyChanging();
					this._Today = value;
					this.SendPropertyChanged("Today");
					this.OnTodayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tomorrow", DbType="VarChar(MAX)")]
		public string Tomorrow
		{
			get
			{
				return this._Tomorrow;
			}
			set
			{
				if ((this._Tomorrow != value))
				{
					this.OnTomorrowChanging(value);
					this.SendPropertyChanging();
					this._Tomorrow = value;
					this.SendPropertyChanged("Tomorrow");
					this.OnTomorrowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="VarChar(MAX)")]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_MeetingDetail", Storage="_Employee", ThisKey="EmpID", OtherKey="EmpID", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// The setter proceeds when the object differs, or when the reference has never
				// been loaded or assigned, so the first assignment goes through even if it is
				// null.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call. If the old side writes
						// back into this property, that nested call finds previousValue null and
						// cannot call Remove a second time.
						this._Employee.Entity = null;
						previousValue.MeetingDetails.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.MeetingDetails.Add(this);
						// The key is copied straight into the field, bypassing the EmpID setter,
						// whose guard would now throw; no EmpID change events fire for it.
						this._EmpID = value.EmpID;
					}
					else
					{
						// Unlinking resets the key to 0.
						this._EmpID = default(long);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ScrumMeeting_MeetingDetail", Storage="_ScrumMeeting", ThisKey="MeetingID", OtherKey="MeetingID", IsForeignKey=true)]
		public ScrumMeeting ScrumMeeting
		{
			get
			{
				return this._ScrumMeeting.Entity;
			}
			set
			{
				ScrumMeeting previousValue = this._ScrumMeeting.Entity;
				if (((previousValue != value) 
							|| (this._ScrumMeeting.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ScrumMeeting.Entity = null;
						previousValue.MeetingDetails.Remove(this);
					}
					this._ScrumMeeting.Entity = value;
					if ((value != null))
					{
						value.MeetingDetails.Add(this);
						// For example, assigning a meeting whose MeetingID is 42 adds this entry
						// to its MeetingDetails and sets _MeetingID to 42 without running the
						// guarded MeetingID setter.
						this._MeetingID = value.MeetingID;
					}
					else
					{
						// Unlinking the meeting resets the key to 0.
						this._MeetingID = default(long);
					}
					this.SendPropertyChanged("ScrumMeeting");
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
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args naming the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
