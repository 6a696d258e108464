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
        public void ApplyOrderNumberPrefix(string prefix)
        {
            string number = OrderNumber.ToString();
            string complete = OrderNumberComplete ?? "";
            int at = complete.IndexOf(number, StringComparison.Ordinal);

            ChangeOrderNumber(number, prefix, at < 0 ? "" : complete.Substring(at + number.Length), OrderNumber);
        }

        /// <summary>
        /// Put the postfix after the order number, keeping any prefix already applied
        /// </summary>
        public void ApplyOrderNumberPostfix(string postfix)
        {
            string number = OrderNumber.ToString();
            string complete = OrderNumberComplete ?? "";
            int at = complete.IndexOf(number, StringComparison.Ordinal);

            ChangeOrderNumber(number, at < 0 ? "" : complete.Substring(0, at), postfix, OrderNumber);
        }
    }
}
