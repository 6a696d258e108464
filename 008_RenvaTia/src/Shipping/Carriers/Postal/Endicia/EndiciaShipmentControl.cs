/*
 * Edits the Endicia-specific postal fields of one or more shipments at once, on top of the shared
 * postal shipment editor. The constructor stores the account filter mode, then InitializeComponent
 * builds the designer layout. InitializeControls binds the sort and entry facility lists and fills
 * the account list. LoadShipments pushes each loaded shipment's values into the controls through
 * multi-value binding helpers, and SaveToShipments reads them back into every loaded shipment.
 * Change handlers are detached while loading and reattached afterwards, so filling the controls
 * does not write account IDs into shipments or toggle the sort section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Shipment control for Endicia carrier specific options and settings
    /// </summary>
    public partial class EndiciaShipmentControl : PostalShipmentControlBase
    {
        /// <summary>
        /// Filter passed to EndiciaAccountLoader.FilterAccounts on every LoadAccounts call. It is
        /// set once in the constructor.
        /// </summary>
        private readonly EndiciaMode endiciaMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="EndiciaShipmentControl"/> class.
        /// </summary>
        /// <param name="ratingPanel">The rating panel.</param>
        public EndiciaShipmentControl(RateGrid ratingPanel)
            : this(ShipmentTypeCode.Endicia, EndiciaMode.Standard2, ratingPanel)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndiciaShipmentControl"/> class.
        /// </summary>
        /// <param name="shipmentTypeCode">The shipment type code.</param>
        /// <param name="endiciaMode">The mode used to filter the accounts.</param>
        /// <param name="ratingPanel">The rating panel.</param>
        protected EndiciaShipmentControl(ShipmentTypeCode shipmentTypeCode, EndiciaMode endiciaMode, RateGrid ratingPanel)
            : base(shipmentTypeCode, ratingPanel)
        {
            this.endiciaMode = endiciaMode;

            InitializeComponent();
        }

        /// <summary>
        /// Base initialization runs first. Origin options are then loaded for this control's
        /// shipment type code, the two enum lists are bound, and the account list is filled last.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            originControl.LoadOriginOptions(ShipmentTypeCode);

            // Bind to sort type and ensure the combobox is initialized
            EnumDescriptions.BindComboBox<PostalAttributeKind>(sortType);

            // Bind to entry facility and ensure the combobox is initialized
            EnumDescriptions.BindComboBox<PostalEntryFacility>(entryFacility);

            LoadAccounts();
        }

        /// <summary>
        /// Load the account list, or a single disabled entry if there are no accounts
        /// </summary>
        public override void LoadAccounts()
        {
            // The account list shows each pair's Key, the account description, and returns its
            // Value, the account ID, as SelectedValue. OnChangeEndiciaAccount and
            // OnUpdateSectionDescription cast that value to long.
            this.endiciaAccount.DisplayMember = "Key";
            this.endiciaAccount.ValueMember = "Value";

            List<EndiciaAccountEntity> accounts = EndiciaAccountLoader.FilterAccounts(endiciaMode, false);

            if (accounts.Count > 0)
            {
                // Each account becomes a description/ID pair. For example, an account described
                // "Main" with ID 5 is shown as "Main" and yields SelectedValue 5.
                endiciaAccount.DataSource = accounts.Select(a => new KeyValuePair<string, long>(a.Description, a.EndiciaAccountID)).ToList();
                endiciaAccount.Enabled = true;
            }
            else
            {
                // With no matching accounts, the list holds one placeholder whose value is 0, and
                // the combo box is disabled so nothing else can be picked.
                List<KeyValuePair<string, long>> accountSingle = new List<KeyValuePair<string, long>>();

                // No endicia accounts exist
                accountSingle.Add(
                    new KeyValuePair<string, long>("Add an Endicia account.", 0));

                endiciaAccount.DataSource = accountSingle;
                endiciaAccount.Enabled = false;
            }
        }

        /// <summary>
        /// Load the data from the entities into the UI
        /// </summary>
        public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableShippingAddress)
        {
            // Rate criteria and ShipSense notifications stay suspended for the whole load and are
            // resumed only after the handlers are reattached.
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // Starts false and turns true if any loaded shipment's service requires an entry
            // facility. The sort section is shown if at least one shipment needs it.
            bool showSortOptions = false;

            // OnLoadCore is kept off EntryChanged while the base class loads. Removing it before
            // adding it back also keeps repeated LoadShipments calls from stacking duplicate
            // subscriptions, because removing a delegate that is not attached does nothing.
            originControl.EntryChanged -= new EventHandler(OnLoadCore);
            base.LoadShipments(shipments, enableEditing, enableShippingAddress);
            originControl.EntryChanged += new EventHandler(OnLoadCore);
            originControl.SetShipments(shipments);

            // These handlers are detached while values are applied. Otherwise
            // OnChangeEndiciaAccount would copy each applied account ID into every loaded
            // shipment, and OnChangeService would toggle section visibility.
            endiciaAccount.SelectedIndexChanged -= new EventHandler(OnChangeEndiciaAccount);
            service.SelectedIndexChanged -= new EventHandler(OnChangeService);

            // Wrap the whole thing in an operation blocker, so we don't do an update each time a value changes
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    // The call sits on the left of the OR so it still runs for every shipment
                    // after the flag is true. Written the other way round, short-circuiting would
                    // skip loading the later shipments.
                    showSortOptions = LoadEndiciaShipment(shipment) || showSortOptions;
                }
            }

            endiciaShippingToggleSection.Visible = showSortOptions;

            endiciaAccount.SelectedIndexChanged += new EventHandler(OnChangeEndiciaAccount);
            service.SelectedIndexChanged += new EventHandler(OnChangeService);

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Loads an Endicia shipment
        /// </summary>
        /// <param name="shipment">Shipment.</param>
        /// <returns>True if the sort type and entry facility options apply to the shipment's service</returns>
        private bool LoadEndiciaShipment(ShipmentEntity shipment)
        {
            // The service is stored as an int. It is cast to PostalServiceType only for the entry
            // facility check below.
            int serviceType = shipment.Postal.Service;

            // This method runs once per loaded shipment, so each helper is given every shipment's
            // value in turn.
            BindingHelper.ApplyMultiValue(endiciaAccount, (object) shipment.Postal.Endicia.EndiciaAccountID);
            BindingHelper.ApplyMultiCheck(stealthBox, shipment.Postal.Endicia.StealthPostage);
            BindingHelper.ApplyMultiCheck(noPostageBox, shipment.Postal.NoPostage);
            BindingHelper.ApplyMultiToken(memo1, shipment.Postal.Memo1);
            BindingHelper.ApplyMultiToken(memo2, shipment.Postal.Memo2);
            BindingHelper.ApplyMultiToken(memo3, shipment.Postal.Memo3);
            BindingHelper.ApplyMultiToken(referenceID1, shipment.Postal.Endicia.ReferenceID);
            BindingHelper.ApplyMultiToken(referenceID2, shipment.Postal.Endicia.ReferenceID2);
            BindingHelper.ApplyMultiToken(referenceID3, shipment.Postal.Endicia.ReferenceID3);
            BindingHelper.ApplyMultiToken(referenceID4, shipment.Postal.Endicia.ReferenceID4);
            BindingHelper.ApplyMultiToken(groupCode, shipment.Postal.Endicia.GroupCode);
            // SortType and EntryFacility are stored as ints. They are cast to the enum types bound
            // in InitializeControls so they match the combo box values.
            BindingHelper.ApplyMultiValue(sortType, (object) (PostalAttributeKind) shipment.Postal.SortType);
            BindingHelper.ApplyMultiValue(entryFacility, (object) (PostalEntryFacility) shipment.Postal.EntryFacility);

            // The result decides whether endiciaShippingToggleSection is visible after loading.
            return PostalCarrierSupport.RequiresEntryFacility((PostalServiceType) serviceType);
        }

        /// <summary>
        /// Saves the data in the UI back to the shipments
        /// </summary>
        [ResultCache]
        [ActionTiming]
        public override void SaveToShipments()
        {
            SuspendRateCriteriaChangeEvent();
            SuspendShipSenseFieldChangeEvent();

            // The base fields are saved first, then origin changes are applied, then each
            // shipment's Endicia fields are written.
            base.SaveToShipments();

            originControl.ApplyOriginChanges();

            foreach (ShipmentEntity shipment in LoadedShipments)
            {
                SaveEndiciaShipment(shipment);
            }

            ResumeRateCriteriaChangeEvent();
            ResumeShipSenseFieldChangeEvent();
        }

        /// <summary>
        /// Saves an Endicia shipment
        /// </summary>
        /// <param name="shipment"></param>
        private void SaveEndiciaShipment(ShipmentEntity shipment)
        {
            // Each Read helper passes the control's value to the setter lambda. The casts mirror
            // the load side: the account ID is read as long, and sort type and entry facility go
            // back to int.
            BindingHelper.ReadMultiValue(endiciaAccount, new Action<object>(v => shipment.Postal.Endicia.EndiciaAccountID = (long) v));
            BindingHelper.ReadMultiCheck(stealthBox, new Action<bool>(v => shipment.Postal.Endicia.StealthPostage = v));
            BindingHelper.ReadMultiCheck(noPostageBox, new Action<bool>(v => shipment.Postal.NoPostage = v));
            BindingHelper.ReadMultiToken(memo1, new Action<string>(v => shipment.Postal.Memo1 = v));
            BindingHelper.ReadMultiToken(memo2, new Action<string>(v => shipment.Postal.Memo2 = v));
            BindingHelper.ReadMultiToken(memo3, new Action<string>(v => shipment.Postal.Memo3 = v));
            BindingHelper.ReadMultiToken(referenceID1, new Action<string>(v => shipment.Postal.Endicia.ReferenceID = v));
            BindingHelper.ReadMultiToken(referenceID2, new Action<string>(v => shipment.Postal.Endicia.ReferenceID2 = v));
            BindingHelper.ReadMultiToken(referenceID3, new Action<string>(v => shipment.Postal.Endicia.ReferenceID3 = v));
            BindingHelper.ReadMultiToken(referenceID4, new Action<string>(v => shipment.Postal.Endicia.ReferenceID4 = v));
            BindingHelper.ReadMultiToken(groupCode, new Action<string>(v => shipment.Postal.Endicia.GroupCode = v));
            BindingHelper.ReadMultiValue(sortType, new Action<object>(v => shipment.Postal.SortType = (int) v));
            BindingHelper.ReadMultiValue(entryFacility, new Action<object>(v => shipment.Postal.EntryFacility = (int) v));
        }

        /// <summary>
        /// The EndiciaAccount has changed
        /// </summary>
        private void OnChangeEndiciaAccount(object sender, EventArgs e)
        {
            // The null check guards the cast to long. Every loaded shipment gets the same account
            // ID, and the origin selection is reapplied after the change.
            if (endiciaAccount.SelectedValue != null)
            {
                long endiciaAccountID = (long) endiciaAccount.SelectedValue;

                foreach (ShipmentEntity shipment in LoadedShipments)
                {
                    shipment.Postal.Endicia.EndiciaAccountID = endiciaAccountID;
                }

                originControl.ReapplyOriginSelection();
            }
        }

        /// <summary>
        /// The selected service type has changed
        /// </summary>
        private void OnChangeService(object sender, EventArgs e)
        {
            // Visibility is updated only when the service has a single, real selection. With mixed
            // values or no selection, it stays as LoadShipments left it.
            if (!service.MultiValued && service.SelectedValue != null && service.SelectedIndex >= 0)
            {
                PostalServiceType endiciaService = (PostalServiceType) service.SelectedValue;
                endiciaShippingToggleSection.Visible = PostalCarrierSupport.RequiresEntryFacility(endiciaService);
            }
        }

        /// <summary>
        /// Updates the extra text of the from section with the selected account and origin
        /// </summary>
        private void OnUpdateSectionDescription(object sender, EventArgs e)
        {
            // Builds the collapsed header text, for example "Endicia Account: Main | " followed by
            // the origin description, or "Multiple Selected" when the accounts differ.
            string extraText = "Endicia Account: ";

            if (endiciaAccount.MultiValued)
            {
                extraText += "Multiple Selected";
            }
            else
            {
                // SelectedIndex -1 skips the lookup. That case, and an ID that FindAccount cannot
                // match, both fall through to "No Account Selected".
                EndiciaAccountEntity account = endiciaAccount.SelectedIndex >= 0
                                  ? EndiciaAccountLoader.FindAccount((long) endiciaAccount.SelectedValue)
                                  : null;

                if (account != null)
                {
                    extraText += account.Description;
                }
                else
                {
                    extraText += "No Account Selected";
                }
            }

            fromSection.ExtraText = extraText + " | " + originControl.SelectedDescription;

            // Both account selection and origin changes are wired to this handler, so a rate
            // criteria change is raised after either one.
            RaiseRateCriteriaChanged();
        }
    }
}
