// Stand-in for TD.SandDock (an outside docking-windows library): dock containers, dockable windows and the manager that
// lists them and saves/restores which are open, as plain WinForms panels. Windows sharing a layout system show one at a time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace TD.SandDock
{
    public enum DockSituation { None, Docked, Document, Floating }

    public enum WindowOpenMethod { OnScreen, OnScreenSelect, OnScreenActivate }

    public class DockControlEventArgs : EventArgs
    {
        public DockControlEventArgs(DockControl dockControl)
        {
            DockControl = dockControl;
        }

        public DockControl DockControl { get; }
    }

    public class DockControlClosingEventArgs : DockControlEventArgs
    {
        public DockControlClosingEventArgs(DockControl dockControl) : base(dockControl) { }

        public bool Cancel { get; set; }
    }

    /// <summary>The windows that share one place in a container, one shown at a time.</summary>
    public class ControlLayoutSystem
    {
        internal ControlLayoutSystem()
        {
            Controls = new DockControlCollection(this);
        }

        public DockControlCollection Controls { get; }

        internal DockContainer Container { get; set; }

        internal DockControl SelectedControl { get; set; }
    }

    public class DockControlCollection : System.Collections.ObjectModel.Collection<DockControl>
    {
        private readonly ControlLayoutSystem owner;

        internal DockControlCollection(ControlLayoutSystem owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DockControl item)
        {
            if (item.LayoutSystem != null && item.LayoutSystem != owner)
                item.LayoutSystem.Controls.Remove(item);
            base.InsertItem(index, item);
            item.LayoutSystem = owner;
            if (owner.Container != null && item.Parent != owner.Container)
                owner.Container.Controls.Add(item);
            if (item.IsOpen && owner.SelectedControl == null)
                owner.SelectedControl = item;
            item.ApplyVisibility();
        }

        protected override void RemoveItem(int index)
        {
            DockControl item = this[index];
            base.RemoveItem(index);
            if (owner.SelectedControl == item)
                owner.SelectedControl = this.FirstOrDefault(c => c.IsOpen);
            owner.SelectedControl?.ApplyVisibility();
        }
    }

    /// <summary>A window that can be docked, opened and closed.</summary>
    public class DockControl : UserControl
    {
        private bool open = true;
        private SandDockManager manager;

        public DockControl()
        {
            new ControlLayoutSystem().Controls.Add(this);
        }

        public Guid Guid { get; set; } = Guid.NewGuid();
        public Image TabImage { get; set; }
        public ControlLayoutSystem LayoutSystem { get; internal set; }
        public bool IsOpen { get { return open; } }

        public SandDockManager Manager
        {
            get { return manager ?? SandDockManager.FindFor(this); }
            set { manager = value; value?.Register(this); }
        }

        public DockSituation DockSituation
        {
            get
            {
                if (!open) return DockSituation.None;
                // This stub never reports Floating. An open window in a container is Docked, and
                // an open window outside any container is Document, whereas SandDock reports
                // Floating for a window shown in a floating form.
                return LayoutSystem?.Container is DockContainer ? DockSituation.Docked : DockSituation.Document;
            }
        }

        public void Open()
        {
            Open(WindowOpenMethod.OnScreenSelect);
        }

        public void Open(WindowOpenMethod method)
        {
            open = true;
            if (LayoutSystem != null && (method != WindowOpenMethod.OnScreen || LayoutSystem.SelectedControl == null))
                LayoutSystem.SelectedControl = this;
            foreach (DockControl control in LayoutSystem.Controls)
                control.ApplyVisibility();
            if (method == WindowOpenMethod.OnScreenActivate)
                Focus();
        }

        public void Close()
        {
            DockControlClosingEventArgs e = new DockControlClosingEventArgs(this);
            Manager?.OnDockControlClosing(e);
            if (e.Cancel)
                return;
            open = false;
            if (LayoutSystem != null && LayoutSystem.SelectedControl == this)
                LayoutSystem.SelectedControl = LayoutSystem.Controls.FirstOrDefault(c => c.IsOpen);
            foreach (DockControl control in LayoutSystem.Controls)
                control.ApplyVisibility();
        }

        internal void ApplyVisibility()
        {
            Dock = DockStyle.Fill;
            Visible = open && (LayoutSystem == null || LayoutSystem.SelectedControl == this || LayoutSystem.SelectedControl == null);
            if (Visible)
                BringToFront();
            LayoutSystem?.Container?.UpdateVisibility();
        }
    }

    public class DockableWindow : DockControl
    {
    }

    /// <summary>A panel at a side of the form that holds dock controls.</summary>
    public class DockContainer : Panel
    {
        private readonly ControlLayoutSystem layoutSystem = new ControlLayoutSystem();

        public DockContainer()
        {
            layoutSystem.Container = this;
        }

        public SandDockManager Manager { get; set; }

        public ControlLayoutSystem LayoutSystem { get { return layoutSystem; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            DockControl dockControl = e.Control as DockControl;
            if (dockControl != null && dockControl.LayoutSystem?.Container != this)
                layoutSystem.Controls.Add(dockControl);
        }

        internal void UpdateVisibility()
        {
            bool any = Controls.OfType<DockControl>().Any(c => c.IsOpen);
            if (Visible != any)
                Visible = any;
        }
    }

    /// <summary>Lists the dock controls of a form and saves or restores which are open.</summary>
    public class SandDockManager : Component
    {
        private static readonly List<WeakReference> managers = new List<WeakReference>();
        private readonly List<DockControl> registered = new List<DockControl>();
        private Rendering.RendererBase renderer = new Rendering.Office2007Renderer();

        public SandDockManager()
        {
            lock (managers)
                managers.Add(new WeakReference(this));
        }

        public event EventHandler<DockControlClosingEventArgs> DockControlClosing;

        public Control OwnerForm { get; set; }

        public Rendering.RendererBase Renderer
        {
            get { return renderer; }
            // The renderer classes here draw nothing, so setting one only repaints the owner form.
            // In SandDock the renderer paints the tabs, captions and borders of the docked
            // windows.
            set { renderer = value ?? new Rendering.Office2007Renderer(); OwnerForm?.Invalidate(true); }
        }

        /// <summary>Licence registration of the library; the stand-in has no licence to check.</summary>
        public static void ActivateProduct(string licenseKey)
        {
        }

        internal void Register(DockControl control)
        {
            if (!registered.Contains(control))
                registered.Add(control);
        }

        internal static SandDockManager FindFor(DockControl control)
        {
            lock (managers)
            {
                foreach (WeakReference reference in managers)
                {
                    SandDockManager manager = reference.Target as SandDockManager;
                    if (manager != null && manager.GetDockControls().Contains(control))
                        return manager;
                }
            }
            return null;
        }

        internal void OnDockControlClosing(DockControlClosingEventArgs e)
        {
            DockControlClosing?.Invoke(this, e);
        }

        public DockControl[] GetDockControls()
        {
            List<DockControl> result = new List<DockControl>(registered);
            foreach (DockContainer container in GetDockContainers())
                foreach (DockControl control in container.LayoutSystem.Controls)
                    if (!result.Contains(control))
                        result.Add(control);
            return result.ToArray();
        }

        public DockContainer[] GetDockContainers()
        {
            List<DockContainer> result = new List<DockContainer>();
            if (OwnerForm != null)
                Collect(OwnerForm, result);
            foreach (DockControl control in registered)
                if (control.LayoutSystem?.Container != null && !result.Contains(control.LayoutSystem.Container))
                    result.Add(control.LayoutSystem.Container);
            return result.ToArray();
        }

        private void Collect(Control parent, List<DockContainer> result)
        {
            foreach (Control child in parent.Controls)
            {
                DockContainer container = child as DockContainer;
                if (container != null && (container.Manager == null || container.Manager == this))
                    result.Add(container);
                Collect(child, result);
            }
        }

        /// <summary>The layout as XML: each window's guid, whether it is open and which container holds it.</summary>
        public string GetLayout()
        {
            // Only these four attributes are written for each window, and no container or window
            // sizes are written. A layout saved by SandDock also carries the sizes it restores.
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("layout");
            document.AppendChild(root);
            DockContainer[] containers = GetDockContainers();
            foreach (DockControl control in GetDockControls())
            {
                XmlElement window = document.CreateElement("window");
                window.SetAttribute("guid", control.Guid.ToString());
                window.SetAttribute("open", control.IsOpen ? "true" : "false");
                window.SetAttribute("container", Array.IndexOf(containers, control.LayoutSystem?.Container).ToString());
                window.SetAttribute("selected", control.LayoutSystem?.SelectedControl == control ? "true" : "false");
                root.AppendChild(window);
            }
            return document.OuterXml;
        }

        public void SetLayout(string layout)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(layout);
            DockControl[] controls = GetDockControls();
            DockContainer[] containers = GetDockContainers();
            foreach (XmlElement window in document.SelectNodes("/layout/window"))
            {
                Guid guid;
                if (!Guid.TryParse(window.GetAttribute("guid"), out guid))
                    continue;
                DockControl control = controls.FirstOrDefault(c => c.Guid == guid);
                if (control == null)
                    continue;
                int index;
                if (int.TryParse(window.GetAttribute("container"), out index) && index >= 0 && index < containers.Length && control.LayoutSystem?.Container != containers[index])
                    containers[index].LayoutSystem.Controls.Add(control);
                if (window.GetAttribute("open") == "true")
                    control.Open(window.GetAttribute("selected") == "true" ? WindowOpenMethod.OnScreenSelect : WindowOpenMethod.OnScreen);
                else if (control.IsOpen)
                    control.Close();
            }
        }
    }
}

namespace TD.SandDock.Rendering
{
    public abstract class RendererBase : IDisposable
    {
        public virtual void Dispose()
        {
        }
    }

    public class Office2007Renderer : RendererBase
    {
    }
}
