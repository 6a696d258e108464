/*
 * Registers LLBLGen Pro field metadata for six entities: ActionQueueStep, ActionTask, AmazonASIN,
 * AmazonOrder, AmazonOrderItem and AmazonOrderSearch. Each private Init method first links an
 * entity's field-index enum to its element name, then adds one descriptor per field, giving its
 * .NET type, key, read-only and nullable flags, enum index, maximum length, scale and precision.
 * The methods share no fields of their own; all registrations go into the FieldInfoProviderBase
 * base class. Each method repeats one element-name string in every call, so a renamed entity must
 * be changed in every line of its method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model;



namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Only ActionQueueStepID is a primary key here, and it is also marked read-only.
		/// ActionQueueID is the only foreign key, and every field in this entity is registered as
		/// non-nullable.
		/// </summary>
		private void InitActionQueueStepEntityInfo()
        {
			// Runs before the field calls, so the enum that supplies each fieldIndex is already
			// tied to "ActionQueueStepEntityName" when the fields are added.
			AddFieldIndexEnumForElementName(typeof(ActionQueueStepFieldIndex), "ActionQueueStepEntityName");

			// The positional arguments are: element name, field name, data type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale, precision.
			// Precision 19 is the number of digits in Int64.MaxValue (9223372036854775807).
			AddElementFieldInfo( "ActionQueueStepEntityName", "ActionQueueStepID", typeof(System.Int64), true, false, true, false, (int)ActionQueueStepFieldIndex.ActionQueueStepID, 0, 0, 19);
			// A byte array uses Int32.MaxValue as its max length. Precision is 0 because the field
			// is not numeric.
			AddElementFieldInfo( "ActionQueueStepEntityName", "ActionData", typeof(System.Byte[]), false, false, true, false, (int)ActionQueueStepFieldIndex.ActionData, 2147483647, 0, 0);
			// The foreign key is not read-only, so its value can be set on the entity to link a
			// step to its queue.
			AddElementFieldInfo( "ActionQueueStepEntityName", "ActionQueueID", typeof(System.Int64), false, true, false, false, (int)ActionQueueStepFieldIndex.ActionQueueID, 0, 0, 19);
			// Int32 fields use precision 10, the number of digits in Int32.MaxValue (2147483647).
			// Int64 fields use 19.
			AddElementFieldInfo( "ActionQueueStepEntityName", "OrderIndex", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.OrderIndex, 0, 0, 10);
			AddElementFieldInfo( "ActionQueueStepEntityName", "RetryCount", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.RetryCount, 0, 0, 10);
			// Text fields carry their limit in the max-length slot, here 100 characters, and leave
			// scale and precision at 0.
			AddElementFieldInfo( "ActionQueueStepEntityName", "LastAttemptError", typeof(System.String), false, false, false, false, (int)ActionQueueStepFieldIndex.LastAttemptError, 100, 0, 0);
			AddElementFieldInfo( "ActionQueueStepEntityName", "Logger", typeof(System.String), false, false, false, false, (int)ActionQueueStepFieldIndex.Logger, 50, 0, 0);
			// StepType has the same Int32.MaxValue length as ActionData, so it gets no smaller
			// limit, unlike the other strings in this entity.
			AddElementFieldInfo( "ActionQueueStepEntityName", "StepType", typeof(System.String), false, false, false, false, (int)ActionQueueStepFieldIndex.StepType, 2147483647, 0, 0);
			AddElementFieldInfo( "ActionQueueStepEntityName", "RetryDelaySeconds", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.RetryDelaySeconds, 0, 0, 10);
			AddElementFieldInfo( "ActionQueueStepEntityName", "ObjectReferenceKey", typeof(System.Int64), false, false, false, false, (int)ActionQueueStepFieldIndex.ObjectReferenceKey, 0, 0, 19);
			// Boolean and DateTime fields get 0 for length, scale and precision, because none of
			// the three applies to them.
			AddElementFieldInfo( "ActionQueueStepEntityName", "IsPostpone", typeof(System.Boolean), false, false, false, false, (int)ActionQueueStepFieldIndex.IsPostpone, 0, 0, 0);
			AddElementFieldInfo( "ActionQueueStepEntityName", "TotalActionTasks", typeof(System.Int64), false, false, false, false, (int)ActionQueueStepFieldIndex.TotalActionTasks, 0, 0, 19);
			AddElementFieldInfo( "ActionQueueStepEntityName", "CompletedActionTasks", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.CompletedActionTasks, 0, 0, 10);
			AddElementFieldInfo( "ActionQueueStepEntityName", "RemainingActionTasks", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.RemainingActionTasks, 0, 0, 10);
			AddElementFieldInfo( "ActionQueueStepEntityName", "ErroredActionTasks", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.ErroredActionTasks, 0, 0, 10);
			// StepFinishedSuccessfully is a plain DateTime with isNullable false. This differs
			// from the delivery dates in AmazonOrder, which are Nullable<DateTime> and flagged
			// nullable.
			AddElementFieldInfo( "ActionQueueStepEntityName", "StepFinishedSuccessfully", typeof(System.DateTime), false, false, false, false, (int)ActionQueueStepFieldIndex.StepFinishedSuccessfully, 0, 0, 0);
			AddElementFieldInfo( "ActionQueueStepEntityName", "ActionTaskIdentifier", typeof(System.String), false, false, false, false, (int)ActionQueueStepFieldIndex.ActionTaskIdentifier, 500, 0, 0);
			AddElementFieldInfo( "ActionQueueStepEntityName", "ConcurrencyLimit", typeof(System.Int32), false, false, false, false, (int)ActionQueueStepFieldIndex.ConcurrencyLimit, 0, 0, 10);
		}
	 
		/// <summary>
		/// This entity follows the same pattern as ActionQueueStep: an identity-style key that is
		/// primary and read-only, then one foreign key and plain columns.
		/// </summary>
		private void InitActionTaskEntityInfo()
        {
			AddFieldIndexEnumForElementName(typeof(ActionTaskFieldIndex), "ActionTaskEntityName");

			AddElementFieldInfo( "ActionTaskEntityName", "ActionTaskID", typeof(System.Int64), true, false, true, false, (int)ActionTaskFieldIndex.ActionTaskID, 0, 0, 19);
			// This foreign key has the same Int64 type and precision 19 as ActionQueueStep's
			// primary key ActionQueueStepID.
			AddElementFieldInfo( "ActionTaskEntityName", "ActionQueueStepID", typeof(System.Int64), false, true, false, false, (int)ActionTaskFieldIndex.ActionQueueStepID, 0, 0, 19);
			AddElementFieldInfo( "ActionTaskEntityName", "Identifier", typeof(System.String), false, false, false, false, (int)ActionTaskFieldIndex.Identifier, 50, 0, 0);
			AddElementFieldInfo( "ActionTaskEntityName", "Message", typeof(System.String), false, false, false, false, (int)ActionTaskFieldIndex.Message, 2147483647, 0, 0);
			AddElementFieldInfo( "ActionTaskEntityName", "Status", typeof(System.Int32), false, false, false, false, (int)ActionTaskFieldIndex.Status, 0, 0, 10);
			AddElementFieldInfo( "ActionTaskEntityName", "Priority", typeof(System.Int32), false, false, false, false, (int)ActionTaskFieldIndex.Priority, 0, 0, 10);
			AddElementFieldInfo( "ActionTaskEntityName", "SequenceID", typeof(System.Int64), false, false, false, false, (int)ActionTaskFieldIndex.SequenceID, 0, 0, 19);
			AddElementFieldInfo( "ActionTaskEntityName", "IsLocked", typeof(System.Boolean), false, false, false, false, (int)ActionTaskFieldIndex.IsLocked, 0, 0, 0);
			// LockToken is an Int64 and IsLocked is a separate Boolean; both are plain, non-key,
			// non-nullable fields.
			AddElementFieldInfo( "ActionTaskEntityName", "LockToken", typeof(System.Int64), false, false, false, false, (int)ActionTaskFieldIndex.LockToken, 0, 0, 19);
			AddElementFieldInfo( "ActionTaskEntityName", "StartedBy", typeof(System.Int32), false, false, false, false, (int)ActionTaskFieldIndex.StartedBy, 0, 0, 10);
			AddElementFieldInfo( "ActionTaskEntityName", "StartThrough", typeof(System.Int32), false, false, false, false, (int)ActionTaskFieldIndex.StartThrough, 0, 0, 10);
			AddElementFieldInfo( "ActionTaskEntityName", "EndThrough", typeof(System.Int32), false, false, false, false, (int)ActionTaskFieldIndex.EndThrough, 0, 0, 10);
		}
	 
		/// <summary>
		/// AmazonASIN has a two-part primary key: AmazonASINID and Marketplace both pass
		/// isPrimaryKey true. AmazonASINID is also a foreign key and is not read-only, unlike the
		/// other key fields in this file, so its value must be supplied.
		/// </summary>
		private void InitAmazonASINEntityInfo()
        {
			AddFieldIndexEnumForElementName(typeof(AmazonASINFieldIndex), "AmazonASINEntityName");

			AddElementFieldInfo( "AmazonASINEntityName", "AmazonASINID", typeof(System.Int64), true, true, false, false, (int)AmazonASINFieldIndex.AmazonASINID, 0, 0, 19);
			// A string can be part of a key; here its 100-character limit applies to the key value
			// too.
			AddElementFieldInfo( "AmazonASINEntityName", "Marketplace", typeof(System.String), true, false, false, false, (int)AmazonASINFieldIndex.Marketplace, 100, 0, 0);
			AddElementFieldInfo( "AmazonASINEntityName", "ASIN", typeof(System.String), false, false, false, false, (int)AmazonASINFieldIndex.ASIN, 32, 0, 0);
		}
	 
		/// <summary>
		/// OrderID is the read-only primary key. None of this entity's fields is marked as a
		/// foreign key.
		/// </summary>
		private void InitAmazonOrderEntityInfo()
        {
			AddFieldIndexEnumForElementName(typeof(AmazonOrderFieldIndex), "AmazonOrderEntityName");

			AddElementFieldInfo( "AmazonOrderEntityName", "OrderID", typeof(System.Int64), true, false, true, false, (int)AmazonOrderFieldIndex.OrderID, 0, 0, 19);
			AddElementFieldInfo( "AmazonOrderEntityName", "AmazonOrderID", typeof(System.String), false, false, false, false, (int)AmazonOrderFieldIndex.AmazonOrderID, 32, 0, 0);
			// Decimal with scale 4 and precision 19 allows 15 digits before the decimal point and
			// 4 after, for example 123456789012345.6789.
			AddElementFieldInfo( "AmazonOrderEntityName", "OrderTotal", typeof(System.Decimal), false, false, false, false, (int)AmazonOrderFieldIndex.OrderTotal, 0, 4, 19);
			AddElementFieldInfo( "AmazonOrderEntityName", "NumberOfItems", typeof(System.Int32), false, false, false, false, (int)AmazonOrderFieldIndex.NumberOfItems, 0, 0, 10);
			AddElementFieldInfo( "AmazonOrderEntityName", "FulfillmentChannel", typeof(System.Int32), false, false, false, false, (int)AmazonOrderFieldIndex.FulfillmentChannel, 0, 0, 10);
			// Here the nullable flag is true and the type is Nullable<DateTime>; the two must
			// agree, since they describe the same field. These two delivery dates are the only
			// fields in this file marked nullable.
			AddElementFieldInfo( "AmazonOrderEntityName", "LatestDeliveryDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)AmazonOrderFieldIndex.LatestDeliveryDate, 0, 0, 0);
			AddElementFieldInfo( "AmazonOrderEntityName", "EarliestDeliveryDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)AmazonOrderFieldIndex.EarliestDeliveryDate, 0, 0, 0);
			AddElementFieldInfo( "AmazonOrderEntityName", "PaymentMethod", typeof(System.String), false, false, false, false, (int)AmazonOrderFieldIndex.PaymentMethod, 50, 0, 0);
		}
	 
		private void InitAmazonOrderItemEntityInfo()
        {
			AddFieldIndexEnumForElementName(typeof(AmazonOrderItemFieldIndex), "AmazonOrderItemEntityName");

			AddElementFieldInfo( "AmazonOrderItemEntityName", "OrderItemID", typeof(System.Int64), true, false, true, false, (int)AmazonOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// ASIN allows 64 characters here but 32 in AmazonASIN, so a value copied between them
			// is only certain to fit in one direction.
			AddElementFieldInfo( "AmazonOrderItemEntityName", "ASIN", typeof(System.String), false, false, false, false, (int)AmazonOrderItemFieldIndex.ASIN, 64, 0, 0);
			AddElementFieldInfo( "AmazonOrderItemEntityName", "SellerSKU", typeof(System.String), false, false, false, false, (int)AmazonOrderItemFieldIndex.SellerSKU, 255, 0, 0);
			AddElementFieldInfo( "AmazonOrderItemEntityName", "Title", typeof(System.String), false, false, false, false, (int)AmazonOrderItemFieldIndex.Title, 255, 0, 0);
		}
	 
		private void InitAmazonOrderSearchEntityInfo()
        {
			AddFieldIndexEnumForElementName(typeof(AmazonOrderSearchFieldIndex), "AmazonOrderSearchEntityName");

			// The primary key is read-only and OrderID is a foreign key. MerchantOrderID is a
			// plain Int64 with no key flags.
			AddElementFieldInfo( "AmazonOrderSearchEntityName", "AmazonOrderSearchID", typeof(System.Int64), true, false, true, false, (int)AmazonOrderSearchFieldIndex.AmazonOrderSearchID, 0, 0, 19);
			AddElementFieldInfo( "AmazonOrderSearchEntityName", "OrderID", typeof(System.Int64), false, true, false, false, (int)AmazonOrderSearchFieldIndex.OrderID, 0, 0, 19);
			AddElementFieldInfo( "AmazonOrderSearchEntityName", "AmazonOrderID", typeof(System.String), false, false, false, false, (int)AmazonOrderSearchFieldIndex.AmazonOrderID, 32, 0, 0);
			AddElementFieldInfo( "AmazonOrderSearchEntityName", "MerchantOrderID", typeof(System.Int64), false, false, false, false, (int)AmazonOrderSearchFieldIndex.MerchantOrderID, 0, 0, 19);
		}
	}
}
