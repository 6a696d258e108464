using System;
using System.IO;
using System.Linq;
using System.Text;
using Selteza.Shared.IO.Zip;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Which parts of an appearance profile are in use: the colors (the ribbon's state, profile.xml), the window
    /// layout (the docked windows, layout.xml) and the grid menus
    /// </summary>
    public class AppearanceSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceSettings(bool isThemingColors, bool isThemingLayout, bool isThemingMenus)
        {
            IsThemingColors = isThemingColors;
            IsThemingLayout = isThemingLayout;
            IsThemingMenus = isThemingMenus;
        }

        /// <summary>The colors (ribbon state)</summary>
        public bool IsThemingColors { get; }

        /// <summary>The window layout</summary>
        public bool IsThemingLayout { get; }

        /// <summary>The grid menus</summary>
        public bool IsThemingMenus { get; }
    }

    /// <summary>
    /// Reads appearance profile files (the zip AppearanceLayoutManager.SaveToFile writes) and applies the chosen
    /// parts of one to the main window
    /// </summary>
    public class AppearanceFileService
    {
        private const string ColorsEntry = "profile.xml";
        private const string LayoutEntry = "layout.xml";

        private readonly AppearanceLayoutManager windowLayout;

        // The grid menus' layout; a profile file holds no menus, so nothing of it is imported
        private readonly ContextMenuLayoutManager menuLayout;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceFileService(AppearanceLayoutManager windowLayout, ContextMenuLayoutManager menuLayout)
        {
            this.windowLayout = windowLayout;
            this.menuLayout = menuLayout;
        }

        /// <summary>
        /// What the profile file holds
        /// </summary>
        public AppearanceSettings LoadProfile(string fileName)
        {
            string folder = Unpack(fileName);

            return new AppearanceSettings(File.Exists(Path.Combine(folder, ColorsEntry)), File.Exists(Path.Combine(folder, LayoutEntry)), false);
        }

        /// <summary>
        /// Apply the chosen parts of the profile file
        /// </summary>
        public void ImportProfile(string fileName, AppearanceSettings settings)
        {
            string folder = Unpack(fileName);

            try
            {
                if (settings.IsThemingColors)
                {
                    windowLayout.RibbonManager.SetState(File.ReadAllText(Path.Combine(folder, ColorsEntry), Encoding.Unicode));
                }

                if (settings.IsThemingLayout)
                {
                    windowLayout.DockManager.SetLayout(File.ReadAllText(Path.Combine(folder, LayoutEntry), Encoding.Unicode));
                }
            }
            catch (FileNotFoundException ex)
            {
                throw new AppearanceException("The appearance profile is missing required elements.", ex);
            }
            catch (ArgumentException ex)
            {
                throw new AppearanceException("One or more appearance profile elements format were invalid.", ex);
            }
            catch (System.Xml.XmlException ex)
            {
                throw new AppearanceException("One or more appearance profile elements were malformed.", ex);
            }
        }

        /// <summary>
        /// Unpack the profile's known entries into a new temporary folder
        /// </summary>
        private static string Unpack(string fileName)
        {
            string folder = AppDataPaths.CreateTempFolder();

            try
            {
                using (ZipArchive zip = new ZipArchive(fileName))
                {
                    foreach (ZipEntry entry in zip.Entries.Where(x => x.Name == ColorsEntry || x.Name == LayoutEntry))
                    {
                        entry.Extract(Path.Combine(folder, entry.Name));
                    }
                }
            }
            catch (ICSharpCode.SharpZipLib.Zip.ZipException ex)
            {
                throw new AppearanceException("Error occured reading contents of the Look Profile.", ex);
            }
            catch (IOException ex)
            {
                throw new AppearanceException(ex.Message, ex);
            }

            return folder;
        }
    }
}
