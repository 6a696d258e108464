using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Event arguments that carry the shipments a change selects
    /// </summary>
    public class SelectionEventArgs : EventArgs
    {
        private readonly IEnumerable<ShipmentEntity> selection;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionEventArgs(IEnumerable<ShipmentEntity> selection)
        {
            this.selection = selection;
        }

        /// <summary>
        /// Gets the selected shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> GetSelection() => selection;
    }
}
