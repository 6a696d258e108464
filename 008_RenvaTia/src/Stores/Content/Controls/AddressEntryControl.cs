using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Enums;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using System.Text.RegularExpressions;
using RenvaTia.Properties;
using System.Threading.Tasks;
using Selteza.Shared.Business.Geography;
using log4net;
using RenvaTia.Shipping.DalvaVel;
using Autofac;
using RenvaTia.UI.Controls.Design;
using RenvaTia.UI.Controls;
using RenvaTia.Data;
using RenvaTia.Data.Controls;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore;
using RenvaTia.Filters;
using RenvaTia.Users;
using RenvaTia.Users.Security;
using ComponentFactory.Krypton.Toolkit;

namespace RenvaTia.Stores.Content.Controls
{
    /// <summary>
    /// User control for entering an address that can also import and parse a complete
    /// address through the address recognition API
    /// </summary>
    public class AddressEntryControl : UserControl
    {
        private const string instructionText = "Enter or paste the full address, or fill in the address details below.";
        private const string invalidAddressText = "Please enter a valid address to parse.";
        private string lastClipboardText = string.Empty;

        private System.ComponentModel.IContainer components;
        private AddressEditor shipAddress;
        private AddressEditor billAddress;
        private Label billingLabel;
        private TextBox address;
        private LinkLabel parseLink;
        private Label shippingLabel;
        private ComboBox storeType;
        private Label storeLabel;
        private Label numberLabel;
        private NumberTextBox orderNumber;
        private Label prefixLabel;
        private TextBox orderNumberPrefix;
        private TextBox orderNumberPostfix;
        private Label postfixLabel;
        private TextBox manualOrder;
        private Label manualOrderLabel;
        private PictureBox spinnerImage;
        private CheckBox useCustomerAddress;
        private Label findCustomer;
        private PictureBox errorImage;

        /// <summary>
        /// The ID for the customer object
        /// </summary>
        public long? SelectedCustomerId { get; set; }

        /// <summary>
        /// The order entity, which is not saved, but used to collect the updated address information
        /// via the DataBind mechanism
        /// </summary>
        public OrderEntity Order { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressEntryControl()
        {
            InitializeComponent();

            Order = new OrderEntity(-6);

            Order.InitializeNullsToDefault();
            Order.BillCountryCode = string.Empty;
            Order.ShipCountryCode = string.Empty;
            Order.CombineSplitStatus = CombineSplitStatusType.None;
        }

        /// <summary>
        /// Window is loading
        /// </summary>
        [ActionTiming]
        private void OnLoad(object sender, EventArgs e)
        {
            if (DesignTimeCheck.HasNoRuntimeContext())
            {
                return;
            }

            if (billAddress != null)
            {
                billAddress.DisplayMode = AddressDisplayMode.ReadOnly;
                billAddress.AddressFieldsEnabled = true;
            }

            if (address != null)
            {
                address.ForeColor = SystemColors.GrayText;
                address.Text = instructionText;
                address.Leave += this.OnLeaveAddressBox;
                address.Enter += this.OnEnterAddressBox;
                address.KeyDown += this.OnAddressBoxKeyDown;
                address.TextChanged += this.OnAddressBoxTextChanged;
            }

            if (shipAddress != null)
            {
                shipAddress.AddressChanged += OnShipAddressChanged;
                shipAddress.AddressFieldsEnabled = true;
            }

            // Store
            List<KeyValuePair<string, StoreEntity>> viewableStores = ((IEnumerable<StoreEntity>) StoreLookup.GetAllStores()).Where(s => s.Enabled && UserSession2.Security.HasPermission(PermissionType.OrdersModify, s.StoreID))
                .Select(s => new KeyValuePair<string, StoreEntity>(s.StoreName, s)).ToList();

            if (storeType != null)
            {
                storeType.DisplayMember = "Key";
                storeType.ValueMember = "Value";
                storeType.DataSource = viewableStores;

                if (storeType.Items.Count == 0 && UserSession2.User != null)
                {
                    throw new PermissionException(UserSession2.User, PermissionType.OrdersModify);
                }

                long? manualStoreID = DataInitializer.GetSettings().StoreForManualOrders;

                if (!manualStoreID.HasValue && storeType.Items.Count > 0)
                {
                    // Make sure the config object is set
                    DataInitializer.CheckForChangesNeeded();
                    ConfigurationEntity config = DataInitializer.GetSettings();

                    storeType.SelectedIndex = 0;

                    manualStoreID = config.StoreForManualOrders = SelectedStore.StoreID;
                    DataInitializer.SaveConfiguration(config);
                }

                if (manualStoreID != null)
                {
                    long? searchStoreID = SelectedCustomerId ?? manualStoreID;
                    int storeIndex = viewableStores.FindIndex(p => searchStoreID == p.Value.StoreID);

                    if (storeIndex >= 0)
                    {
                        storeType.SelectedIndex = storeIndex;
                    }
                }
                else if (storeType.Items.Count > 0 && storeType.SelectedIndex < 0)
                {
                    storeType.SelectedIndex = 0;
                }

                UpdateBind();
                shipAddress.Store = SelectedStore;
            }
        }

        /// <summary>
        /// Ctrl+V is pressed in the addess box
        /// </summary>
        private async void OnAddressBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                await ParseAddress();
            }
        }

        /// <summary>
        /// The text of the address textbox has been changed
        /// </summary>
        private async void OnAddressBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText() &&
                    address.Text != lastClipboardText &&
                    address.Text.Contains(Clipboard.GetText()))
                {
                    // Wait a bit to let the clipboard paste finish before we try to parse the addres
                    await ParseAddressAfterDelay();
                }
            }
            catch (ExternalException)
            {
                // Something else has the clipboard mutex and is blocking this thread. Nothing to do.
            }

            lastClipboardText = address.Text;
        }

        /// <summary>
        /// Parse the address after giving the paste time to finish
        /// </summary>
        private async Task ParseAddressAfterDelay()
        {
            await Task.Delay(50);

            if (HasAddressText())
            {
                await ParseAddress();
            }
        }

        /// <summary>
        /// Gets the current store to be used for this order
        /// </summary>
        public StoreEntity SelectedStore
        {
            get
            {
                return (StoreEntity) storeType.SelectedValue;
            }
        }

        /// <summary>
        /// One of the order number parts has changed
        /// </summary>
        private void OnOrderNumberPartChanged(object sender, EventArgs e)
        {
            manualOrder.Text = $"{orderNumberPrefix.Text}{orderNumber.Text}{orderNumberPostfix.Text}";
        }

        /// <summary>
        /// Does the address box contain address text
        /// </summary>
        private bool HasAddressText()
        {
            return !string.IsNullOrWhiteSpace(address.Text) && address.Text != instructionText;
        }

        /// <summary>
        /// Leaving the address box
        /// </summary>
        private async void OnLeaveAddressBox(object sender, EventArgs e)
        {
            if (address.Text.Length == 0)
            {
                address.Text = instructionText;
                address.ForeColor = SystemColors.GrayText;
                return;
            }

            if (HasAddressText())
            {
                await ParseAddress();
            }
        }

        /// <summary>
        /// Modifies the color/gets rid of the instruction text contained in the address box
        /// when the user enters the address box with instruction text
        /// </summary>
        private void OnEnterAddressBox(object sender, EventArgs e)
        {
            if (address.Text == instructionText)
            {
                address.Text = "";
                address.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Load a validated address into both address editors
        /// </summary>
        public void LoadValidatedAddress(ValidationResult validationResult)
        {
            billAddress.AddressFieldsEnabled = true;
            billAddress.ValidatedAddress = validationResult;
            shipAddress.AddressFieldsEnabled = true;
            shipAddress.ValidatedAddress = validationResult;
        }

        /// <summary>
        /// Rebind both address editors to the order
        /// </summary>
        public void RefreshEditors()
        {
            shipAddress.Bind(new AddressEntity(Order, BindingPrefix.Ship));
            billAddress.Bind(new AddressEntity(Order, BindingPrefix.Bill));
        }

        /// <summary>
        /// Set the order number parts and the order number display with the given values
        /// </summary>
        public void SetOrderNumberParts(string prefix, string orderNumber, string postfix)
        {
            orderNumberPrefix.Text = prefix;
            this.orderNumber.Text = orderNumber;
            orderNumberPostfix.Text = postfix;
            manualOrder.Text = $"{prefix}{orderNumber}{postfix}";
        }

        /// <summary>
        /// The entered order number
        /// </summary>
        public string NumberText => orderNumber?.Text.Trim() ?? string.Empty;

        /// <summary>
        /// The entered order number prefix
        /// </summary>
        public string PrefixText => orderNumberPrefix?.Text.Trim() ?? string.Empty;

        /// <summary>
        /// The entered order number postfix
        /// </summary>
        public string PostfixText => orderNumberPostfix?.Text.Trim() ?? string.Empty;

        /// <summary>
        /// Whether the shipping address is copied to the billing address
        /// </summary>
        public bool IsCopyToBillingChecked => useCustomerAddress?.Checked ?? false;

        /// <summary>
        /// Copy the shipping address to the billing address
        /// </summary>
        public void CopyShipToBilling()
        {
            UpdateBind();
            billAddress.CopyFrom(shipAddress);
        }

        /// <summary>
        /// Shipping address has changed
        /// </summary>
        private void OnShipAddressChanged(object sender, EventArgs e)
        {
            if (IsCopyToBillingChecked)
            {
                UpdateBind();
                billAddress.CopyFrom(shipAddress);
            }
        }

        /// <summary>
        /// Bind the billing address editor to the order
        /// </summary>
        private void UpdateBind()
        {
            billAddress.Store = SelectedStore;
            billAddress.Bind(new AddressEntity(Order, BindingPrefix.Bill));
        }

        /// <summary>
        /// Bind the shipping address editor to the order
        /// </summary>
        private void UpdateShipBind()
        {
            shipAddress.Store = SelectedStore;
            shipAddress.Bind(new AddressEntity(Order, BindingPrefix.Ship));
        }

        /// <summary>
        /// Whether an order number has been entered
        /// </summary>
        public bool HasOrderNumber()
        {
            return !string.IsNullOrWhiteSpace(NumberText);
        }

        /// <summary>
        /// Save the editors' values to the order
        /// </summary>
        public void CommitEditors()
        {
            if (IsCopyToBillingChecked)
            {
                billAddress.CopyFrom(shipAddress);
            }

            if (!shipAddress.IsLinked)
            {
                shipAddress.SaveToEntity();
            }

            billAddress.SaveToEntity();
        }

        /// <summary>
        /// The parse link was clicked
        /// </summary>
        private async void OnParseLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            await ParseAddress();
        }

        /// <summary>
        /// Parse the address
        /// </summary>
        public async Task ParseAddress()
        {
            spinnerImage.Visible = true;
            errorImage.Visible = false;

            try
            {
                if (!IsParseAvailable())
                {
                    ShowParseError(invalidAddressText);
                    return;
                }

                string addressText = address.Text?.Trim();

                if (string.IsNullOrEmpty(addressText))
                {
                    ShowParseError(invalidAddressText);
                    return;
                }

                RecognizedAddress parsedAddress = await RecognizeAddress(addressText);

                if (parsedAddress != null && HasMinimumRequiredAddressFields(parsedAddress))
                {
                    shipAddress.AddressFieldsEnabled = true;
                    billAddress.AddressFieldsEnabled = true;

                    UpdateUiWithAddress(parsedAddress);
                    shipAddress.FocusFirstField();
                }
                else
                {
                    ShowParseError(invalidAddressText);
                }
            }
            catch (Exception ex)
            {
                ShowParseError(invalidAddressText + ex.Message);
            }
            finally
            {
                spinnerImage.Visible = false;
            }
        }

        /// <summary>
        /// Remove extra newline(s) from the address text
        /// </summary>
        public static string CollapseDelimiters(string addressText)
        {
            // splitting will remove any empty lines
            var lines = addressText.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // concatenate back together using join
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Parses the full address
        /// </summary>
        private Task<RecognizedAddress> RecognizeAddress(string inputAddress)
        {
            return Task.Run(async () =>
            {
                try
                {
                    using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                    {
                        // Call api to parse address
                        return await scope.Resolve<DalvaVelClient>().RecognizeAddress(CollapseDelimiters(inputAddress)).ConfigureAwait(false);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Updates the UI with address sent by the address recognition api
        /// </summary>
        private void UpdateUiWithAddress(RecognizedAddress address)
        {
            this.LoadRecognizedAddress(address, BindingPrefix.Ship);

            if (useCustomerAddress.Checked)
            {
                this.LoadRecognizedAddress(address, BindingPrefix.Bill);
            }
        }

        /// <summary>
        /// Display the error
        /// </summary>
        private void ShowParseError(string message)
        {
            errorImage.Visible = true;
        }

        /// <summary>
        /// Is it okay to parse?
        /// </summary>
        private bool IsParseAvailable()
        {
            if (address.Text == instructionText ||
                    StringUtility.IsArabic(address.Text.Trim()))
            {
                this.Invoke(new Action(ShowInvalidAddressMessage));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load address information the address recognition api returned
        /// </summary>
        private void LoadRecognizedAddress(RecognizedAddress address, string fieldPrefixing)
        {
            AddressEntity person = new AddressEntity(Order, fieldPrefixing);

            person.City = address.Address.CityLocality;
            person.StateProvCode = GeographyLookup.NormalizeRegion(address.Address.StateProvince);
            person.PostalCode = address.Address.PostalCode;
            person.Street1 = address.Address.AddressLine1;
            person.Street2 = address.Address.AddressLine2;
            person.UnparsedName = address.Address.Name;
            person.Phone = ExtractPhone(this.address.Text);

            // set country
            if (!string.IsNullOrEmpty(address.Address.CountryCode))
            {
                person.CountryCode = address.Address.CountryCode;
            }

            // set phone
            if (!string.IsNullOrEmpty(address.Address.Phone))
            {
                person.Phone = address.Address.Phone;
            }

            // update the control fields depending on prefix type
            if (fieldPrefixing == BindingPrefix.Ship)
            {
                shipAddress.Store = SelectedStore;
                shipAddress.Bind(person);
            }
            else if (fieldPrefixing == BindingPrefix.Bill)
            {
                billAddress.Store = SelectedStore;
                billAddress.Bind(person);
            }
        }

        /// <summary>
        /// Check to see if the parsed address returned all the required fields
        /// </summary>
        private bool HasMinimumRequiredAddressFields(RecognizedAddress address)
        {
            bool allFieldsPresent = !string.IsNullOrEmpty(address.Address.CityLocality) &&
                    !string.IsNullOrEmpty(address.Address.StateProvince) &&
                    !string.IsNullOrEmpty(GeographyLookup.NormalizeRegion(address.Address.StateProvince)) &&
                    !string.IsNullOrEmpty(address.Address.PostalCode) &&
                    !string.IsNullOrEmpty(address.Address.AddressLine1);

            return allFieldsPresent;
        }

        /// <summary>
        /// Use regex to extract the phone number
        /// </summary>
        public static string ExtractPhone(string phoneNumber)
        {
            Regex regexObj = new Regex(@"[^\d]");

            Match matchResults = regexObj.Match(phoneNumber);

            if (matchResults.Success)
            {
                return matchResults.Value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The option to copy the shipping address to billing has changed
        /// </summary>
        private void UseCustomerAddress_CheckedChanged(object sender, EventArgs e)
        {
            billAddress.DisplayMode = useCustomerAddress.Checked ? AddressDisplayMode.ReadOnly : AddressDisplayMode.Normal;

            if (useCustomerAddress.Checked)
            {
                UpdateBind();
                billAddress.CopyFrom(shipAddress);
                return;
            }

            // use manual address
            billAddress.Unbind();
        }

        /// <summary>
        /// Find an existing customer
        /// </summary>
        private void OnFindCustomer(object sender, EventArgs e)
        {
            using (FilterTargetDialog dlg = new FilterTargetDialog(FilterTarget.Customers))
            {
                dlg.FormClosing += (s, a) =>
                {
                    if (dlg.DialogResult == DialogResult.OK && dlg.ResultGrid.SelectedCount != 1)
                    {
                        MessageHelper.ShowInformation(this, "You must select one customer.");
                        a.Cancel = true;
                    }
                };

                if (dlg.ShowDialog(this) == DialogResult.OK && dlg.ResultGrid.SelectedCount == 1)
                {
                    // Assign the customer's information
                    LoadCustomer(dlg.ResultGrid.SelectedKeys.First());

                    if (billAddress.IsLinked)
                    {
                        UseCustomerAddress_CheckedChanged(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Set the customer for the order
        /// </summary>
        private bool LoadCustomer(long? customerID)
        {
            CustomerEntity customer = null;

            if (customerID.HasValue)
            {
                customer = (CustomerEntity) OrderLoader.GetEntity(customerID.Value);
            }

            if (customer != null)
            {
                Order.CustomerID = customer.CustomerID;

                if (useCustomerAddress.Checked)
                {
                    AddressEntity.CopyEntityFields(customer, Order, BindingPrefix.Bill);
                }

                AddressEntity.CopyEntityFields(customer, Order, BindingPrefix.Ship);
            }
            // cleanup
            else
            {
                OrderEntity tempOrder = new OrderEntity()
                {
                    ShipCountryCode = string.Empty,
                    BillCountryCode = string.Empty,
                };

                tempOrder.InitializeNullsToDefault();

                if (useCustomerAddress.Checked)
                {
                    AddressEntity.CopyEntityFields(tempOrder, Order, BindingPrefix.Bill);
                }

                AddressEntity.CopyEntityFields(tempOrder, Order, BindingPrefix.Ship);
            }

            RefreshEditors();

            return (customer != null);
        }

        /// <summary>
        /// Create a new manual order
        /// </summary>
        private void OnCreateNewManualOrder(object sender, EventArgs e)
        {
            StoreRateResolver utility = StoreShipSettingsLookup.GetStoreType(SelectedStore);

            try
            {
                utility.AssignOrderNumber(Order);

                string prefix = utility.Store.ManualOrderPrefix;
                long orderNumber = Order.OrderNumber;
                string postfix = utility.Store.ManualOrderPostfix;

                SetOrderNumberParts(prefix, orderNumber.ToString(), postfix);

                UpdateShipBind();

                if (billAddress.IsLinked)
                {
                    UseCustomerAddress_CheckedChanged(sender, e);
                }
                else
                {
                    UpdateBind();
                }
            }
            catch (NotSupportedException ex)
            {
                MessageHelper.ShowError(this, "RenvaTia could not open the address form: " + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.billingLabel = new Label();
            this.address = new TextBox();
            this.parseLink = new LinkLabel();
            this.shippingLabel = new Label();
            this.storeType = new ComboBox();
            this.storeLabel = new Label();
            this.numberLabel = new Label();
            this.prefixLabel = new Label();
            this.orderNumberPrefix = new TextBox();
            this.orderNumberPostfix = new TextBox();
            this.postfixLabel = new Label();
            this.manualOrder = new TextBox();
            this.manualOrderLabel = new Label();
            this.spinnerImage = new PictureBox();
            this.useCustomerAddress = new CheckBox();
            this.findCustomer = new Label();
            this.errorImage = new PictureBox();
            this.orderNumber = new NumberTextBox();
            this.shipAddress = new AddressEditor();
            this.billAddress = new AddressEditor();
            ((ISupportInitialize) this.spinnerImage).BeginInit();
            ((ISupportInitialize) this.errorImage).BeginInit();
            this.SuspendLayout();
            this.billingLabel.AutoSize = true;
            this.billingLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.billingLabel.Location = new Point(284, 170);
            this.billingLabel.Margin = new Padding(0, 0, 3, 0);
            this.billingLabel.Name = "billingLabel";
            this.billingLabel.Size = new Size(40, 13);
            this.billingLabel.TabIndex = 28;
            this.billingLabel.Text = "";
            this.address.Location = new Point(3, 72);
            this.address.Multiline = true;
            this.address.Name = "address";
            this.address.ScrollBars = ScrollBars.Vertical;
            this.address.Size = new Size(564, 90);
            this.address.TabIndex = 1;
            this.parseLink.AutoSize = true;
            this.parseLink.BackColor = SystemColors.Window;
            this.parseLink.Image = Resources.arrow_right_blue;
            this.parseLink.ImageAlign = ContentAlignment.MiddleLeft;
            this.parseLink.LinkBehavior = LinkBehavior.HoverUnderline;
            this.parseLink.LinkColor = SystemColors.MenuHighlight;
            this.parseLink.Location = new Point(243, 58);
            this.parseLink.Name = "parseLink";
            this.parseLink.Size = new Size(93, 13);
            this.parseLink.TabIndex = 30;
            this.parseLink.TabStop = true;
            this.parseLink.Text = "";
            this.parseLink.TextAlign = ContentAlignment.MiddleRight;
            this.parseLink.Visible = false;
            this.parseLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnParseLinkClicked);
            this.shippingLabel.AutoSize = true;
            this.shippingLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.shippingLabel.Location = new Point(3, 170);
            this.shippingLabel.Margin = new Padding(0);
            this.shippingLabel.Name = "shippingLabel";
            this.shippingLabel.Size = new Size(48, 13);
            this.shippingLabel.TabIndex = 27;
            this.shippingLabel.Text = "";
            this.storeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.storeType.FormattingEnabled = true;
            this.storeType.Location = new Point(51, 6);
            this.storeType.Name = "storeType";
            this.storeType.Size = new Size(190, 21);
            this.storeType.TabIndex = 34;
            this.storeType.SelectedIndexChanged += new EventHandler(this.OnCreateNewManualOrder);
            this.storeLabel.AutoSize = true;
            this.storeLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.storeLabel.Location = new Point(8, 8);
            this.storeLabel.Name = "storeLabel";
            this.storeLabel.Size = new Size(38, 13);
            this.storeLabel.TabIndex = 33;
            this.storeLabel.Text = "";
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new Point(440, 54);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new Size(44, 13);
            this.numberLabel.TabIndex = 40;
            this.numberLabel.Text = "";
            this.prefixLabel.AutoSize = true;
            this.prefixLabel.Location = new Point(364, 54);
            this.prefixLabel.Name = "prefixLabel";
            this.prefixLabel.Size = new Size(35, 13);
            this.prefixLabel.TabIndex = 38;
            this.prefixLabel.Text = "";
            this.orderNumberPrefix.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.orderNumberPrefix.Location = new Point(356, 32);
            this.orderNumberPrefix.MaxLength = 15;
            this.orderNumberPrefix.Name = "orderNumberPrefix";
            this.orderNumberPrefix.Size = new Size(46, 21);
            this.orderNumberPrefix.TabIndex = 35;
            this.orderNumberPrefix.TextChanged += new EventHandler(this.OnOrderNumberPartChanged);
            this.orderNumberPostfix.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.orderNumberPostfix.Location = new Point(516, 32);
            this.orderNumberPostfix.MaxLength = 15;
            this.orderNumberPostfix.Name = "orderNumberPostfix";
            this.orderNumberPostfix.Size = new Size(46, 21);
            this.orderNumberPostfix.TabIndex = 37;
            this.orderNumberPostfix.TextChanged += new EventHandler(this.OnOrderNumberPartChanged);
            this.postfixLabel.AutoSize = true;
            this.postfixLabel.Location = new Point(522, 54);
            this.postfixLabel.Name = "postfixLabel";
            this.postfixLabel.Size = new Size(40, 13);
            this.postfixLabel.TabIndex = 39;
            this.postfixLabel.Text = "";
            this.manualOrder.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.manualOrder.Location = new Point(356, 6);
            this.manualOrder.Name = "manualOrder";
            this.manualOrder.ReadOnly = true;
            this.manualOrder.Size = new Size(206, 21);
            this.manualOrder.TabIndex = 35;
            this.manualOrder.TabStop = false;
            this.manualOrder.Text = "";
            this.manualOrder.TextAlign = HorizontalAlignment.Right;
            this.manualOrderLabel.AutoSize = true;
            this.manualOrderLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.manualOrderLabel.Location = new Point(266, 8);
            this.manualOrderLabel.Name = "manualOrderLabel";
            this.manualOrderLabel.Size = new Size(86, 13);
            this.manualOrderLabel.TabIndex = 43;
            this.manualOrderLabel.Text = "";
            this.spinnerImage.BackColor = SystemColors.Window;
            this.spinnerImage.Image = Resources.circle_ball_blue;
            this.spinnerImage.Location = new Point(524, 139);
            this.spinnerImage.Name = "spinnerImage";
            this.spinnerImage.Size = new Size(19, 20);
            this.spinnerImage.TabIndex = 44;
            this.spinnerImage.TabStop = false;
            this.spinnerImage.Visible = false;
            this.useCustomerAddress.AutoSize = true;
            this.useCustomerAddress.Checked = true;
            this.useCustomerAddress.CheckState = CheckState.Checked;
            this.useCustomerAddress.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.useCustomerAddress.Location = new Point(336, 169);
            this.useCustomerAddress.Name = "useCustomerAddress";
            this.useCustomerAddress.Size = new Size(128, 17);
            this.useCustomerAddress.TabIndex = 45;
            this.useCustomerAddress.Text = "";
            this.useCustomerAddress.UseVisualStyleBackColor = true;
            this.useCustomerAddress.CheckedChanged += new EventHandler(this.UseCustomerAddress_CheckedChanged);
            this.findCustomer.AutoSize = true;
            this.findCustomer.Cursor = Cursors.Hand;
            this.findCustomer.Font = new Font("", 8.25F, FontStyle.Underline, GraphicsUnit.Point, (byte) 0);
            this.findCustomer.ForeColor = Color.Blue;
            this.findCustomer.Image = Resources.customer_view16;
            this.findCustomer.ImageAlign = ContentAlignment.MiddleLeft;
            this.findCustomer.Location = new Point(50, 170);
            this.findCustomer.Name = "findCustomer";
            this.findCustomer.Size = new Size(113, 13);
            this.findCustomer.TabIndex = 2;
            this.findCustomer.Text = "";
            this.findCustomer.TextAlign = ContentAlignment.MiddleRight;
            this.findCustomer.Click += new EventHandler(this.OnFindCustomer);
            this.errorImage.BackColor = SystemColors.Window;
            this.errorImage.Image = Resources.error16;
            this.errorImage.Location = new Point(528, 76);
            this.errorImage.Name = "errorImage";
            this.errorImage.Size = new Size(19, 20);
            this.errorImage.TabIndex = 47;
            this.errorImage.TabStop = false;
            this.errorImage.Visible = false;
            this.orderNumber.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.orderNumber.Location = new Point(406, 32);
            this.orderNumber.Name = "orderNumber";
            this.orderNumber.Size = new Size(106, 21);
            this.orderNumber.TabIndex = 36;
            this.orderNumber.TextAlign = HorizontalAlignment.Right;
            this.orderNumber.TextChanged += new EventHandler(this.OnOrderNumberPartChanged);
            this.shipAddress.AccountSource = null;
            this.shipAddress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.shipAddress.AddressFieldsEnabled = false;
            this.shipAddress.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.shipAddress.Title = "";
            this.shipAddress.Location = new Point(0, 185);
            this.shipAddress.Name = "shipAddress";
            this.shipAddress.Store = null;
            this.shipAddress.Size = new Size(285, 362);
            this.shipAddress.TabIndex = 3;
            this.shipAddress.ValidatedAddress = null;
            this.billAddress.AccountSource = null;
            this.billAddress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.billAddress.AddressFieldsEnabled = false;
            this.billAddress.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.billAddress.Title = "";
            this.billAddress.Location = new Point(283, 185);
            this.billAddress.Name = "billAddress";
            this.billAddress.Store = null;
            this.billAddress.Size = new Size(285, 362);
            this.billAddress.TabIndex = 4;
            this.billAddress.ValidatedAddress = null;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.errorImage);
            this.Controls.Add(this.findCustomer);
            this.Controls.Add(this.useCustomerAddress);
            this.Controls.Add(this.spinnerImage);
            this.Controls.Add(this.manualOrderLabel);
            this.Controls.Add(this.manualOrder);
            this.Controls.Add(this.numberLabel);
            this.Controls.Add(this.orderNumber);
            this.Controls.Add(this.prefixLabel);
            this.Controls.Add(this.orderNumberPrefix);
            this.Controls.Add(this.orderNumberPostfix);
            this.Controls.Add(this.postfixLabel);
            this.Controls.Add(this.storeType);
            this.Controls.Add(this.storeLabel);
            this.Controls.Add(this.parseLink);
            this.Controls.Add(this.shipAddress);
            this.Controls.Add(this.billAddress);
            this.Controls.Add(this.billingLabel);
            this.Controls.Add(this.address);
            this.Controls.Add(this.shippingLabel);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.Name = "AddressEntryControl";
            this.Size = new Size(570, 551);
            this.Load += new EventHandler(this.OnLoad);
            ((ISupportInitialize) this.spinnerImage).EndInit();
            ((ISupportInitialize) this.errorImage).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows error message
        /// </summary>
        private void ShowInvalidAddressMessage()
        {
            MessageHelper.ShowError(this, invalidAddressText);
        }
    }
}
