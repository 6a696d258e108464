using System;

namespace TorroVia
{
	/// <summary>Progress of a mail operation: a value between a minimum and a maximum, moving by a step.</summary>
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs(long minimum, long maximum, long step, long value)
		{
			Minimum = minimum;
			Maximum = maximum;
			Step = step;
			Value = value;
		}

		public long Minimum { get; }
		public long Maximum { get; }
		public long Step { get; }
		public long Value { get; }
	}

	public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
