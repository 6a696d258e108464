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
