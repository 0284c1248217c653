/*
 * Maps one row of dbo.RegularExpressions, a pattern that attributes may name, as far as this
 * library uses it: the key, which the caller supplies, and the organization, issue and
 * sub-component attributes that name it. Each set's callbacks set the attribute's
 * RegularExpression1 reference, which copies ExpressionID into the attribute's nullable
 * RegularExpression key on add and resets it to null on remove.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Domain.Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RegularExpressions")]
	public partial class RegularExpression : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object serves every change notice. Its empty name tells listeners only that
		/// this entity is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ExpressionID;
		
		private EntitySet<OrgAttribute> _OrgAttributes;
		
		private EntitySet<IssueAttribute> _IssueAttributes;
		
		private EntitySet<SubCompAttribute> _SubCompAttributes;
		
		public RegularExpression()
		{
			// Each of the three sets calls this class's attach and detach callbacks. Adding an
			// attribute to any of them points its RegularExpression1 here, and removing it clears
			// that reference.
			this._OrgAttributes = new EntitySet<OrgAttribute>(new Action<OrgAttribute>(this.attach_OrgAttributes), new Action<OrgAttribute>(this.detach_OrgAttributes));
			this._IssueAttributes = new EntitySet<IssueAttribute>(new Action<IssueAttribute>(this.attach_IssueAttributes), new Action<IssueAttribute>(this.detach_IssueAttributes));
			this._SubCompAttributes = new EntitySet<SubCompAttribute>(new Action<SubCompAttribute>(this.attach_SubCompAttributes), new Action<SubCompAttribute>(this.detach_SubCompAttributes));
		}
		
		/// <summary>
		/// No database generation is mapped, so the caller must set ExpressionID before saving, as
		/// Program does with ExpressionID = 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpressionID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ExpressionID
		{
			get
			{
				return this._ExpressionID;
			}
			set
			{
				// Equal values skip both events, so reassigning the current key notifies no one.
				if ((this._ExpressionID != value))
				{
					// The event is raised before the store, so a change tracker still sees the
					// value being replaced.
					this.SendPropertyChanging();
					this._ExpressionID = value;
					this.SendPropertyChanged("ExpressionID");
				}
			}
		}
		
		/// <summary>
		/// Attributes join on their own RegularExpression column, which is a nullable key. An
		/// attribute may therefore name no pattern at all, as the Estimate and Owner attributes in
		/// Program do.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_OrgAttribute", Storage="_OrgAttributes", ThisKey="ExpressionID", OtherKey="RegularExpression")]
		public EntitySet<OrgAttribute> OrgAttributes
		{
			get
			{
				return this._OrgAttributes;
			}
			set
			{
				// Assign copies the given items into the existing set, which keeps the callbacks
				// wired at construction.
				this._OrgAttributes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_IssueAttribute", Storage="_IssueAttributes", ThisKey="ExpressionID", OtherKey="RegularExpression")]
		public EntitySet<IssueAttribute> IssueAttributes
		{
			get
			{
				return this._IssueAttributes;
			}
			set
			{
				this._IssueAttributes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RegularExpression_SubCompAttribute", Storage="_SubCompAttributes", ThisKey="ExpressionID", OtherKey="RegularExpression")]
		public EntitySet<SubCompAttribute> SubCompAttributes
		{
			get
			{
				return this._SubCompAttributes;
			}
			set
			{
				this._SubCompAttributes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no handler is subscribed.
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
		
		private void attach_OrgAttributes(OrgAttribute entity)
		{
			this.SendPropertyChanging();
			// The reference setter copies ExpressionID into the attribute's RegularExpression key.
			// With ExpressionID 1, that key becomes 1.
			entity.RegularExpression1 = this;
		}
		
		private void detach_OrgAttributes(OrgAttribute entity)
		{
			this.SendPropertyChanging();
			// Detaching sets the reference to null, which makes the attribute's nullable key null
			// rather than 0.
			entity.RegularExpression1 = null;
		}
		
		private void attach_IssueAttributes(IssueAttribute entity)
		{
			this.SendPropertyChanging();
			// Issue attributes are linked the same way as organization attributes, through their
			// RegularExpression1 reference.
			entity.RegularExpression1 = this;
		}
		
		private void detach_IssueAttributes(IssueAttribute entity)
		{
			this.SendPropertyChanging();
			entity.RegularExpression1 = null;
		}
		
		private void attach_SubCompAttributes(SubCompAttribute entity)
		{
			this.SendPropertyChanging();
			entity.RegularExpression1 = this;
		}
		
		private void detach_SubCompAttributes(SubCompAttribute entity)
		{
			this.SendPropertyChanging();
			entity.RegularExpression1 = null;
		}
	}
}
