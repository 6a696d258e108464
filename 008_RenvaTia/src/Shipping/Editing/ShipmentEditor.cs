using System;
using System.Collections.Generic;
using System.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Base UserControl for editing shipments
    /// </summary>
    public class ShipmentEditor : System.Windows.Forms.UserControl
    {
        private List<ShipmentEntity> shipments;

        // Raised when values in the control have changed
        private EventHandler changed;

		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentEditor()
        {
            InitializeComponent();
        }

        ///<summary>
        /// Register for notification when data has changed
        ///</summary>
        public void AddChanged(EventHandler handler)
        {
            EventHandler original = changed;
            EventHandler current;

            // atomically save this delegate to the backing field
            do
            {
                current = original;

                // Append our value to the compare location, never replacing
                EventHandler combination = (EventHandler)Delegate.Combine(current, handler);

                // Swap the pointer to the combined one.  We are now registered.
                original = Interlocked.CompareExchange(ref changed, combination, current);
            }
            // If the pointer we are inserting into didn't change, we have finished registering our delegate.  Otherwise, repeat
            while (original != current);
        }


        /// <summary>
        /// Unregister for notification when data has changed
        /// </summary>
        public void RemoveChanged(EventHandler value)
        {
            EventHandler original = changed;
            EventHandler current;

            // atomically save this delegate to the backing field
            do
            {
                current = original;

                // Remove the delegate
                EventHandler combination = (EventHandler)Delegate.Remove(current, value);

                // Swap the pointer to the new one
                original = Interlocked.CompareExchange(ref changed, combination, current);
            }
            // If the pointer we are removing from didn't change, we have finished unregistering our delegate.  Otherwise, repeat
            while (original != current);
        }

        /// <summary>
        /// The shipments that are currently being represented by the control
        /// </summary>
        protected List<ShipmentEntity> GetShipments() => shipments;

        /// <summary>
        /// Sets the shipments of the control to the given shipments
        /// </summary>
        public virtual void SetShipments(List<ShipmentEntity> shipments)
        {
            this.shipments = shipments;
        }

        /// <summary>
        /// Refresh the control from its shipments
        /// </summary>
        public new virtual void Refresh()
        {

        }

        /// <summary>
        /// Raise the changed notification
        /// </summary>
        protected void OnChanged()
        {
            changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Dispose the controls resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShipmentEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShipmentEditor";
            this.Size = new System.Drawing.Size(422, 10);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
