using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Placement of a ControlDocker in its LayoutContainer
/// </summary>
public enum HostMode
{
	Button
}

/// <summary>
/// A panel that lays out the controls of its ControlDockers (designed with DockPanelDesigner)
/// </summary>
[Designer(typeof(DockPanelDesigner))]
public class LayoutContainer : Panel
{
	private readonly DockerList items;
	private readonly System.Collections.Hashtable sizes = new System.Collections.Hashtable();
	private readonly System.Collections.Hashtable margins = new System.Collections.Hashtable();

	public LayoutContainer()
	{
		items = new DockerList(this);
	}

	/// <summary>
	/// The dockers; adding one sets its LayoutHost to this container, removing clears it.
	/// </summary>
	public IList Items
	{
		get { return items; }
	}

	/// <summary>
	/// The docker whose control covers the point, or null
	/// </summary>
	public ControlDocker GetDockerAt(Point point)
	{
		foreach (ControlDocker docker in items)
		{
			if (docker.HostedControl != null && docker.HostedControl.Bounds.Contains(point))
				return docker;
		}
		return null;
	}

	/// <summary>
	/// The dockers, for the designer
	/// </summary>
	public ICollection GetDockers()
	{
		return new ArrayList(items);
	}

	/// <summary>
	/// The control size the container keeps for a docker, or the docker's own when none is kept
	/// </summary>
	public Size QueryControlWidth(ControlDocker docker, Size size)
	{
		object kept = sizes[docker];
		return kept == null ? size : (Size)kept;
	}

	public void InformControlWidth(ControlDocker docker, Size size)
	{
		sizes[docker] = size;
		PerformLayout();
	}

	/// <summary>
	/// Whether the docker's control spans the container's height (less its padding)
	/// </summary>
	public bool QueryControlIncludeVerticalMargins(ControlDocker docker, bool anchored)
	{
		object kept = margins[docker];
		return kept == null ? anchored : (bool)kept;
	}

	public void InformControlIncludeVerticalMargins(ControlDocker docker, bool anchored)
	{
		margins[docker] = anchored;
		PerformLayout();
	}

	/// <summary>
	/// Lays the dockers out again, after one was shown or hidden
	/// </summary>
	public void ResetToolbarItemRectangles()
	{
		PerformLayout();
	}

	/// <summary>
	/// Puts the visible dockers' controls side by side, in their Order, each at its ControlSize.
	/// </summary>
	protected override void OnLayout(LayoutEventArgs levent)
	{
		base.OnLayout(levent);
		ArrayList ordered = new ArrayList(items);
		ordered.Sort(new OrderComparer());
		int x = Padding.Left;
		foreach (ControlDocker docker in ordered)
		{
			Control control = docker.HostedControl;
			if (control == null)
				continue;
			control.Visible = docker.Visible;
			if (!docker.Visible)
				continue;
			Size size = docker.ControlSize.IsEmpty ? control.Size : docker.ControlSize;
			int height = docker.Anchored ? ClientSize.Height - Padding.Vertical : size.Height;
			control.SetBounds(x, Padding.Top, size.Width, height);
			x += size.Width;
		}
	}

	private class OrderComparer : IComparer
	{
		public int Compare(object a, object b)
		{
			return ((ControlDocker)a).Order.CompareTo(((ControlDocker)b).Order);
		}
	}

	private class DockerList : CollectionBase
	{
		private readonly LayoutContainer owner;

		public DockerList(LayoutContainer owner)
		{
			this.owner = owner;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			ControlDocker docker = (ControlDocker)value;
			docker.LayoutHost = owner;
			if (docker.HostedControl != null && !owner.Controls.Contains(docker.HostedControl))
				owner.Controls.Add(docker.HostedControl);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			ControlDocker docker = (ControlDocker)value;
			if (docker.HostedControl != null)
				owner.Controls.Remove(docker.HostedControl);
			if (docker.LayoutHost == owner)
				docker.LayoutHost = null;
		}
	}
}
