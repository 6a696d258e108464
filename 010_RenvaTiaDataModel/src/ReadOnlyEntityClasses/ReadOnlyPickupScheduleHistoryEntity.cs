using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Diagnostics.CodeAnalysis;

using RenvaTia.Data.Model.Custom.EntityClasses;
namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>
	/// ReadOnly version of the Entity class.<br/><br/>
	/// Instances cannot be saved.
	/// </summary>
	[Serializable()]
	public class ReadOnlyPickupScheduleHistoryEntity : IPickupScheduleHistoryEntity
	{
		private readonly System.Int64 _id;
		private readonly System.String _pickupID;
		private readonly System.String _carrierID;
		private readonly System.String _confirmationNumber;
		private readonly System.String _contactName;
		private readonly System.String _contactEmail;
		private readonly System.String _contactPhone;
		private readonly System.Nullable<System.DateTime> _pickupWindowStart;
		private readonly System.Nullable<System.DateTime> _pickupWindowEnd;
		private readonly System.String _pickupWindows;
		private readonly System.String _addressName;
		private readonly System.String _addressCompany;
		private readonly System.String _addressStreet1;
		private readonly System.String _addressStreet2;
		private readonly System.String _addressStreet3;
		private readonly System.String _addressCity;
		private readonly System.String _addressStateProvCode;
		private readonly System.String _addressPostalCode;
		private readonly System.String _addressCountryCode;
		private readonly System.String _addressPhone;
		private readonly System.String _addressEmail;
		private readonly System.Nullable<System.DateTime> _pickupCreatedAt;
		private readonly System.Nullable<System.DateTime> _pickupCanceledAt;
		private readonly System.String _labelIDs;
		/// <summary> Initializes a new instance of the <see cref="ReadOnlyPickupScheduleHistoryEntity"/> class.</summary>
		/// <param name="toCopy">Entity to copy the fields from</param>
		/// <param name="alreadyFetchedEntities">Tracker of the entities already wrapped</param>
		internal ReadOnlyPickupScheduleHistoryEntity(IPickupScheduleHistoryEntity toCopy, IDictionary<object, object> alreadyFetchedEntities)
		{
			if(toCopy==null)
			{
				throw new ArgumentNullException("toCopy");
			}
			if(alreadyFetchedEntities==null)
			{
				throw new ArgumentNullException("alreadyFetchedEntities");
			}
			if(alreadyFetchedEntities.ContainsKey(toCopy) && alreadyFetchedEntities[toCopy]==null)
			{
				// add 'this', the readonly wrapper to the tracker so it can be re-used in a graph
				alreadyFetchedEntities[toCopy] = this;
			}
			
			// copy fields
			_id = toCopy.Id;
			_pickupID = toCopy.PickupId;
			_carrierID = toCopy.CarrierId;
			_confirmationNumber = toCopy.ConfirmationNumber;
			_contactName = toCopy.ContactName;
			_contactEmail = toCopy.ContactEmail;
			_contactPhone = toCopy.ContactPhone;
			_pickupWindowStart = toCopy.PickupWindowStart;
			_pickupWindowEnd = toCopy.PickupWindowEnd;
			_pickupWindows = toCopy.PickupWindows;
			_addressName = toCopy.AddressName;
			_addressCompany = toCopy.AddressCompany;
			_addressStreet1 = toCopy.AddressStreet1;
			_addressStreet2 = toCopy.AddressStreet2;
			_addressStreet3 = toCopy.AddressStreet3;
			_addressCity = toCopy.AddressCity;
			_addressStateProvCode = toCopy.AddressStateProvCode;
			_addressPostalCode = toCopy.AddressPostalCode;
			_addressCountryCode = toCopy.AddressCountryCode;
			_addressPhone = toCopy.AddressPhone;
			_addressEmail = toCopy.AddressEmail;
			_pickupCreatedAt = toCopy.PickupCreatedAt;
			_pickupCanceledAt = toCopy.PickupCanceledAt;
			_labelIDs = toCopy.LabelIds;
		}
		/// <summary>Gets the Id of the entity</summary>
		public System.Int64 Id
		{
			get { return _id; }
		}
		/// <summary>Gets the PickupID of the entity</summary>
		public System.String PickupId
		{
			get { return _pickupID; }
		}
		/// <summary>Gets the CarrierID of the entity</summary>
		public System.String CarrierId
		{
			get { return _carrierID; }
		}
		/// <summary>Gets the ConfirmationNumber of the entity</summary>
		public System.String ConfirmationNumber
		{
			get { return _confirmationNumber; }
		}
		/// <summary>Gets the ContactName of the entity</summary>
		public System.String ContactName
		{
			get { return _contactName; }
		}
		/// <summary>Gets the ContactEmail of the entity</summary>
		public System.String ContactEmail
		{
			get { return _contactEmail; }
		}
		/// <summary>Gets the ContactPhone of the entity</summary>
		public System.String ContactPhone
		{
			get { return _contactPhone; }
		}
		/// <summary>Gets the PickupWindowStart of the entity</summary>
		public System.Nullable<System.DateTime> PickupWindowStart
		{
			get { return _pickupWindowStart; }
		}
		/// <summary>Gets the PickupWindowEnd of the entity</summary>
		public System.Nullable<System.DateTime> PickupWindowEnd
		{
			get { return _pickupWindowEnd; }
		}
		/// <summary>Gets the PickupWindows of the entity</summary>
		public System.String PickupWindows
		{
			get { return _pickupWindows; }
		}
		/// <summary>Gets the AddressName of the entity</summary>
		public System.String AddressName
		{
			get { return _addressName; }
		}
		/// <summary>Gets the AddressCompany of the entity</summary>
		public System.String AddressCompany
		{
			get { return _addressCompany; }
		}
		/// <summary>Gets the AddressStreet1 of the entity</summary>
		public System.String AddressStreet1
		{
			get { return _addressStreet1; }
		}
		/// <summary>Gets the AddressStreet2 of the entity</summary>
		public System.String AddressStreet2
		{
			get { return _addressStreet2; }
		}
		/// <summary>Gets the AddressStreet3 of the entity</summary>
		public System.String AddressStreet3
		{
			get { return _addressStreet3; }
		}
		/// <summary>Gets the AddressCity of the entity</summary>
		public System.String AddressCity
		{
			get { return _addressCity; }
		}
		/// <summary>Gets the AddressStateProvCode of the entity</summary>
		public System.String AddressStateProvCode
		{
			get { return _addressStateProvCode; }
		}
		/// <summary>Gets the AddressPostalCode of the entity</summary>
		public System.String AddressPostalCode
		{
			get { return _addressPostalCode; }
		}
		/// <summary>Gets the AddressCountryCode of the entity</summary>
		public System.String AddressCountryCode
		{
			get { return _addressCountryCode; }
		}
		/// <summary>Gets the AddressPhone of the entity</summary>
		public System.String AddressPhone
		{
			get { return _addressPhone; }
		}
		/// <summary>Gets the AddressEmail of the entity</summary>
		public System.String AddressEmail
		{
			get { return _addressEmail; }
		}
		/// <summary>Gets the PickupCreatedAt of the entity</summary>
		public System.Nullable<System.DateTime> PickupCreatedAt
		{
			get { return _pickupCreatedAt; }
		}
		/// <summary>Gets the PickupCanceledAt of the entity</summary>
		public System.Nullable<System.DateTime> PickupCanceledAt
		{
			get { return _pickupCanceledAt; }
		}
		/// <summary>Gets the LabelIds of the entity</summary>
		public System.String LabelIds
		{
			get { return _labelIDs; }
		}
		/// <summary>Gets the readonly version of this entity, which will be itself</summary>
		public virtual IPickupScheduleHistoryEntity AsReadOnly() { return this; }

		/// <summary>Gets the readonly version of this entity, which will be itself</summary>
		public virtual IPickupScheduleHistoryEntity AsReadOnly(IDictionary<object, object> objectMap) { return this; }

	}
}
