/*
 * Maps one row of dbo.Employees as far as this library uses it: the key, which the caller
 * supplies rather than the database, and the set of the employee's stand-up entries. The
 * MeetingDetails set's callbacks set each entry's Employee reference, which copies EmpID into the
 * entry on add and resets it to 0 on remove.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employees")]
	public partial class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _EmpID;
		
		private EntitySet<MeetingDetail> _MeetingDetails;
		
		public Employee()
		{
			this._MeetingDetails = new EntitySet<MeetingDetail>(new Action<MeetingDetail>(this.attach_MeetingDetails), new Action<MeetingDetail>(this.detach_MeetingDetails));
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
					this.SendPropertyChanging();
					this._EmpID = value;
					this.SendPropertyChanged("EmpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_MeetingDetail", Storage="_MeetingDetails", ThisKey="EmpID", OtherKey="EmpID")]
		public EntitySet<MeetingDetail> MeetingDetails
		{
			get
			{
				return this._MeetingDetails;
			}
			set
			{
				this._MeetingDetails.Assign(value);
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
		
		private void attach_MeetingDetails(MeetingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = this;
		}
		
		private void detach_MeetingDetails(MeetingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Employee = null;
		}
	}
}
