using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace DalvaVel.ApiClient.Model
{
    /// <summary>
    /// MagentoAccountSettingsRequest
    /// </summary>
    [DataContract]
    public class MagentoAccountSettingsRequest : IEquatable<MagentoAccountSettingsRequest>, IValidatableObject
    {
        /// <summary>
        /// When would you like to capture payment for a sales order.
        /// </summary>
        /// <value>When would you like to capture payment for a sales order.</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CapturePaymentEnum
        {
            
            /// <summary>
            /// Enum Shipped for value: when_order_is_shipped
            /// </summary>
            [EnumMember(Value = "when_order_is_shipped")]
            Shipped = 1,
            
            /// <summary>
            /// Enum Placed for value: when_order_is_placed
            /// </summary>
            [EnumMember(Value = "when_order_is_placed")]
            Placed = 2
        }

        /// <summary>
        /// When would you like to capture payment for a sales order.
        /// </summary>
        /// <value>When would you like to capture payment for a sales order.</value>
        [DataMember(Name="capture_payment", EmitDefaultValue=false)]
        public CapturePaymentEnum? CapturePayment { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MagentoAccountSettingsRequest" /> class.
        /// </summary>
        /// <param name="automaticallyImportSalesOrders">True if you want DalvaVel to automatically import sales orders into DalvaVel, false if you want to manually import orders..</param>
        /// <param name="unpaidStatus">The Magento order status that means a sales order has not been paid (e.g. pending).</param>
        /// <param name="paidStatus">The Magento order status that means a sales order has been paid (e.g. complete).</param>
        /// <param name="shippedStatus">The Magento order status that means a sales order has been shipped (e.g. shipped).</param>
        /// <param name="cancelledStatus">The Magento order status that means a sales order has been cancelled (e.g. cancelled).</param>
        /// <param name="holdStatus">The Magento order status that means a sales order has been placed on hold (e.g. on-hold).</param>
        /// <param name="warehouseLocation">Warehouse location of the store.</param>
        /// <param name="capturePayment">When would you like to capture payment for a sales order..</param>
        public MagentoAccountSettingsRequest(bool? automaticallyImportSalesOrders = default(bool?), List<string> unpaidStatus = default(List<string>), List<string> paidStatus = default(List<string>), List<string> shippedStatus = default(List<string>), List<string> cancelledStatus = default(List<string>), List<string> holdStatus = default(List<string>), List<string> warehouseLocation = default(List<string>), CapturePaymentEnum? capturePayment = default(CapturePaymentEnum?))
        {
            // Each field may be left null, which means "not sent": null values are dropped from
            // the JSON and skipped by the hash.
            this.AutomaticallyImportSalesOrders = automaticallyImportSalesOrders;
            // The lists are stored by reference, so later changes the caller makes to them also
            // change this request.
            this.UnpaidStatus = unpaidStatus;
            this.PaidStatus = paidStatus;
            this.ShippedStatus = shippedStatus;
            this.CancelledStatus = cancelledStatus;
            this.HoldStatus = holdStatus;
            this.WarehouseLocation = warehouseLocation;
            // The enum values start at 1, so an unset CapturePayment is null rather than a zero
            // enum value.
            this.CapturePayment = capturePayment;
        }
        
        /// <summary>
        /// True if you want DalvaVel to automatically import sales orders into DalvaVel, false if you want to manually import orders.
        /// </summary>
        /// <value>True if you want DalvaVel to automatically import sales orders into DalvaVel, false if you want to manually import orders.</value>
        [DataMember(Name="automatically_import_sales_orders", EmitDefaultValue=false)]
        public bool? AutomaticallyImportSalesOrders { get; set; }
        
        /// <summary>
        /// The Magento order status that means a sales order has not been paid (e.g. pending)
        /// </summary>
        /// <value>The Magento order status that means a sales order has not been paid (e.g. pending)</value>
        [DataMember(Name="unpaid_status", EmitDefaultValue=false)]
        public List<string> UnpaidStatus { get; set; }

        /// <summary>
        /// The Magento order status that means a sales order has been paid (e.g. complete)
        /// </summary>
        /// <value>The Magento order status that means a sales order has been paid (e.g. complete)</value>
        [DataMember(Name="paid_status", EmitDefaultValue=false)]
        public List<string> PaidStatus { get; set; }

        /// <summary>
        /// The Magento order status that means a sales order has been shipped (e.g. shipped)
        /// </summary>
        /// <value>The Magento order status that means a sales order has been shipped (e.g. shipped)</value>
        [DataMember(Name="shipped_status", EmitDefaultValue=false)]
        public List<string> ShippedStatus { get; set; }

        /// <summary>
        /// The Magento order status that means a sales order has been cancelled (e.g. cancelled)
        /// </summary>
        /// <value>The Magento order status that means a sales order has been cancelled (e.g. cancelled)</value>
        [DataMember(Name="cancelled_status", EmitDefaultValue=false)]
        public List<string> CancelledStatus { get; set; }

        /// <summary>
        /// The Magento order status that means a sales order has been placed on hold (e.g. on-hold)
        /// </summary>
        /// <value>The Magento order status that means a sales order has been placed on hold (e.g. on-hold)</value>
        [DataMember(Name="hold_status", EmitDefaultValue=false)]
        public List<string> HoldStatus { get; set; }

        /// <summary>
        /// Warehouse location of the store
        /// </summary>
        /// <value>Warehouse location of the store</value>
        [DataMember(Name="warehouse_location", EmitDefaultValue=false)]
        public List<string> WarehouseLocation { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class MagentoAccountSettingsRequest {\n");
            sb.Append("  AutomaticallyImportSalesOrders: ").Append(AutomaticallyImportSalesOrders).Append("\n");
            // Appending a List writes its type name and not its items, and a null field writes
            // nothing after the label.
            sb.Append("  UnpaidStatus: ").Append(UnpaidStatus).Append("\n");
            sb.Append("  PaidStatus: ").Append(PaidStatus).Append("\n");
            sb.Append("  ShippedStatus: ").Append(ShippedStatus).Append("\n");
            sb.Append("  CancelledStatus: ").Append(CancelledStatus).Append("\n");
            sb.Append("  HoldStatus: ").Append(HoldStatus).Append("\n");
            sb.Append("  WarehouseLocation: ").Append(WarehouseLocation).Append("\n");
            sb.Append("  CapturePayment: ").Append(CapturePayment).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Null properties are left out of the JSON because of EmitDefaultValue = false, but an
            // empty list is still written as []. CapturePayment is written through its EnumMember
            // names, for example "when_order_is_shipped".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as-cast turns null or any other type into null, which the typed overload treats
            // as unequal.
            return this.Equals(input as MagentoAccountSettingsRequest);
        }

        /// <summary>
        /// Returns true if MagentoAccountSettingsRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of MagentoAccountSettingsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MagentoAccountSettingsRequest input)
        {
            // A null argument returns false before any field is read.
            if (input == null)
                return false;

            // Lists match only when both are null or both hold the same strings in the same order,
            // so ["pending","new"] and ["new","pending"] are unequal, and an empty list never
            // equals null. The nullable fields match when both are null or both hold the same
            // value.
            return 
                (
                    this.AutomaticallyImportSalesOrders == input.AutomaticallyImportSalesOrders ||
                    (this.AutomaticallyImportSalesOrders != null &&
                    this.AutomaticallyImportSalesOrders.Equals(input.AutomaticallyImportSalesOrders))
                ) && 
                (
                    this.UnpaidStatus == input.UnpaidStatus ||
                    this.UnpaidStatus != null && input.UnpaidStatus != null &&
                    this.UnpaidStatus.SequenceEqual(input.UnpaidStatus)
                ) && 
                (
                    this.PaidStatus == input.PaidStatus ||
                    this.PaidStatus != null && input.PaidStatus != null &&
                    this.PaidStatus.SequenceEqual(input.PaidStatus)
                ) && 
                (
                    this.ShippedStatus == input.ShippedStatus ||
                    this.ShippedStatus != null && input.ShippedStatus != null &&
                    this.ShippedStatus.SequenceEqual(input.ShippedStatus)
                ) && 
                (
                    this.CancelledStatus == input.CancelledStatus ||
                    this.CancelledStatus != null && input.CancelledStatus != null &&
                    this.CancelledStatus.SequenceEqual(input.CancelledStatus)
                ) && 
                (
                    this.HoldStatus == input.HoldStatus ||
                    this.HoldStatus != null && input.HoldStatus != null &&
                    this.HoldStatus.SequenceEqual(input.HoldStatus)
                ) && 
                (
                    this.WarehouseLocation == input.WarehouseLocation ||
                    this.WarehouseLocation != null && input.WarehouseLocation != null &&
                    this.WarehouseLocation.SequenceEqual(input.WarehouseLocation)
                ) && 
                (
                    this.CapturePayment == input.CapturePayment ||
                    (this.CapturePayment != null &&
                    this.CapturePayment.Equals(input.CapturePayment))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Large field hashes make the multiply-and-add exceed int range, and unchecked lets it
            // wrap instead of throwing.
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at 41, and each non-null field multiplies it by 59 and adds that
                // field's hash, so field order changes the result. With only
                // AutomaticallyImportSalesOrders = true (hash 1), it is 41 * 59 + 1 = 2420. With
                // every field null, it stays 41.
                int hashCode = 41;
                if (this.AutomaticallyImportSalesOrders != null)
                    hashCode = hashCode * 59 + this.AutomaticallyImportSalesOrders.GetHashCode();
                // The list hashes are built from their strings in order, so lists with the same
                // strings hash alike.
                if (this.UnpaidStatus != null)
                    hashCode = hashCode * 59 + this.UnpaidStatus.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.PaidStatus != null)
                    hashCode = hashCode * 59 + this.PaidStatus.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.ShippedStatus != null)
                    hashCode = hashCode * 59 + this.ShippedStatus.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.CancelledStatus != null)
                    hashCode = hashCode * 59 + this.CancelledStatus.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.HoldStatus != null)
                    hashCode = hashCode * 59 + this.HoldStatus.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.WarehouseLocation != null)
                    hashCode = hashCode * 59 + this.WarehouseLocation.Aggregate(17, (h, s) => h * 31 + (s == null ? 0 : s.GetHashCode()));
                if (this.CapturePayment != null)
                    hashCode = hashCode * 59 + this.CapturePayment.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Returns no results, so every combination of values, including all-null, passes
            // validation.
            yield break;
        }
    }
}
