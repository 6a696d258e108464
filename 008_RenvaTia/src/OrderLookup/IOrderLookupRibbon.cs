using System;
using System.Reactive;
using Divelements.SandRibbon;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.Utility;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// Ribbon integration of the order lookup
    /// </summary>
    public interface IOrderLookupRibbon : IDisposable
    {
        /// <summary>
        /// Panel of the order lookup
        /// </summary>
        System.Windows.Forms.Control RibbonPanel { get; }

        /// <summary>
        /// Attaches to the ribbon bar, used in the context of the order lookup dialog
        /// </summary>
        void ApplyButtonStates(Button printLabels, Button printPackingSlips, Button scanPackages);

        /// <summary>
        /// Activate the order lookup
        /// </summary>
        void Activate();

        /// <summary>
        /// Deactivate the order lookup
        /// </summary>
        void Deactivate();

        /// <summary>
        /// Id of the selected order
        /// </summary>
        long SelectedOrderId { get; }
    }
}
