using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Base class for stores to use on the store setup form
    /// </summary>
    [SuppressMessage("SonarQube", "S2886: Make sure that this accessor is safe here.", Justification = "This was made ambiguous by the DLR refactor")]
    [ToolboxItem(false)]
    public class StoreManagementControl : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreManagementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set if display of the product retrieval option is available for the store being created.  The option does not apply to non-Native API
        /// based stores, such as GenericModule stores.  Will be hidden if so.
        /// </summary>
        public virtual bool IsBusy => false;

        /// <summary>
        /// Load the store being managed in the control
        /// </summary>
        public virtual void OnStoreSelected(StoreEntity store)
        {
            
        }

        /// <summary>
        /// Saves the settings in the current store instance.  Returns false if the save failed or was cancelled, or
        /// there was something wrong with the info provided for the save
        /// </summary>
        public virtual bool IsStoreAvailable(StoreEntity store)
        {
            if (IsBusy)
            {
                throw new InvalidOperationException("ProductRetrievalOptionAvailable is set to true but SaveControlsToStore(StoreEntity) was called.  Implementers should override the " +
                                                    "Task<bool> SaveControlsToStore(StoreEntity) method instead");
            }

            return true;
        }

        /// <summary>
        /// Saves the settings in the current store instance.  Returns false if the save failed or was cancelled, or
        /// there was something wrong with the info provided for the The Task contains a bool indicating whether the selection was
        /// successful. If ProductRetrievalOptionAvailable is false, this method will throw an InvalidOpertion exception.
        /// Derived classes with ProductRetrievalOptionAvailable true must overrided this method.
        /// </summary>
        public virtual Task<bool> IsStoreAvailableAsync(StoreEntity store)
        {
            if (!IsBusy)
            {
                throw new InvalidOperationException("ProductRetrievalOptionAvailable is set to false but SaveControlsToStoreUI(StoreEntity) was called. Classes calling " +
                                                    "this method should check ProductRetrievalOptionAvailable to see if the option is available.");
            }
            
            return Task.FromResult(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("DefaultFontFamily", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "StoreManagementControl";
            Size = new Size(494, 345);
            ResumeLayout(false);
        }
    }
}
