using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using log4net;
using Selteza.Shared.IO.Zip;
using System.Xml;
using System.Text.RegularExpressions;
using Divelements.SandRibbon;
using TD.SandDock;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Component for working with Appearance profiles for RenvaTia
    /// </summary>
    public class AppearanceLayoutManager : Component
    {
        /// <summary>
        /// Logger instance for writing messages
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(AppearanceLayoutManager));

        private RibbonManager ribbonManager;
        private SandDockManager sandDockManager;
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceLayoutManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceLayoutManager(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        /// <summary>
        /// The ribbon manager whose state is saved and loaded
        /// </summary>
        public RibbonManager RibbonManager
        {
            get { return ribbonManager; }
            set { ribbonManager = value; }
        }

        /// <summary>
        /// The dock manager whose layout is saved and loaded
        /// </summary>
        public SandDockManager DockManager
        {
            get { return sandDockManager; }
            set { sandDockManager = value; }
        }

        #region Exporting Applicaiton Appearance

        /// <summary>
        /// Get a serialized version of the current RenvaTia style
        /// </summary>
        public byte[] SaveToBytes()
        {
            string filename = Path.Combine(AppDataPaths.GetTempInstanceFolder(), Guid.NewGuid().ToString("N") + ".zip");

            SaveToFile(filename);

            return File.ReadAllBytes(filename);
        }

        /// <summary>
        /// Load the look profile from the given binary data
        /// </summary>
        public void LoadFromBytes(byte[] data)
        {
            string filename = Path.Combine(AppDataPaths.GetTempInstanceFolder(), Guid.NewGuid().ToString("N") + ".zip");

            File.WriteAllBytes(filename, data);
            LoadFromFile(filename);
        }

        /// <summary>
        /// Serialize the current look of the application to a file
        /// </summary>
        public void SaveToFile(String filename)
        {
            if (filename == null)
            {
                throw new ArgumentNullException("filename");
            }

            ZipArchive2 zip = new ZipArchive2();
            zip.Files.Add(new ZipItem(KeyFix(sandDockManager.GetLayout()), System.Text.Encoding.Unicode, "layout.xml"));
            zip.Files.Add(new ZipItem(ribbonManager.GetState(), System.Text.Encoding.Unicode, "profile.xml"));
            log.Debug("Ribbon state: " + ribbonManager.GetState());

            zip.Files.ForEach(x => x.LastModified = new DateTime(2001, 1, 1));

            try
            {
                zip.WriteTo(filename);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new AppearanceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Clean up the layout content before it is saved
        /// </summary>
        private string KeyFix(string content)
        {
            return Regex.Replace(content, ";KEY.*;KEY", "");
        }

        #endregion

        #region Applying Loaded Appearanece

        /// <summary>
        /// Load the look of RenvaTia from a RenvaTia look profile on disk
        /// </summary>
        public void LoadFromFile(String filename)
        {
            if (filename == null)
            {
                throw new ArgumentNullException("filename");
            }

            string folder = AppDataPaths.CreateTempFolder();

            string folderRoot = Path.GetFullPath(folder);
            if (!folderRoot.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                folderRoot += Path.DirectorySeparatorChar;
            }

            // Unpack
            try
            {
                using (ZipArchive zipReader = new ZipArchive(filename))
                {
                    foreach (ZipEntry entry in zipReader.Entries)
                    {
                        string fileName = Path.GetFullPath(Path.Combine(folder, entry.Name));

                        // Only extract entries that land inside the unpack folder
                        if (!fileName.StartsWith(folderRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            log.Warn("Skipping appearance profile entry outside of the unpack folder: " + entry.Name);
                            continue;
                        }

                        entry.Extract(fileName);
                    }
                }
            }
            catch (ICSharpCode.SharpZipLib.Zip.ZipException ex)
            {
                throw new AppearanceException("Error occured reading contents of the Look Profile.", ex);
            }

            try
            {
                ribbonManager.SetState(File.ReadAllText(Path.Combine(folder, "profile.xml"), System.Text.Encoding.Unicode));
                sandDockManager.SetLayout(File.ReadAllText(Path.Combine(folder, "layout.xml"), System.Text.Encoding.Unicode));
            }
            catch (FileNotFoundException ex)
            {
                throw new AppearanceException("The appearance profile is missing required elements.", ex);
            }
            catch (ArgumentException ex)
            {
                throw new AppearanceException("One or more appearance profile elements format were invalid.", ex);
            }
            catch (XmlException ex)  
            {
                throw new AppearanceException("One or more appearance profile elements were malformed.", ex);
            }
            catch (NullReferenceException ex)
            {
                log.Error("Mi fallo tambien reset", ex);
                throw new AppearanceException("unable to reset appearance", ex);
            }
        }

        /// <summary>
        /// Load the default RenvaTia appearance.
        /// </summary>
        public void LoadDefaultAppearance()
        {
            LoadFromBytes(ReadEmbeddedDefault());
        }

        /// <summary>
        /// Load the default RenvaTia appearance from embedded file
        /// </summary>
        public static byte[] ReadEmbeddedDefault()
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("RenvaTia.ApplicationCore.Appearance.ApplicationAppearance.xml"))
            {
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    return reader.ReadBytes((int)stream.Length);
                }
            }
        }

        #endregion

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

        /// <summary>
        /// Create the component container
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
