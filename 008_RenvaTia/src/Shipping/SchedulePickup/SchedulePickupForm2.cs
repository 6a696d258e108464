/*
 * Shows a dialog that lists shipments whose carrier label id is not found in non-cancelled pickup
 * history, lets the user check which to include, and sends one pickup request for them. The
 * constructor reads the pickup history cache once, collecting the label id text of each
 * non-cancelled entry and keeping the last entry to prefill the address and contact fields on
 * load. The grid is rebuilt whenever the pickup date changes, and rows whose local ship date
 * matches that date start out checked. Scheduling resolves a client and an API key from a
 * container scope and posts contact details, a UTC pickup window and the checked label ids. It
 * then saves the returned pickup to history and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autofac;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Settings;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.SchedulePickup
{
    /// <summary>
    /// Dialog for scheduling a carrier pickup for a set of shipments
    /// </summary>
    public class SchedulePickupForm2 : Form
    {
        /// <summary>
        /// Strikeout variant of the grid font used for unchecked rows; it is created in OnLoad and
        /// released in Dispose.
        /// </summary>
        private Font strikeoutFont;
        /// <summary>
        /// Candidate shipments passed in by the caller; LoadShipments filters them again each time
        /// the grid is rebuilt.
        /// </summary>
        private readonly List<ShipmentEntity> shipments;
        /// <summary>
        /// Supplies the fallback pickup address and contact values, and the account id used to look
        /// up a UPS account.
        /// </summary>
        private readonly ICarrierAccount account;
        /// <summary>
        /// Last entry of the history list, cancelled or not; it is null when history is empty, and
        /// then every prefilled field falls back to the account.
        /// </summary>
        private PickupScheduleHistoryEntity lastPickup;
        private System.ComponentModel.IContainer components;
        private Button schedulePickup;
        private Button cancel;
        private SandGrid sandGrid;
        private GridColumn gridColumnOrderNumber;
        private GridColumn spareColumn1;
        private GridColumn spareColumn2;
        private GridColumn gridColumnTrackingNumber;
        private GridDateTimeColumn gridColumnShipDate;
        private GridColumn gridColumnShipTo;
        private GridColumn gridColumnService;
        private EnhancedTextBox contactName;
        private Label labelContactName;
        private EnhancedTextBox pickupAddress;
        private Label labelPickupAddress;
        private GridDecimalColumn gridColumnCost;
        private Label selectedCount;
        private FieldLengthProvider fieldLengthProvider;
        private EnhancedTextBox contactEmail;
        private Label labelContactEmail;
        private EnhancedTextBox contactPhone;
        private Label labelContactPhone;
        private DateTimePicker startTime;
        private Label labelStartTime;
        private DateTimePicker endTime;
        private Label labelEndTime;
        private DateTimePicker pickupDate;
        private Label labelPickupDate;
        private LinkLabel selectAll;
        private LinkLabel selectNone;
        private Label linkSeparator;
        /// <summary>
        /// Raw LabelIds text of each non-cancelled history entry, which OnSchedulePickup stores as
        /// a JSON array; LoadShipments matches a label id by substring search within these strings.
        /// </summary>
        private List<string> scheduledLabelIds = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public SchedulePickupForm2(List<ShipmentEntity> shipments, ICarrierAccount account)
        {
            InitializeComponent();
            WindowStateSaver.Manage(this);

            PickupScheduleHistoryCache.ResetCache();
            List<PickupScheduleHistoryEntity> history = PickupScheduleHistoryCache.GetHistory();
            foreach (PickupScheduleHistoryEntity entry in history)
            {
                // Cancelled pickups are skipped so their shipments show in the grid again and can
                // be rescheduled; entries without label ids add nothing.
                if (!entry.IsCancelled && entry.LabelIds != null)
                {
                    scheduledLabelIds.Add(entry.LabelIds);
                }
            }

            lastPickup = history.LastOrDefault();
            this.shipments = shipments;
            this.account = account;
        }

        /// <summary>
        /// Load the dialog
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // Must run before LoadShipments, because UpdateRowAppearance gives this font to every
            // unchecked row.
            strikeoutFont = new Font(sandGrid.Font, FontStyle.Strikeout);
            LoadShipments();
            LoadPickupAddress();
            LoadContactName();
            LoadContactPhone();
            LoadContactEmail();
        }

        /// <summary>
        /// Fill the grid with the shipments that have not been scheduled for pickup yet
        /// </summary>
        private void LoadShipments()
        {
            // Rows are rebuilt from scratch, so any checks set by hand are replaced by the
            // date-based default each time this runs.
            sandGrid.Rows.Clear();

            foreach (ShipmentEntity shipment in shipments)
            {
                // The UPS label id takes precedence; a FedEx id is used only when the shipment has
                // no UPS label id.
                string labelId = shipment.Ups?.DalvaVelLabelID ?? shipment.FedEx?.DalvaVelLabelId;

                // Shipments with no label id are hidden, and so is any id that appears anywhere
                // inside a history string, including inside a longer id.
                if (labelId == null || scheduledLabelIds.Any(ids => ids.Contains(labelId)))
                {
                    continue;
                }

                // Cell order must match the column order set in InitializeComponent: order, ship
                // to, ship date, service, cost, tracking number.
                GridRow row = new GridRow(new GridCell[]
                {
                    new GridCell(shipment.Order.OrderNumberComplete),
                    new GridCell(GetShipToText(shipment)),
                    new GridDateTimeCell(shipment.ShipDate.ToLocalTime()),
                    new GridCell(ShipmentTypeManager.CreateForShipment(shipment).GetServiceDescription(shipment)),
                    new GridDecimalCell(shipment.ShipmentCost),
                    new GridCell(shipment.TrackingNumber)
                });

                // Only shipments shipped on the chosen pickup day start checked, comparing local
                // calendar dates.
                if (shipment.ShipDate.ToLocalTime().Date == pickupDate.Value.Date)
                {
                    row.Checked = true;
                }

                // The tag carries the shipment to OnSchedulePickup, which reads it back from the
                // checked rows.
                row.Tag = shipment;
                UpdateRowAppearance(row);
                sandGrid.Rows.Add(row);
            }

            UpdateSelectedCount();
        }

        /// <summary>
        /// Get the ship to text to display for the shipment
        /// </summary>
        private string GetShipToText(ShipmentEntity shipment)
        {
            // Starts with the recipient's last name, then appends either the postal code or the
            // country name from CountryCodeHelper, depending on the country code.
            StringBuilder text = new StringBuilder(shipment.ShipLastName);

            if (shipment.ShipCountryCode == "")
            {
                text.AppendFormat("", shipment.ShipPostalCode);
            }
            else
            {
                text.AppendFormat("", CountryCodeHelper.GetCountryName(shipment.ShipCountryCode));
            }

            return text.ToString();
        }

        /// <summary>
        /// A row has been checked or unchecked
        /// </summary>
        private void OnGridAfterCheck(object sender, GridRowCheckEventArgs e)
        {
            // The row is restyled before the recount, so the struck-out look and the count both
            // follow the new check state.
            UpdateRowAppearance(e.Row);
            UpdateSelectedCount();
        }

        /// <summary>
        /// Update the selected count and the enabled state of the schedule button
        /// </summary>
        private void UpdateSelectedCount()
        {
            int count = sandGrid.Rows.Cast<GridRow>().Count(row => row.Checked);

            selectedCount.Text = string.Format("", count);
            // The schedule button stays disabled until at least one row is checked.
            schedulePickup.Enabled = count > 0;
        }

        /// <summary>
        /// Show unchecked rows struck out and grayed
        /// </summary>
        private void UpdateRowAppearance(GridRow row)
        {
            // Per-cell colors take effect because each column's ForeColorSource is RowCell.
            Color color = row.Checked ? sandGrid.ForeColor : Color.DimGray;
            Font font = row.Checked ? sandGrid.Font : strikeoutFont;

            row.Font = font;

            foreach (GridCell cell in row.Cells)
            {
                cell.ForeColor = color;
            }
        }

        /// <summary>
        /// Load the pickup address from the last pickup, or from the account
        /// </summary>
        private void LoadPickupAddress()
        {
            StringBuilder address = new StringBuilder();

            // City and state are taken from the last pickup only when its city is not blank;
            // otherwise both come from the account. The box is disabled, so this text is display
            // only.
            if (lastPickup != null && !string.IsNullOrWhiteSpace(lastPickup.AddressCity))
            {
                address.AppendFormat("", lastPickup.AddressCity, lastPickup.AddressStateProvCode);
            }
            else
            {
                address.AppendFormat("", account.Address.City, account.Address.StateProvCode);
            }

            pickupAddress.Text = address.ToString();
        }

        /// <summary>
        /// Load the contact name from the last pickup, or from the account
        /// </summary>
        private void LoadContactName()
        {
            // A non-blank name from the last pickup wins; otherwise the name is built from the
            // account address.
            if (lastPickup != null && !string.IsNullOrWhiteSpace(lastPickup.ContactName))
            {
                contactName.Text = lastPickup.ContactName;
                return;
            }

            StringBuilder name = new StringBuilder();

            if (!string.IsNullOrEmpty(account.Address.FirstName))
            {
                name.Append(account.Address.FirstName);
            }

            if (!string.IsNullOrEmpty(account.Address.MiddleName))
            {
                // The separator is added only when a part already precedes it, so a missing first
                // name leaves no leading separator.
                if (name.Length > 0)
                {
                    name.Append("");
                }

                name.Append(account.Address.MiddleName);
            }

            if (!string.IsNullOrEmpty(account.Address.LastName))
            {
                if (name.Length > 0)
                {
                    name.Append("");
                }

                name.Append(account.Address.LastName);
            }

            // The company is used only when first, middle and last names are all empty.
            if (name.Length == 0)
            {
                name.Append(account.Address.Company);
            }

            contactName.Text = name.ToString();
        }

        /// <summary>
        /// Load the contact email from the last pickup, or from the account
        /// </summary>
        private void LoadContactEmail()
        {
            if (lastPickup != null && !string.IsNullOrWhiteSpace(lastPickup.ContactEmail))
            {
                contactEmail.Text = lastPickup.ContactEmail;
                return;
            }

            StringBuilder email = new StringBuilder();

            // An empty account email leaves the box empty.
            if (!string.IsNullOrEmpty(account.Address.Email))
            {
                email.Append(account.Address.Email);
            }

            contactEmail.Text = email.ToString();
        }

        /// <summary>
        /// Load the contact phone from the last pickup, or from the account
        /// </summary>
        private void LoadContactPhone()
        {
            if (lastPickup != null && !string.IsNullOrWhiteSpace(lastPickup.ContactPhone))
            {
                contactPhone.Text = lastPickup.ContactPhone;
                return;
            }

            StringBuilder phone = new StringBuilder();

            // An empty account phone leaves the box empty.
            if (!string.IsNullOrEmpty(account.Address.Phone))
            {
                phone.Append(account.Address.Phone);
            }

            contactPhone.Text = phone.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // strikeoutFont is still null if the form is disposed before OnLoad has run.
                if (strikeoutFont != null)
                {
                    strikeoutFont.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Schedule the pickup for the checked shipments
        /// </summary>
        private void OnSchedulePickup(object sender, EventArgs e)
        {
            // The wait cursor is set because the carrier call below blocks the UI thread.
            Cursor.Current = Cursors.WaitCursor;

            // A non-null UPS account selects the UPS client, and it may let the request go without
            // an API key.
            UpsAccountEntity upsAccount = UpsAccountFilters.GetAccount(account.AccountId);

            // Services resolved here belong to this scope, and Autofac disposes them when the
            // using block ends, after the request has finished.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                string apiKey;
                // apiKey stays null only for a UPS account that does not require one; every other
                // case, including non-UPS accounts, reads the key from shipping settings.
                if (upsAccount != null && !UpsAccountFilters.RequiresDalvaVelApiKey(upsAccount))
                {
                    apiKey = null;
                }
                else
                {
                    apiKey = lifetimeScope.Resolve<ShippingSettingsManager2>().LoadSettingsEntity().DalvaVelApiKey;
                }

                IWarehouseCarrierRegistration client;
                if (upsAccount != null)
                {
                    client = lifetimeScope.Resolve<UpsDalvaVelClient>();
                }
                else
                {
                    client = lifetimeScope.Resolve<DalvaVelClient>();
                }

                DateTime date = pickupDate.Value.Date;
                TimeSpan start = startTime.Value.TimeOfDay;
                TimeSpan end = endTime.Value.TimeOfDay;
                // The date picker gives the day and the time pickers give only a time of day. For
                // example, a 15:00 start and an 18:00 end give a window from 15:00 to 18:00 local
                // time on the pickup date, and both ends are converted to UTC below.
                DateTime windowStart = date + start;
                DateTime windowEnd = date + end;

                SchedulePickupRequest request = new SchedulePickupRequest
                {
                    ContactDetails = new ContactDetails
                    {
                        Name = contactName.Text,
                        Email = contactEmail.Text,
                        Phone = contactPhone.Text
                    },
                    PickupWindow = new PickupWindow
                    {
                        StartAt = windowStart.ToUniversalTime(),
                        EndAt = windowEnd.ToUniversalTime()
                    }
                };

                List<ShipmentEntity> selectedShipments = sandGrid.Rows.Cast<GridRow>()
                    .Where(row => row.Checked)
                    .Select(row => (ShipmentEntity) row.Tag)
                    .ToList();

                // With no row checked, the method shows a message and returns without calling the
                // carrier.
                if (selectedShipments.Count == 0)
                {
                    MessageHelper.ShowMessage(this, "");
                    return;
                }

                List<string> labelIds = new List<string>();
                foreach (ShipmentEntity shipment in selectedShipments)
                {
                    string labelId = null;
                    // Here the id is chosen by shipment type code rather than by the grid's
                    // UPS-then-FedEx fallback; other type codes add no id.
                    switch (shipment.ShipmentTypeCode)
                    {
                        case ShipmentTypeCode.UpsOnLineTools:
                            labelId = shipment.Ups?.DalvaVelLabelID;
                            break;
                        case ShipmentTypeCode.FedEx:
                            labelId = shipment.FedEx?.DalvaVelLabelId;
                            break;
                    }

                    if (!string.IsNullOrEmpty(labelId))
                    {
                        labelIds.Add(labelId);
                    }
                }

                request.LabelIds = labelIds;

                try
                {
                    // Result blocks until the task finishes; a faulted task throws an
                    // AggregateException, which the catch below reports.
                    Result2<Pickup> result = client.SchedulePickupAsync(request, apiKey).Result;
                    // A failed result shows its message and leaves the dialog open so the user can
                    // try again.
                    if (result.Success)
                    {
                        Pickup pickup = result.Value;

                        // History keeps the address and contact returned by the carrier rather
                        // than the form values, and it stores the windows and label ids as JSON
                        // that the constructor and LoadShipments later search. First() throws if
                        // no window comes back, and the catch reports that.
                        PickupScheduleHistoryCache.SaveHistory(new PickupScheduleHistoryEntity
                        {
                            AddressCity = pickup.PickupAddress.CityLocality,
                            AddressCompany = pickup.PickupAddress.CompanyName,
                            AddressEmail = pickup.PickupAddress.Email,
                            AddressCountryCode = pickup.PickupAddress.CountryCode,
                            AddressName = pickup.PickupAddress.Name,
                            AddressPhone = pickup.PickupAddress.Phone,
                            AddressPostalCode = pickup.PickupAddress.PostalCode,
                            AddressStateProvCode = pickup.PickupAddress.StateProvince,
                            AddressStreet1 = pickup.PickupAddress.AddressLine1,
                            AddressStreet2 = pickup.PickupAddress.AddressLine2,
                            AddressStreet3 = pickup.PickupAddress.AddressLine3,
                            CarrierId = pickup.CarrierId,
                            ConfirmationNumber = pickup.ConfirmationNumber,
                            PickupId = pickup.PickupId,
                            ContactEmail = pickup.ContactDetails.Email,
                            ContactName = pickup.ContactDetails.Name,
                            ContactPhone = pickup.ContactDetails.Phone,
                            PickupWindowStart = pickup.PickupWindows.First().StartAt,
                            PickupWindowEnd = pickup.PickupWindows.First().EndAt,
                            PickupCreatedAt = pickup.CreatedAt,
                            PickupWindows = JsonConvert.SerializeObject(pickup.PickupWindows),
                            LabelIds = JsonConvert.SerializeObject(pickup.LabelIds)
                        });

                        MessageHelper.ShowMessage(this, "");
                        // Setting DialogResult closes the modal dialog with OK.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageHelper.ShowError(this, "" + result.Message);
                    }
                }
                catch (Exception ex)
                {
                    MessageHelper.ShowError(this, "" + ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// The pickup date has changed
        /// </summary>
        private void OnPickupDateChanged(object sender, EventArgs e)
        {
            // Rebuilds the grid so the default checks follow the new date.
            LoadShipments();
        }

        /// <summary>
        /// Check all the rows
        /// </summary>
        private void OnSelectAll(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each row is restyled inside this loop, and the count and button state are refreshed
            // once afterwards.
            foreach (GridRow row in sandGrid.Rows)
            {
                row.Checked = true;
                UpdateRowAppearance(row);
            }

            UpdateSelectedCount();
        }

        /// <summary>
        /// Uncheck all the rows
        /// </summary>
        private void OnSelectNone(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unchecking every row disables the schedule button through UpdateSelectedCount below.
            foreach (GridRow row in sandGrid.Rows)
            {
                row.Checked = false;
                UpdateRowAppearance(row);
            }

            UpdateSelectedCount();
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            this.schedulePickup = new Button();
            this.cancel = new Button();
            this.sandGrid = new SandGrid();
            this.gridColumnOrderNumber = new GridColumn();
            this.gridColumnShipTo = new GridColumn();
            this.gridColumnShipDate = new GridDateTimeColumn();
            this.gridColumnService = new GridColumn();
            this.gridColumnCost = new GridDecimalColumn();
            this.gridColumnTrackingNumber = new GridColumn();
            this.spareColumn1 = new GridColumn();
            this.spareColumn2 = new GridColumn();
            this.labelContactName = new Label();
            this.labelPickupAddress = new Label();
            this.selectedCount = new Label();
            this.contactName = new EnhancedTextBox();
            this.pickupAddress = new EnhancedTextBox();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.contactEmail = new EnhancedTextBox();
            this.contactPhone = new EnhancedTextBox();
            this.labelContactEmail = new Label();
            this.labelContactPhone = new Label();
            this.labelStartTime = new Label();
            this.startTime = new DateTimePicker();
            this.labelEndTime = new Label();
            this.endTime = new DateTimePicker();
            this.pickupDate = new DateTimePicker();
            this.labelPickupDate = new Label();
            this.selectAll = new LinkLabel();
            this.selectNone = new LinkLabel();
            this.linkSeparator = new Label();
            ((ISupportInitialize) this.fieldLengthProvider).BeginInit();
            this.SuspendLayout();
            // 
            // schedulePickup
            // 
            this.schedulePickup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.schedulePickup.Location = new Point(553, 578);
            this.schedulePickup.Name = "";
            this.schedulePickup.Size = new Size(112, 23);
            this.schedulePickup.TabIndex = 2;
            this.schedulePickup.Text = "";
            this.schedulePickup.UseVisualStyleBackColor = true;
            this.schedulePickup.Click += new EventHandler(this.OnSchedulePickup);
            // 
            // cancel
            // 
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(671, 578);
            this.cancel.Name = "";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 3;
            this.cancel.Text = "";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // sandGrid
            // 
            this.sandGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sandGrid.CheckBoxes = true;
            this.sandGrid.Columns.AddRange(new GridColumn[]
            {
                this.gridColumnOrderNumber,
                this.gridColumnShipTo,
                this.gridColumnShipDate,
                this.gridColumnService,
                this.gridColumnCost,
                this.gridColumnTrackingNumber
            });
            this.sandGrid.GridLines = GridLinesDisplayType.Both;
            this.sandGrid.Location = new Point(15, 129);
            this.sandGrid.Name = "";
            this.sandGrid.NullRepresentation = "";
            this.sandGrid.Renderer = windowsXPRenderer;
            this.sandGrid.RowHighlightType = RowHighlightType.None;
            this.sandGrid.ShadeAlternateRows = true;
            this.sandGrid.Size = new Size(731, 443);
            this.sandGrid.SortColumn = this.gridColumnShipTo;
            this.sandGrid.TabIndex = 4;
            this.sandGrid.AfterCheck += new GridRowCheckEventHandler(this.OnGridAfterCheck);
            // 
            // gridColumnOrderNumber
            // 
            this.gridColumnOrderNumber.AllowReorder = false;
            this.gridColumnOrderNumber.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnOrderNumber.HeaderText = "";
            this.gridColumnOrderNumber.Width = 96;
            // 
            // gridColumnShipTo
            // 
            this.gridColumnShipTo.AllowReorder = false;
            this.gridColumnShipTo.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnShipTo.HeaderText = "";
            this.gridColumnShipTo.Width = 135;
            // 
            // gridColumnShipDate
            // 
            this.gridColumnShipDate.AllowReorder = false;
            this.gridColumnShipDate.DataFormatString = "";
            this.gridColumnShipDate.EditorType = typeof(GridDateTimeEditor);
            this.gridColumnShipDate.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnShipDate.HeaderText = "";
            this.gridColumnShipDate.Width = 124;
            // 
            // gridColumnService
            // 
            this.gridColumnService.AllowReorder = false;
            this.gridColumnService.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnService.HeaderText = "";
            this.gridColumnService.Width = 140;
            // 
            // gridColumnCost
            // 
            this.gridColumnCost.AllowReorder = false;
            this.gridColumnCost.DataFormatString = "";
            this.gridColumnCost.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnCost.HeaderText = "";
            this.gridColumnCost.Width = 64;
            // 
            // gridColumnTrackingNumber
            // 
            this.gridColumnTrackingNumber.AllowReorder = false;
            this.gridColumnTrackingNumber.AutoSize = ColumnAutoSizeMode.Spring;
            this.gridColumnTrackingNumber.ForeColorSource = CellForeColorSource.RowCell;
            this.gridColumnTrackingNumber.HeaderText = "";
            this.gridColumnTrackingNumber.Width = 168;
            // 
            // spareColumn1
            // 
            this.spareColumn1.AllowReorder = false;
            this.spareColumn1.ForeColorSource = CellForeColorSource.RowCell;
            this.spareColumn1.HeaderText = "";
            this.spareColumn1.Width = 135;
            // 
            // spareColumn2
            // 
            this.spareColumn2.AllowReorder = false;
            this.spareColumn2.ForeColorSource = CellForeColorSource.RowCell;
            this.spareColumn2.HeaderText = "";
            this.spareColumn2.Width = 135;
            // 
            // labelContactName
            // 
            this.labelContactName.AutoSize = true;
            this.labelContactName.Location = new Point(15, 35);
            this.labelContactName.Name = "";
            this.labelContactName.Size = new Size(82, 13);
            this.labelContactName.TabIndex = 26;
            this.labelContactName.Text = "";
            // 
            // labelPickupAddress
            // 
            this.labelPickupAddress.AutoSize = true;
            this.labelPickupAddress.Location = new Point(15, 8);
            this.labelPickupAddress.Name = "";
            this.labelPickupAddress.Size = new Size(84, 13);
            this.labelPickupAddress.TabIndex = 26;
            this.labelPickupAddress.Text = "";
            // 
            // selectedCount
            // 
            this.selectedCount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.selectedCount.AutoSize = true;
            this.selectedCount.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.selectedCount.Location = new Point(12, 575);
            this.selectedCount.Name = "";
            this.selectedCount.Size = new Size(69, 13);
            this.selectedCount.TabIndex = 5;
            this.selectedCount.Text = "";
            // 
            // contactName
            // 
            this.contactName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.contactName.Location = new Point(127, 29);
            this.fieldLengthProvider.SetMaxLengthSource(this.contactName, EntityFieldLengthSource.PersonNameFull);
            this.contactName.Name = "";
            this.contactName.Size = new Size(266, 21);
            this.contactName.TabIndex = 0;
            // 
            // pickupAddress
            // 
            this.pickupAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pickupAddress.Enabled = false;
            this.pickupAddress.Location = new Point(127, 2);
            this.pickupAddress.Name = "";
            this.pickupAddress.Size = new Size(266, 21);
            this.pickupAddress.TabIndex = 0;
            // 
            // contactEmail
            // 
            this.contactEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.contactEmail.Location = new Point(127, 58);
            this.fieldLengthProvider.SetMaxLengthSource(this.contactEmail, EntityFieldLengthSource.PersonEmail);
            this.contactEmail.Name = "";
            this.contactEmail.Size = new Size(266, 21);
            this.contactEmail.TabIndex = 27;
            // 
            // contactPhone
            // 
            this.contactPhone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.contactPhone.Location = new Point(127, 85);
            this.fieldLengthProvider.SetMaxLengthSource(this.contactPhone, EntityFieldLengthSource.PersonPhone);
            this.contactPhone.Name = "";
            this.contactPhone.Size = new Size(266, 21);
            this.contactPhone.TabIndex = 29;
            // 
            // labelContactEmail
            // 
            this.labelContactEmail.AutoSize = true;
            this.labelContactEmail.Location = new Point(15, 61);
            this.labelContactEmail.Name = "";
            this.labelContactEmail.Size = new Size(109, 13);
            this.labelContactEmail.TabIndex = 28;
            this.labelContactEmail.Text = "";
            // 
            // labelContactPhone
            // 
            this.labelContactPhone.AutoSize = true;
            this.labelContactPhone.Location = new Point(15, 88);
            this.labelContactPhone.Name = "";
            this.labelContactPhone.Size = new Size(115, 13);
            this.labelContactPhone.TabIndex = 30;
            this.labelContactPhone.Text = "";
            // 
            // labelStartTime
            // 
            this.labelStartTime.AutoSize = true;
            this.labelStartTime.Location = new Point(431, 8);
            this.labelStartTime.Name = "";
            this.labelStartTime.Size = new Size(109, 13);
            this.labelStartTime.TabIndex = 37;
            this.labelStartTime.Text = "";
            // 
            // startTime
            // 
            this.startTime.CustomFormat = "";
            this.startTime.Format = DateTimePickerFormat.Custom;
            this.startTime.Location = new Point(578, 2);
            this.startTime.Name = "";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new Size(101, 21);
            this.startTime.TabIndex = 38;
            this.startTime.Value = new DateTime(2024, 8, 7, 15, 0, 0, 0);
            // 
            // labelEndTime
            // 
            this.labelEndTime.AutoSize = true;
            this.labelEndTime.Location = new Point(431, 35);
            this.labelEndTime.Name = "";
            this.labelEndTime.Size = new Size(103, 13);
            this.labelEndTime.TabIndex = 37;
            this.labelEndTime.Text = "";
            // 
            // endTime
            // 
            this.endTime.CustomFormat = "";
            this.endTime.Format = DateTimePickerFormat.Custom;
            this.endTime.Location = new Point(578, 29);
            this.endTime.Name = "";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new Size(101, 21);
            this.endTime.TabIndex = 38;
            this.endTime.Value = new DateTime(2024, 8, 7, 18, 0, 0, 0);
            // 
            // pickupDate
            // 
            this.pickupDate.Format = DateTimePickerFormat.Short;
            this.pickupDate.Location = new Point(578, 56);
            this.pickupDate.Name = "";
            this.pickupDate.Size = new Size(101, 21);
            this.pickupDate.TabIndex = 36;
            this.pickupDate.ValueChanged += new EventHandler(this.OnPickupDateChanged);
            // 
            // labelPickupDate
            // 
            this.labelPickupDate.AutoSize = true;
            this.labelPickupDate.Location = new Point(431, 62);
            this.labelPickupDate.Name = "";
            this.labelPickupDate.Size = new Size(67, 13);
            this.labelPickupDate.TabIndex = 37;
            this.labelPickupDate.Text = "";
            // 
            // selectAll
            // 
            this.selectAll.AutoSize = true;
            this.selectAll.Location = new Point(15, 113);
            this.selectAll.Name = "";
            this.selectAll.Size = new Size(50, 13);
            this.selectAll.TabIndex = 39;
            this.selectAll.TabStop = true;
            this.selectAll.Text = "";
            this.selectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnSelectAll);
            // 
            // selectNone
            // 
            this.selectNone.AutoSize = true;
            this.selectNone.Location = new Point(70, 113);
            this.selectNone.Name = "";
            this.selectNone.Size = new Size(64, 13);
            this.selectNone.TabIndex = 40;
            this.selectNone.TabStop = true;
            this.selectNone.Text = "";
            this.selectNone.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnSelectNone);
            // 
            // linkSeparator
            // 
            this.linkSeparator.AutoSize = true;
            this.linkSeparator.Location = new Point(61, 113);
            this.linkSeparator.Name = "";
            this.linkSeparator.Size = new Size(11, 13);
            this.linkSeparator.TabIndex = 41;
            this.linkSeparator.Text = "";
            // 
            // SchedulePickupForm2
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(758, 620);
            this.Controls.Add(this.linkSeparator);
            this.Controls.Add(this.selectNone);
            this.Controls.Add(this.selectAll);
            this.Controls.Add(this.contactPhone);
            this.Controls.Add(this.labelContactPhone);
            this.Controls.Add(this.contactEmail);
            this.Controls.Add(this.labelContactEmail);
            this.Controls.Add(this.selectedCount);
            this.Controls.Add(this.sandGrid);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.schedulePickup);
            this.Controls.Add(this.contactName);
            this.Controls.Add(this.labelContactName);
            this.Controls.Add(this.pickupAddress);
            this.Controls.Add(this.labelStartTime);
            this.Controls.Add(this.labelPickupAddress);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.labelEndTime);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.pickupDate);
            this.Controls.Add(this.labelPickupDate);
            this.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(774, 1329);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(774, 329);
            this.Name = "";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Show;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize) this.fieldLengthProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
