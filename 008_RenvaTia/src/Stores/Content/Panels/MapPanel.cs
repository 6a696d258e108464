using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Core.Messaging;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model;
using RenvaTia.Filters;
using RenvaTia.Messaging.Messages;
using RenvaTia.Messaging.Messages.Panels;
using TD.SandDock;
using TaskExtensions = RenvaTia.Core.Common.Threading.TaskExtensions;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Dockable window that allows a selected shipping address to be mapped
    /// </summary>
    public partial class MapPanel : UserControl, IFilterProvider
    {
        readonly static FilterTarget[] supportedFilterTargets = new[] { FilterTarget.Orders, FilterTarget.Customers };

        IObserver<AddressEntity> observer;

        readonly LruCache<string, MapCacheEntry> mapCache = new LruCache<string, MapCacheEntry>(100);
        bool windowGotFocus;
        private readonly ILog log;
        MapPanelType panelType;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox;
        private Label noAddressLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public MapPanel()
        {
            log = LogManager.GetLogger(GetType());

            InitializeComponent();

            Load += OnLoad;

            // Refresh when this panel has been docked
            MessageBus2.GetMessageStream().OfType<PanelDockedMessage>()
                .Where(x => IsDockControlVisible(x.GetDockControl()))
                .Where(x => !windowGotFocus)
                .Do(x => windowGotFocus = true)
                .Subscribe(x => RefreshMap(pictureBox.Tag as AddressEntity));

            // Reset the focus state when this panel is being docked
            MessageBus2.GetMessageStream().OfType<PanelDockMessage>()
                .Where(x => IsDockControlVisible(x.GetDockControl()))
                .Subscribe(x => windowGotFocus = false);

            GotFocus += OnGotFocus;
            LostFocus += OnLostFocus;
        }

        /// <summary>
        /// Called when [lost focus].
        /// </summary>
        void OnLostFocus(object sender, EventArgs e) =>
            windowGotFocus = false;

        /// <summary>
        /// Handles the GotFocus event of the dock control.
        /// </summary>
        void OnGotFocus(object sender, EventArgs e)
        {
            noAddressLabel.Text = "No address selected.";
            windowGotFocus = true;

            RefreshMap(pictureBox.Tag as AddressEntity);
        }

        /// <summary>
        /// Determines which panel type this is
        /// </summary>
        public MapPanelType PanelType
        {
            get => panelType;
            set => panelType = value;
        }

        /// <summary>
        /// Reset the panel
        /// </summary>
        public void Reset()
        {
        }

        /// <summary>
        /// Release the panel
        /// </summary>
        public void Release()
        {
        }

        /// <summary>
        /// Indicates if the panel has changes
        /// </summary>
        public bool HasChanges =>
            false;

        /// <summary>
        /// Creates the content of the panel
        /// </summary>
        public Task LoadForGridAsync(GridSelection selection) =>
            Task.FromResult(true);

        /// <summary>
        /// Calculates the new size for the image while keeping it within the correct ratio for use on the map panel
        /// </summary>
        public static Size GetScaledSize(Size currentSize)
        {
            if (currentSize.Width <= 640 && currentSize.Height <= 640)
            {
                return currentSize;
            }

            Size newSize = new Size(640, 640);

            if (currentSize.Width > currentSize.Height)
            {
                newSize.Height = (int) (640d * ((double) currentSize.Height / (double) currentSize.Width));
            }
            else
            {
                newSize.Width = (int) (640d * ((double) currentSize.Width / (double) currentSize.Height));
            }

            return newSize;
        }

        /// <summary>
        /// Unload the panel
        /// </summary>
        public void Unload()
        {
        }

        /// <summary>
        /// Retrieves the entity type for the given panel type
        /// </summary>
        public EntityType EntityType
        {
            get { return EntityType.AddressEntity; }
        }

        /// <summary>
        /// The filter targets this content supports
        /// </summary>
        public FilterTarget[] FilterTargets
        {
            get { return MapPanel.supportedFilterTargets; }
        }

        /// <summary>
        /// Save the panel
        /// </summary>
        public Task SaveAsync() => TaskExtensions.CompletedFalseTask;

        /// <summary>
        /// Load the panel
        /// </summary>
        public Task LoadAsync() => TaskExtensions.CompletedFalseTask;

        private void OnLoad(object sender, EventArgs e)
        {
            SubscribeToLayoutChanged();

            SubscribeToShipmentSelectionChanged();
            SubscribeToObserver();
        }

        /// <summary>
        /// Subscribes to layout changed.
        /// </summary>
        private void SubscribeToLayoutChanged()
        {
            log.Info("Subscribing to message: LayoutMessage");
            MessageBus2.GetMessageStream().OfType<OrderSelectionMessage>()
                .Subscribe(ClearPanel);
            log.Info("Subscribed to message: LayoutMessage");
        }

        /// <summary>
        /// Clears the panel
        /// </summary>
        private void ClearPanel(OrderSelectionMessage message)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(pictureBox, nameof(pictureBox));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(noAddressLabel, nameof(noAddressLabel));

            pictureBox.Tag = null;
            pictureBox.Visible = false;

            noAddressLabel.Text = string.Empty;
        }

        /// <summary>
        /// Subscribes to changes in the selected shipment
        /// </summary>
        private void SubscribeToShipmentSelectionChanged()
        {
            MessageBus2.GetMessageStream().OfType<ShipmentSelectionMessage>()
                .Where(x => CollectionCopier.CompareCountTo(x.GetShipments, 1) == SizeComparison.Equal)
                .Select(x => x.GetShipments.Single())
                .OfType<ShipmentProcessedMessage>()
                .Where(x => x.GetShipment().Order != null)
                .Select(x => new AddressEntity(x.GetShipment().Order, "Ship").Clone())
                .Subscribe(RefreshMap);
        }

        /// <summary>
        /// Subscribes to addresses pushed to the observer
        /// </summary>
        private void SubscribeToObserver()
        {
            // Whenever something changes to cause a refresh to need to happen
            Observable.Create<AddressEntity>(observer => SetObserver(observer))
                // Where there is an address
                .Where(x => x != null)
                // Create a composite consisting of the address and the size so that map sizes are
                // invalidated when the address size changes
                .Select(x => new { Address = x, Size = Size })
                // Wait 200 ms before doing the query to check for mulit-selection (i.e don't
                // march over the grid to get the map on the panel).
                .Throttle(TimeSpan.FromMilliseconds(200))
                .SelectMany(x => Observable.FromAsync(() => GetMap(x.Address, x.Size)))
                // Avoid deadlock - aka able to do async/await, while still having it run on the
                // main thread.
                .ObserveOn(MessageBus2.GetMessageStream().GetObservationScheduler().WindowsFormsEventLoop())
                .Subscribe(DisplayResult);
        }

        /// <summary>
        /// Sizes the image and sets the cursor.
        /// </summary>
        private void ResizeImg(object sender, EventArgs e)
        {
            pictureBox.Size = new Size(Size.Width, Size.Height);
            pictureBox.Location = new Point(0, 0);

            RefreshMap(pictureBox.Tag as AddressEntity);
        }

        /// <summary>
        /// Open the address with Google Maps in a browser
        /// </summary>
        private void viewMap(object sender, EventArgs e)
        {
            if (!(sender is PictureBox pictureBox))
            {
                return;
            }

            AddressEntity address = pictureBox.Tag as AddressEntity;
            if (address == null)
            {
                return;
            }

            Process.Start(string.Format("http://maps.google.com/?q={0}+{1}+{2}+{3}+{4}",
                EscapeForUrl(address.Street1), EscapeForUrl(address.Street2), EscapeForUrl(address.City),
                EscapeForUrl(address.StateProvCode), EscapeForUrl(address.PostalCode)));
        }

        /// <summary>
        /// Escape a value for use in a url
        /// </summary>
        static string EscapeForUrl(string value) =>
            Uri.EscapeDataString(value ?? string.Empty);

        /// <summary>
        /// Find the parent dock page
        /// </summary>
        DockControl FindParentDock(Control control)
        {
            Control parent = control.Parent;
            if (parent == null)
            {
                return null;
            }

            return parent as DockControl ?? FindParentDock(parent);
        }

        private IDisposable SetObserver(IObserver<AddressEntity> observer)
        {
            this.observer = observer;

            return Disposable.Create(() => this.observer = null);
        }

        /// <summary>
        /// Displays the map provided
        /// </summary>
        private void DisplayResult(MapCacheEntry mapImageAndResult)
        {
            pictureBox.Tag = mapImageAndResult.GetAddress();

            if (mapImageAndResult.GetImage() != null)
            {
                pictureBox.Image = mapImageAndResult.GetImage();
                pictureBox.Visible = true;
                noAddressLabel.Text = string.Empty;
            }
            else
            {
                if (mapImageAndResult.IsError())
                {
                    pictureBox.Visible = false;
                    noAddressLabel.Text = "Google API Map limit exceeded.";
                }
                else
                {
                    pictureBox.Visible = false;
                    noAddressLabel.Text = "Unable to display address.";
                }
            }
        }

        /// <summary>
        /// Gets the map image and the corresponding result
        /// </summary>
        async Task<MapCacheEntry> GetMap(AddressEntity address, Size size)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(address, nameof(address));

            pictureBox.Tag = address;

            Size imageSize = GetScaledSize(size);

            string cacheKey = CreateCacheKey(address, imageSize);
            MapCacheEntry mapCacheEntry = mapCache.Retrieve(cacheKey);

            if (mapCacheEntry == null)
            {
                mapCacheEntry = await CacheMap(address, imageSize, cacheKey);
            }

            return mapCacheEntry;
        }

        /// <summary>
        /// Create a cache key from the address and image size
        /// </summary>
        static string CreateCacheKey(AddressEntity address, Size imageSize)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(address, nameof(address));

            string stringToHash = string.Join("|",
                address.Street1, address.Street2, address.City, imageSize.Width.ToString(), imageSize.Height.ToString());

            return TextFormatter.Hash(stringToHash, "MD5");
        }

        /// <summary>
        /// Requests the map image and caches it when it was retrieved successfully
        /// </summary>
        async Task<MapCacheEntry> CacheMap(AddressEntity address, Size imageSize, string cacheKey)
        {
            MapCacheEntry mapCacheEntry = CanRequestMap() ?
                await MakeRequest(address, imageSize) :
                new MapCacheEntry();

            if (!mapCacheEntry.IsError() && mapCacheEntry.GetImage() != null)
            {
                mapCache.Add(cacheKey, mapCacheEntry);
            }

            mapCacheEntry.SetAddress(address);
            return mapCacheEntry;
        }

        /// <summary>
        /// A map is requested only while the panel is in view (docked and shown, or focused)
        /// </summary>
        bool CanRequestMap() => windowGotFocus;

        /// <summary>
        /// Makes the request to the cartogrpher API for the map image
        /// </summary>
        async Task<MapCacheEntry> MakeRequest(AddressEntity address, Size imageSize)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(address, nameof(address));

            ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.Cartographer, PanelType.ToString());
            byte[] imageBytes = null;

            try
            {
                using (WebClient webClient = new WebClient())
                {
                    string uri = string.Format(GetPanelTypeString(),
                        address.Street1, address.Street2, address.City, imageSize.Width, imageSize.Height);

                    apiLogEntry.LogRequest(uri, "txt");

                    imageBytes = await webClient.DownloadDataTaskAsync(uri);
                }

                using (MemoryStream imageStream = new MemoryStream(imageBytes))
                {
                    Image image = Image.FromStream(imageStream);

                    apiLogEntry.LogResponse("valid image", "jpg");

                    MapCacheEntry mapCacheEntry = new MapCacheEntry();
                    mapCacheEntry.SetImage(image);
                    return mapCacheEntry;
                }
            }
            catch (Exception ex)
            {
                if (imageBytes != null)
                {
                    apiLogEntry.LogResponse(imageBytes, PanelType == MapPanelType.Satellite ? "png" : "jpg");
                }

                apiLogEntry.LogResponse(ex);
                log.Error(ex);

                MapCacheEntry mapCacheEntry = new MapCacheEntry();
                HttpWebResponse response = (ex as WebException)?.Response as HttpWebResponse;
                mapCacheEntry.SetError(response?.StatusCode == HttpStatusCode.Forbidden);
                return mapCacheEntry;
            }
        }

        /// <summary>
        /// Pushes the address to be mapped
        /// </summary>
        private void RefreshMap(AddressEntity address)
        {
            observer?.OnNext(address);
        }

        /// <summary>
        /// Checks to see if the given dock control is the one that hosts this panel
        /// </summary>
        bool IsDockControlVisible(DockControl message)
        {
            return message == FindParentDock(this);
        }

        /// <summary>
        /// Gets the type of window
        /// </summary>
        string GetPanelTypeString()
        {
            if (PanelType == MapPanelType.Satellite)
            {
                return "Shipping";
            }

            return "Billing";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.noAddressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(326, 174);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            this.pictureBox.Click += new System.EventHandler(this.viewMap);
            // 
            // noAddressLabel
            // 
            this.noAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noAddressLabel.Location = new System.Drawing.Point(4, 4);
            this.noAddressLabel.Name = "noAddressLabel";
            this.noAddressLabel.Size = new System.Drawing.Size(322, 170);
            this.noAddressLabel.TabIndex = 5;
            // 
            // MapPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.noAddressLabel);
            this.Name = "MapPanel";
            this.Size = new System.Drawing.Size(326, 174);
            this.SizeChanged += new System.EventHandler(this.ResizeImg);
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Wrapper for a map image and its corresponding attributes
        /// </summary>
        class MapCacheEntry
        {
            private Image image;
            private AddressEntity address;
            private bool error;

            /// <summary>
            /// Constructor
            /// </summary>
            public MapCacheEntry()
            {
                SetImage(null);
                SetError(false);
            }

            /// <summary>
            /// Image
            /// </summary>
            public Image GetImage()
            {
                return image;
            }

            /// <summary>
            /// Set the image
            /// </summary>
            public void SetImage(Image value)
            {
                image = value;
            }

            /// <summary>
            /// Address of the corresponding image
            /// </summary>
            public AddressEntity GetAddress()
            {
                return address;
            }

            /// <summary>
            /// Set the address of the corresponding image
            /// </summary>
            public void SetAddress(AddressEntity value)
            {
                address = value;
            }

            /// <summary>
            /// Determines if the rate limit has been exceeded
            /// </summary>
            public bool IsError()
            {
                return error;
            }

            /// <summary>
            /// Set whether the rate limit has been exceeded
            /// </summary>
            public void SetError(bool value)
            {
                error = value;
            }
        }
    }
}
