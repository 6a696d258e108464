/*
 * Turns one checkbox into setup actions for a store. When the box is ticked, CreateActionTasks
 * builds a single OrderMotionShipmentUploadTask through ActionTaskCreator, which uses the store
 * and the caller's lifetime scope; otherwise it returns no task list.
 */
using System.Windows.Forms;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.OrderMotion.CoreExtensions.Actions;
using Autofac;

namespace RenvaTia.Stores.Platforms.OrderMotion.WizardPages
{
    /// <summary>
    /// Control that encapsulates the shipment upload option for OrderMotion.
    /// </summary>
    public partial class OrderMotionUploadPage : StorePageBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OrderMotionUploadPage()
        {
            // This creates setUploadShipDatesCheck; CreateActionTasks reads that field, so this
            // call must come first.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the actionTasks
        /// </summary>
        public override List<ActionTask> CreateActionTasks(ILifetimeScope lifetimeScope, StoreEntity store)
        {
            if (setUploadShipDatesCheck.Checked)
            {
                // The cast assumes the creator returns an instance of the type it was given.
                var uploadTask = (OrderMotionShipmentUploadTask) new ActionTaskCreator(typeof(OrderMotionShipmentUploadTask), store).CreateActionTask(lifetimeScope);
                return new List<ActionTask> { uploadTask };
            }

            // An unticked box yields null rather than an empty list, so callers must handle null.
            return null;
        }
    }
}
