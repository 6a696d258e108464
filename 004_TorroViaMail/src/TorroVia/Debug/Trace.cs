using System;

namespace TorroVia.Debug
{
	/// <summary>A component that reports the raw protocol traffic it sends and receives.</summary>
	public interface ITraceSupplier
	{
		event TraceEventHandler Trace;
	}

	/// <summary>One block of protocol traffic: the bytes, and whether they were sent or received.</summary>
	public class TraceEventArgs : EventArgs
	{
		public TraceEventArgs(bool sent, byte[] data)
		{
			Sent = sent;
			Data = data;
		}

		public bool Sent { get; }
		public byte[] Data { get; }
	}

	public delegate void TraceEventHandler(object sender, TraceEventArgs e);
}
