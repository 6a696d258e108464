using System;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// Changing the order number and the prefix/postfix around it in OrderNumberComplete
    /// </summary>
    public partial class OrderEntity
    {
        /// <summary>
        /// Set the order number: OrderNumberComplete is prefix + orderNumber + postfix, OrderNumber the given number
        /// </summary>
        public void ChangeOrderNumber(string orderNumber, string prefix = "", string postfix = "", long number = long.MinValue)
        {
            OrderNumber = number;
            OrderNumberComplete = prefix + orderNumber + postfix;
        }

        /// <summary>
        /// Put the prefix before the order number, keeping any postfix already applied
        /// </summary>
        public void ApplyOrderNumberPrefix(string prefix) =>
            ChangeOrderNumber(OrderNumber.ToString(), prefix, AroundNumber(OrderNumber.ToString())?.postfix ?? "", OrderNumber);

        /// <summary>
        /// Put the postfix after the order number, keeping any prefix already applied
        /// </summary>
        public void ApplyOrderNumberPostfix(string postfix) =>
            ChangeOrderNumber(OrderNumber.ToString(), AroundNumber(OrderNumber.ToString())?.prefix ?? "", postfix, OrderNumber);

        /// <summary>
        /// A set order number goes into OrderNumberComplete too, in place of the number it replaces (its prefix and postfix
        /// kept); a complete number that doesn't hold the replaced number is left as it was set
        /// </summary>
        protected override void OnFieldValueChanged(object originalValue, int fieldIndex)
        {
            base.OnFieldValueChanged(originalValue, fieldIndex);
            if (fieldIndex != (int) OrderFieldIndex.OrderNumber)
            {
                return;
            }

            (string prefix, string postfix)? around = AroundNumber(originalValue?.ToString() ?? "");
            if (around != null || string.IsNullOrEmpty(OrderNumberComplete))
            {
                OrderNumberComplete = around?.prefix + OrderNumber + around?.postfix;
            }
        }

        /// <summary>
        /// What stands before and after the number in OrderNumberComplete; null where the number doesn't stand in it
        /// </summary>
        private (string prefix, string postfix)? AroundNumber(string number)
        {
            string complete = OrderNumberComplete ?? "";
            int at = number.Length == 0 ? -1 : complete.IndexOf(number, StringComparison.Ordinal);

            return at < 0 ? ((string, string)?) null : (complete.Substring(0, at), complete.Substring(at + number.Length));
        }
    }
}
