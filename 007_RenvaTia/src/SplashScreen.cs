/*
 * Shows a borderless splash window on its own background thread with its own message loop, and
 * lets other threads update its status line and close it. ShowDisplay starts that thread and
 * blocks until OnShown signals the shared ManualResetEvent. After that, each assembly load in the
 * domain posts the assembly's name to the status label through StatusMessage. Cross-thread work on
 * the static instance goes through shutdownSyncLock and BeginInvoke, so callers never wait on the
 * splash thread. CloseDisplay clears instance before posting Close, which is what lets
 * OnFormClosing allow that close while cancelling any other close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using System.Threading;
using RenvaTia.Properties;
using ComponentFactory.Krypton.Toolkit;

namespace RenvaTia
{
    /// <summary>
    /// Splash window that shows the version and the assemblies as they are loaded
    /// </summary>
    internal class SplashScreen : Form
    {
        // The instance
        static SplashScreen instance;
        // Static event to prevent shutdown race condition
        static ManualResetEvent shown = new ManualResetEvent(false);

        /// <summary>
        /// Guards instance across CloseDisplay, StatusMessage and OnFormClosing, which run on
        /// different threads.
        /// </summary>
        private static object shutdownSyncLock = new object();

        private IContainer components = null;
        private Label label3;
        private Label label1;
        private Label label2;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge4;

        /// <summary>
        /// Ctor
        /// </summary>
        public SplashScreen()
        {
            InitializeComponent();

            // At the designed size of 508 by 257, this region covers x 1 to 506 and y 1 to 255, so
            // the one-pixel docked edges at x 0, x 507, y 0 and y 256 fall outside it.
            Region = new Region(new Rectangle(1, 1, Width - 2, Height - 2));

            // On one fixed calendar day only, this swaps the background image and turns both text
            // labels white.
            if (DateTime.Today == new DateTime(2014, 4, 1))
            {
                BackgroundImage = Resources.happy_aprils_fools;

                label2.ForeColor = Color.White;
                label1.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Show Display
        /// </summary>
        public static void ShowDisplay()
        {
            // Only one splash may exist at a time, so a second call while one is set throws.
            if (instance != null)
            {
                throw new InvalidOperationException(StringDecoder.Decode("ᒪᓗᒉᓒᓗᓜᓝᓊᓗᓌᓎᒉᓘᓏᒉᓝᓑᓎᒉᓜᓙᓕᓊᓜᓑᒉᓜᓌᓛᓎᓎᓗᒉᓑᓊᓜᒉᓊᓕᓛᓎᓊᓍᓢᒉᓋᓎᓎᓗᒉᓌᓛᓎᓊᓝᓎᓍᒗ"));
            }

            // Application.Run gives the form its own message loop, so it keeps painting while the
            // calling thread carries on.
            Thread thread = new Thread(ThreadStartWrapper.Wrap((ThreadStart)delegate
            {
                // Create and show the instance
                instance = new SplashScreen();
                Application.Run(instance);
            }));

            thread.Name = StringDecoder.Decode("ᒼᓙᓕᓊᓜᓑ");
            // As a background thread, it does not keep the process alive on its own.
            thread.IsBackground = true;
            thread.Start();

            // Wait until its shown, so the caller does not go on while this hasn't even been displayed yet.
            shown.WaitOne();
        }

        /// <summary>
        /// Close the display
        /// </summary>
        public static void CloseDisplay()
        {
            SplashScreen oldInstance = null;

            // Clearing instance inside the lock before posting Close is what makes OnFormClosing
            // let this close through. A call when no splash is set does nothing.
            lock (shutdownSyncLock)
            {
                if (instance != null)
                {
                    oldInstance = instance;
                    instance = null;

                    // BeginInvoke queues Close on the splash thread without waiting for it.
                    oldInstance.BeginInvoke(new MethodInvoker(oldInstance.Close));
                }
            }
        }

        /// <summary>
        /// Form has fully loaded, so now we can listen for assembly load events
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Assembly loads are reported only from this point on.
            AppDomain.CurrentDomain.AssemblyLoad += OnAssemblyLoaded;

            // This releases the WaitOne in ShowDisplay.
            shown.Set();
        }

        /// <summary>
        /// Window has loaded, so setup the version number
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            label2.Text = String.Format(StringDecoder.Decode("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓤᒙᓦ"), Assembly.GetExecutingAssembly().GetName().Version);
        }

        /// <summary>
        /// Make sure we cannot be closed by the user while displayed
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            lock (shutdownSyncLock)
            {
                if (instance != null)
                {
                    // While instance is still set, any close that does not come through
                    // CloseDisplay is cancelled.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Form is closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Unsubscribing stops later loads from posting to a closed form.
            AppDomain.CurrentDomain.AssemblyLoad -= OnAssemblyLoaded;
            shown = null;
        }

        /// <summary>
        /// Gets the message text that is currently being shown.
        /// </summary>
        public static string StatusMessage
        {
            get
            {
                lock (shutdownSyncLock)
                {
                    // With no splash set, this returns an empty string.
                    return instance == null ? String.Empty : instance.label1.Text;
                }
            }
            set
            {
                lock (shutdownSyncLock)
                {
                    if (instance != null)
                    {
                        // BeginInvoke does not block inside the lock, and the update is queued
                        // ahead of any Close that CloseDisplay posts afterwards.
                        SplashScreen target = instance;
                        // The captured target stays valid even if CloseDisplay nulls instance
                        // before the delegate runs.
                        target.BeginInvoke(new MethodInvoker(
                            delegate
                            {
                                target.label1.Text = value;
                            }));
                    }
                }
            }
        }

        /// <summary>
        /// Called whenever an assembly is loaded
        /// </summary>
        private void OnAssemblyLoaded(object sender, AssemblyLoadEventArgs e)
        {
            // This runs on whichever thread loaded the assembly, so it goes through the
            // StatusMessage setter instead of touching label1 directly.
            StatusMessage = String.Format(StringDecoder.Decode("ᒵᓘᓊᓍᓒᓗᓐᒉᓤᒙᓦᒗᓍᓕᓕᒗᒗᒗ"), e.LoadedAssembly.GetName().Name);
        }

        #region Dispose and InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashScreen));
            this.label3 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.kryptonBorderEdge2 = new KryptonBorderEdge();
            this.kryptonBorderEdge3 = new KryptonBorderEdge();
            this.kryptonBorderEdge4 = new KryptonBorderEdge();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.DarkGray;
            this.label3.Location = new Point(464, 349);
            this.label3.Name = StringDecoder.Decode("ᓠᓎᓋᓜᓒᓝᓎ");
            this.label3.Size = new Size(116, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = StringDecoder.Decode("ᓠᓠᓠᒗᓒᓗᓝᓎᓛᓊᓙᓙᓝᓒᓟᓎᒗᓌᓘᓖ");
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Gray;
            this.label1.Location = new Point(236, 233);
            this.label1.Name = StringDecoder.Decode("ᓜᓝᓊᓝᓞᓜ");
            this.label1.Size = new Size(258, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = StringDecoder.Decode("ᒵᓘᓊᓍᓒᓗᓐᒉᒲᓗᓝᓎᓛᓊᓙᓙᓝᓒᓟᓎᒗᒯᓛᓊᓖᓎᓠᓘᓛᓔᒗᓍᓕᓕ");
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(12, 233);
            this.label2.Name = StringDecoder.Decode("ᓕᓊᓋᓎᓕᒻᓎᓕᓎᓊᓜᓎᒲᓗᓏᓘ");
            this.label2.Size = new Size(111, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = StringDecoder.Decode("ᒸᓙᓝᓒᓘᓗᓊᓕᒉᒻᓎᓕᓎᓊᓜᓎᒉᒲᓗᓏᓘ");
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.BorderStyle = (PaletteBorderStyle)39;
            this.kryptonBorderEdge1.Dock = DockStyle.Top;
            this.kryptonBorderEdge1.Location = new Point(0, 0);
            this.kryptonBorderEdge1.Name = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎ");
            this.kryptonBorderEdge1.Size = new Size(508, 1);
            this.kryptonBorderEdge1.TabIndex = 51;
            this.kryptonBorderEdge1.Text = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.BorderStyle = (PaletteBorderStyle)39;
            this.kryptonBorderEdge2.Dock = DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new Point(0, 256);
            this.kryptonBorderEdge2.Name = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
            this.kryptonBorderEdge2.Size = new Size(508, 1);
            this.kryptonBorderEdge2.TabIndex = 52;
            this.kryptonBorderEdge2.Text = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.AutoSize = false;
            this.kryptonBorderEdge3.BorderStyle = (PaletteBorderStyle)39;
            this.kryptonBorderEdge3.Dock = DockStyle.Left;
            this.kryptonBorderEdge3.Location = new Point(0, 1);
            this.kryptonBorderEdge3.Name = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒛ");
            this.kryptonBorderEdge3.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new Size(1, 255);
            this.kryptonBorderEdge3.TabIndex = 53;
            this.kryptonBorderEdge3.Text = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.AutoSize = false;
            this.kryptonBorderEdge4.BorderStyle = (PaletteBorderStyle)39;
            this.kryptonBorderEdge4.Dock = DockStyle.Right;
            this.kryptonBorderEdge4.Location = new Point(507, 1);
            this.kryptonBorderEdge4.Name = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒜ");
            this.kryptonBorderEdge4.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new Size(1, 255);
            this.kryptonBorderEdge4.TabIndex = 54;
            this.kryptonBorderEdge4.Text = StringDecoder.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LimeGreen;
            this.BackgroundImage = ((Image)(resources.GetObject(StringDecoder.Decode("ᒍᓝᓑᓒᓜᒗᒫᓊᓌᓔᓐᓛᓘᓞᓗᓍᒲᓖᓊᓐᓎ"))));
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(508, 257);
            this.Controls.Add(this.kryptonBorderEdge4);
            this.Controls.Add(this.kryptonBorderEdge3);
            this.Controls.Add(this.kryptonBorderEdge2);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.Font = new Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject(StringDecoder.Decode("ᒍᓝᓑᓒᓜᒗᒲᓌᓘᓗ"))));
            this.Name = StringDecoder.Decode("ᒼᓙᓕᓊᓜᓑᒼᓌᓛᓎᓎᓗ");
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringDecoder.Decode("ᒼᓑᓒᓙᓀᓘᓛᓔᓜ");
            this.TransparencyKey = Color.LimeGreen;
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
