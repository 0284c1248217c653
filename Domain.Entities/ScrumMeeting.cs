/*
 * Maps one row of dbo.ScrumMeetings as far as this library uses it: the key, which the caller
 * supplies rather than the database, and the set of the meeting's stand-up entries. The
 * MeetingDetails set's callbacks set each entry's ScrumMeeting reference, which copies MeetingID
 * into the entry on add and resets it to 0 on remove.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ScrumMeetings")]
	public partial class ScrumMeeting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _MeetingID;
		
		private EntitySet<MeetingDetail> _MeetingDetails;
		
		public ScrumMeeting()
		{
			this._MeetingDetails = new EntitySet<MeetingDetail>(new Action<MeetingDetail>(this.attach_MeetingDetails), new Action<MeetingDetail>(this.detach_MeetingDetails));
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
				if ((this._MeetingID != value))
				{
					this.SendPropertyChanging();
					this._MeetingID = value;
					this.SendPropertyChanged("MeetingID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ScrumMeeting_MeetingDetail", Storage="_MeetingDetails", ThisKey="MeetingID", OtherKey="MeetingID")]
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
			entity.ScrumMeeting = this;
		}
		
		private void detach_MeetingDetails(MeetingDetail entity)
		{
			this.SendPropertyChanging();
			entity.ScrumMeeting = null;
		}
	}
}
