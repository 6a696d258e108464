using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Common.Threading;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Display a pretty splash screen provided state information.
    /// </summary>
    internal class SplashForm : Form
    {
        /// <summary>
        /// Backing field of singleton instance
        /// </summary>
        private static SplashForm instance;

        private IContainer components;
        private Label infoLabel;
        private Label statusLabel;
        private Label versionLabel;
        private KryptonBorderEdge borderTop;
        private KryptonBorderEdge borderBottom;
        private KryptonBorderEdge borderLeft;
        private KryptonBorderEdge borderRight;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();

            // Round the corners of the Splash Screen by forcing a region on a 1 pixel drop
            Region = new Region(new Rectangle(1, 1, Width - 2, Height - 2));
        }

        /// <summary>
        /// Show the splash screen on its own thread.
        /// </summary>
        public static new void Show()
        {
            if (instance != null)
            {
                throw new InvalidOperationException("Already Show Loads");
            }

            new Thread(CallbackWrapperFactory.WrapThreadStart(MainThread))
            {
                Name = "The 4K C Prize is a lie.",
                IsBackground = true
            }.Start();
        }

        /// <summary>
        /// Main thread.  Assumes start via synchronization points in Show
        /// </summary>
        private static void MainThread()
        {
            // Create the instance.  Will block until window completes (Application.Run)
            instance = new SplashForm();
            System.Windows.Forms.Application.Run(instance);
        }

        /// <summary>
        /// Fire off the load animation.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Listen so we can update the display as new assemblies are loaded.  When CurrentDomain_AssemblyLoad
            // gets called back, it will come in on a diff thread.  It will then call the Invoke on this object
            // to marshal GUI stuff to the GUI thread.
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
        }

        /// <summary>
        /// Close down the splash screen
        /// </summary>
        public static void RequestClose()
        {
            MarshalToGui(x => { instance = null; x.Close(); });
        }

        /// <summary>
        /// On load set the version label
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            versionLabel.Text = string.Format("v{0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        /// <summary>
        /// On form closing, if we are the singleton, cancel it because it needs to die while the EntryPoint is still running.
        /// </summary>
        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (instance != null)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Form has closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            AppDomain.CurrentDomain.AssemblyLoad -= CurrentDomain_AssemblyLoad;
        }

        /// <summary>
        /// An assembly has just been loaded into the appdomain.  Can be fired on any thread.
        /// </summary>
        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            SetStatusMessage(string.Format("Loading Components ({0})...", args.LoadedAssembly.GetName().Name));
        }

        /// <summary>
        /// Update the status being displayed.
        /// </summary>
        public static void SetStatusMessage(string status)
        {
            MarshalToGui(x => x.statusLabel.Text = status);
        }

        /// <summary>
        /// Invoke the given action on the GUI thread
        /// </summary>
        private static void MarshalToGui(Action<SplashForm> action)
        {
            // If we don't have a handle yet, we can't send any GUI stuff its way
            SplashForm current = instance;
            if (current != null && current.IsHandleCreated)
            {
                current.Invoke(action, new object[1] { current });
            }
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
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lay out the controls of the splash screen
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
            infoLabel = new Label();
            statusLabel = new Label();
            versionLabel = new Label();
            borderTop = new KryptonBorderEdge();
            borderBottom = new KryptonBorderEdge();
            borderLeft = new KryptonBorderEdge();
            borderRight = new KryptonBorderEdge();
            SuspendLayout();
            //
            // infoLabel
            //
            infoLabel.AutoSize = true;
            infoLabel.BackColor = Color.Transparent;
            infoLabel.ForeColor = Color.DarkGray;
            infoLabel.Location = new Point(464, 349);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(116, 13);
            infoLabel.TabIndex = 3;
            infoLabel.Text = "Info";
            //
            // statusLabel
            //
            statusLabel.BackColor = Color.Transparent;
            statusLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusLabel.ForeColor = Color.Gray;
            statusLabel.Location = new Point(236, 233);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new Size(258, 13);
            statusLabel.TabIndex = 0;
            statusLabel.Text = "Loading...";
            statusLabel.TextAlign = ContentAlignment.TopRight;
            //
            // versionLabel
            //
            versionLabel.AutoSize = true;
            versionLabel.BackColor = Color.Transparent;
            versionLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            versionLabel.ForeColor = Color.Gray;
            versionLabel.Location = new Point(12, 233);
            versionLabel.Name = "versionLabel";
            versionLabel.Size = new Size(111, 13);
            versionLabel.TabIndex = 5;
            versionLabel.Text = "v0.0.0.0";
            //
            // borderTop
            //
            borderTop.AutoSize = false;
            borderTop.BorderStyle = (PaletteBorderStyle)39;
            borderTop.Dock = DockStyle.Top;
            borderTop.Location = new Point(0, 0);
            borderTop.Name = "borderTop";
            borderTop.Size = new Size(508, 1);
            borderTop.TabIndex = 51;
            borderTop.Text = "borderTop";
            //
            // borderBottom
            //
            borderBottom.AutoSize = false;
            borderBottom.BorderStyle = (PaletteBorderStyle)39;
            borderBottom.Dock = DockStyle.Bottom;
            borderBottom.Location = new Point(0, 256);
            borderBottom.Name = "borderBottom";
            borderBottom.Size = new Size(508, 1);
            borderBottom.TabIndex = 52;
            borderBottom.Text = "borderBottom";
            //
            // borderLeft
            //
            borderLeft.AutoSize = false;
            borderLeft.BorderStyle = (PaletteBorderStyle)39;
            borderLeft.Dock = DockStyle.Left;
            borderLeft.Location = new Point(0, 1);
            borderLeft.Name = "borderLeft";
            borderLeft.Orientation = Orientation.Vertical;
            borderLeft.Size = new Size(1, 255);
            borderLeft.TabIndex = 53;
            borderLeft.Text = "borderLeft";
            //
            // borderRight
            //
            borderRight.AutoSize = false;
            borderRight.BorderStyle = (PaletteBorderStyle)39;
            borderRight.Dock = DockStyle.Right;
            borderRight.Location = new Point(507, 1);
            borderRight.Name = "borderRight";
            borderRight.Orientation = Orientation.Vertical;
            borderRight.Size = new Size(1, 255);
            borderRight.TabIndex = 54;
            borderRight.Text = "borderRight";
            //
            // SplashForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LimeGreen;
            BackgroundImage = (Image) resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(508, 257);
            Controls.Add(borderRight);
            Controls.Add(borderLeft);
            Controls.Add(borderBottom);
            Controls.Add(borderTop);
            Controls.Add(statusLabel);
            Controls.Add(versionLabel);
            Controls.Add(infoLabel);
            DoubleBuffered = true;
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon) resources.GetObject("$this.Icon");
            Name = "SplashForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RenvaTia";
            TransparencyKey = Color.LimeGreen;
            FormClosing += OnClosing;
            Load += OnLoad;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
