using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.UI.Orders.Combine
{
    /// <summary>
    /// Provides support for CombineOrdersWindow
    /// </summary>
    internal class CombineOrdersModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CombineOrdersModel()
        {
            // For XAML designer preview
            Orders = new[]
            {
                new OrderEntity { OrderID = 123, OrderNumber = 72278, RollupItemCount = 3 },
                new OrderEntity { OrderID = 456, OrderNumber = 72279, RollupItemCount = 2 },
                new OrderEntity { OrderID = 789, OrderNumber = 72280, RollupItemCount = 1 }
            };

            Title = "123";
            Subtitle = "123";
            SelectedOrder = Orders.First();
            Description = "Instructions";
            Status = "Combine Action";
            Footer = "This does some stuff.\r\n\r\nSo much stuff, we can't even talk about it.";
        }

        /// <summary>
        /// Title text
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Subtitle text
        /// </summary>
        public string Subtitle { get; set; }

        /// <summary>
        /// The order selected in the list
        /// </summary>
        public IOrderEntity SelectedOrder { get; set; }

        /// <summary>
        /// Description text
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Status text
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Footer text
        /// </summary>
        public string Footer { get; set; }

        /// <summary>
        /// List of orders to display in the combine list
        /// </summary>
        public IEnumerable<IOrderEntity> Orders { get; set; }
    }
}
