using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// The base of the carriers' customs panels (FedExCustomsControl, UpsCustomsPanel): loads the shipments and their customs items, and saves them back
    /// </summary>
    public class RatingPanel : UserControl
    {
        bool enumOptionsLoaded;

        /// <summary>
        /// The general customs section the carriers' designers add their fields to, with the customs value at its top
        /// </summary>
        protected CollapsiblePanel sectionGeneral = new CollapsiblePanel();
        protected Label customsValueLabel = new Label();
        protected TextBox customsValue = new TextBox();

        /// <summary>
        /// Constructor
        /// </summary>
        public RatingPanel()
        {
            customsValueLabel.AutoSize = true;
            customsValueLabel.Text = "Value:";
            sectionGeneral.ContentPanel.Controls.Add(customsValueLabel);
            sectionGeneral.ContentPanel.Controls.Add(customsValue);
            Controls.Add(sectionGeneral);
        }

        /// <summary>
        /// The shipments the panel shows
        /// </summary>
        protected List<ShipmentEntity> LoadedShipments { get; private set; } = new List<ShipmentEntity>();

        /// <summary>
        /// Bind the enum values to the combo boxes; the base panel has none
        /// </summary>
        public virtual void LoadEnumOptions()
        {
        }

        /// <summary>
        /// Load the given shipments and their customs items into the panel
        /// </summary>
        public virtual void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing)
        {
            if (!enumOptionsLoaded)
            {
                LoadEnumOptions();
                enumOptionsLoaded = true;
            }

            LoadedShipments = shipments.ToList();
            Enabled = enableEditing;

            foreach (ShipmentCustomsItemEntity customsItem in LoadedShipments.SelectMany(s => s.CustomsItems))
            {
                LoadCustomsItem(customsItem);
            }
        }

        /// <summary>
        /// A customs item is being loaded; the base panel shows no item fields
        /// </summary>
        protected virtual void LoadCustomsItem(ShipmentCustomsItemEntity customsItem)
        {
        }

        /// <summary>
        /// A customs item is being saved; the base panel has no item fields
        /// </summary>
        protected virtual void SaveCustomsItem(ShipmentCustomsItemEntity customsItem, List<long> lockedShipmentIDs, List<long> unprocessedShipmentIDs)
        {
        }

        /// <summary>
        /// Save the panel's content to the loaded shipments' customs items
        /// </summary>
        public virtual void SaveShipments()
        {
            List<long> unprocessedShipmentIDs = LoadedShipments.Where(s => !s.Processed).Select(s => s.ShipmentID).ToList();

            foreach (ShipmentCustomsItemEntity customsItem in LoadedShipments.SelectMany(s => s.CustomsItems))
            {
                SaveCustomsItem(customsItem, new List<long>(), unprocessedShipmentIDs);
            }
        }

        bool stopped;

        /// <summary>
        /// A value ShipSense learns from (the customs value) has changed
        /// </summary>
        public event System.EventHandler ShipSenseChanged
        {
            add { customsValue.TextChanged += value; }
            remove { customsValue.TextChanged -= value; }
        }

        /// <summary>
        /// Let go of the loaded shipments
        /// </summary>
        public void Unload() => LoadedShipments = new List<ShipmentEntity>();

        /// <summary>
        /// Stop taking edits: the window is closing
        /// </summary>
        public void Stop()
        {
            stopped = true;
            Enabled = false;
        }

        /// <summary>
        /// Show again the values of the loaded shipments
        /// </summary>
        public void RefreshFields()
        {
            if (!stopped)
            {
                LoadShipments(LoadedShipments, Enabled);
            }
        }
    }
}
