using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Loads shipments in the background
    /// </summary>
    public class ShipmentsLoader
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ShipmentsLoader));

        private Control owner;
        private object userState;

        /// <summary>
        /// Raised when loading has completed
        /// </summary>
        public event ShipmentsLoadedEventHandler LoadCompleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentsLoader(Control owner)
        {
            // The owner is required at construction, so the loader never holds a null control.
            if (owner == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode("ᓘᓠᓗᓎᓛ"));
            }

            this.owner = owner;
        }

        /// <summary>
        /// The most items that will be loaded
        /// </summary>
        public static int LoadLimit
        {
            // Fixed cap on how many items a single load will bring in.
            get { return 1000; }
        }

        /// <summary>
        /// User state for the load
        /// </summary>
        public object UserState
        {
            get { return userState; }
            set { userState = value; }
        }

        /// <summary>
        /// Background loading has completed
        /// </summary>
        private void OnLoadCompleted(object sender, BackgroundExecutorCompletedEventArgs<long> e)
        {
            // The shipments list travels as the executor's user state, so it must be a List of
            // ShipmentEntity.
            List<ShipmentEntity> shipments = (List<ShipmentEntity>) e.UserState;

            // On cancel the partial results are dropped, so handlers see an empty list instead of
            // a partly loaded one.
            if (e.Canceled)
            {
                shipments.Clear();
            }

            // The delegate is copied first so an unsubscribe between the check and the call cannot
            // make it null.
            ShipmentsLoadedEventHandler handler = LoadCompleted;
            if (handler != null)
            {
                // The executor's error is passed on, and the args carry the loader's own user
                // state.
                ShipmentsLoadedEventArgs args = new ShipmentsLoadedEventArgs(e.Error, e.Canceled, userState, shipments);
                handler(this, args);
            }
        }

        /// <summary>
        /// Check for filter changes while loading
        /// </summary>
        private static void OnCheckForChanges(object sender, EventArgs e)
        {
            // The returned result is ignored; the call runs only for the change check it performs.
            FilterHelper.CheckForChanges(TimeSpan.FromSeconds(15));
        }
    }
}
