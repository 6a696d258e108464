using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// What part of a window's state is kept
    /// </summary>
    public enum WindowStateSaverOptions
    {
        Size,
        FullState
    }

    /// <summary>
    /// Keeps a window's position, size, state and splitters between runs: restored when the
    /// window loads, saved when it closes.
    /// </summary>
    public class WindowStateSaver
    {
        static string layoutFile;

        readonly Form form;
        readonly WindowStateSaverOptions options;
        readonly string name;
        readonly List<SplitContainer> splitters = new List<SplitContainer>();

        /// <summary>
        /// The directory each managed window's state is saved in, one file a window
        /// </summary>
        public static string ChildFormStateDirectory { get; set; }

        /// <summary>
        /// The file windows' state is saved in when no ChildFormStateDirectory is set
        /// </summary>
        public static void Initialize(string file) => layoutFile = file;

        /// <summary>
        /// Manage the state of the given form under its type's name
        /// </summary>
        public static WindowStateSaver Manage(Form form) => Manage(form, WindowStateSaverOptions.FullState);

        /// <summary>
        /// Manage the given part of the state of the form under its type's name
        /// </summary>
        public static WindowStateSaver Manage(Form form, WindowStateSaverOptions options) =>
            new WindowStateSaver(form, options, form.GetType().FullName);

        /// <summary>
        /// Manage the state of the form under the given name
        /// </summary>
        public WindowStateSaver(Form form, WindowStateSaverOptions options, string name)
        {
            this.form = form;
            this.options = options;
            this.name = name;

            form.Load += (s, e) => Restore();
            form.FormClosing += (s, e) => Save();
        }

        /// <summary>
        /// Also keep the splitter position of the given container
        /// </summary>
        public WindowStateSaver Add(SplitContainer splitContainer)
        {
            splitters.Add(splitContainer);
            return this;
        }

        /// <summary>
        /// Also keep the splitter position of the given container
        /// </summary>
        public WindowStateSaver WithSplitter(SplitContainer splitContainer) => Add(splitContainer);

        /// <summary>
        /// The file this window's state goes to
        /// </summary>
        string StateFile => ChildFormStateDirectory != null ? Path.Combine(ChildFormStateDirectory, name + ".xml") : layoutFile;

        /// <summary>
        /// Apply the saved state, if any, to the window
        /// </summary>
        public void Restore()
        {
            XElement window = LoadDocument()?.Root.Elements("Window").FirstOrDefault(x => (string) x.Attribute("name") == name);
            if (window == null)
            {
                return;
            }

            Rectangle bounds = new Rectangle((int) window.Attribute("x"), (int) window.Attribute("y"), (int) window.Attribute("width"), (int) window.Attribute("height"));
            form.Size = bounds.Size;

            if (options == WindowStateSaverOptions.FullState)
            {
                if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = bounds.Location;
                }

                if ((FormWindowState) Enum.Parse(typeof(FormWindowState), (string) window.Attribute("state")) == FormWindowState.Maximized)
                {
                    form.WindowState = FormWindowState.Maximized;
                }

                foreach (XElement splitter in window.Elements("Splitter"))
                {
                    int index = (int) splitter.Attribute("index");
                    if (index < splitters.Count)
                    {
                        splitters[index].SplitterDistance = (int) splitter.Attribute("distance");
                    }
                }
            }
        }

        /// <summary>
        /// Save the window's current state
        /// </summary>
        public void Save()
        {
            string file = StateFile;
            if (file == null)
            {
                return;
            }

            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;

            XDocument document = LoadDocument() ?? new XDocument(new XElement("Windows"));
            document.Root.Elements("Window").Where(x => (string) x.Attribute("name") == name).Remove();
            document.Root.Add(new XElement("Window",
                new XAttribute("name", name),
                new XAttribute("x", bounds.X), new XAttribute("y", bounds.Y),
                new XAttribute("width", bounds.Width), new XAttribute("height", bounds.Height),
                new XAttribute("state", form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState),
                splitters.Select((s, i) => new XElement("Splitter", new XAttribute("index", i), new XAttribute("distance", s.SplitterDistance)))));

            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            document.Save(file);
        }

        /// <summary>
        /// The saved layouts, or null if there are none
        /// </summary>
        XDocument LoadDocument()
        {
            string file = StateFile;
            return file != null && File.Exists(file) ? XDocument.Load(file) : null;
        }
    }
}
