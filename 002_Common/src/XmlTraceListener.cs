using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Diagnostics;

/// <summary>
/// Trace listener that writes each message as an xml entry to a new log file in a folder.
/// </summary>
public class XmlTraceListener: TextWriterTraceListener
{
	#region Data members

	XmlTextWriter xmlWriter;
	bool traceStackFrames = false;

	#endregion


	#region Constructors/Destructors

	/// <summary>
	/// Ctor which opens a new log file in the given folder to write to.
	/// </summary>
	/// <param name="logFolder"></param>
	public XmlTraceListener(string logFolder) : base()
	{
		// Retry once if the conflicts with another process, which happens very rarely but would have serious consequences
		FileStream logFileStream;
		// FileMode.Create replaces an existing file, but throws IOException if another process
		// holds the chosen name open. The second call re-scans for a free name; a second failure
		// propagates.
		try
		{
			logFileStream = OpenLogFile(logFolder);
		}
		catch (IOException)
		{
			logFileStream = OpenLogFile(logFolder);
		}

		// Encoding.UTF8 writes a byte order mark at the start of each new file.
		Writer = new StreamWriter(logFileStream, System.Text.Encoding.UTF8);
		xmlWriter = new XmlTextWriter(Writer);
		xmlWriter.Formatting = Formatting.Indented;
	}

	#endregion

	#region Overriden Functionality

	/// <summary>
	/// Opens the specific log file to write to
	/// </summary>
	private FileStream OpenLogFile(string logFolder)
	{
		return new FileStream(GetLogFilePathToUse(logFolder), FileMode.Create, FileAccess.Write, FileShare.Read);
	}

	/// <summary>
	/// Gets the path to the log file to use for this day, determining which log number this current one should be.
	/// </summary>
	private string GetLogFilePathToUse(string logFolder)
	{
		Directory.CreateDirectory(logFolder);

		// Get the basic date part of the log name
		string name = DateTime.UtcNow.ToString("yy-MM-dd", DateTimeFormatInfo.InvariantInfo).Replace("-0", "-");

		// Default name is [yy-MM-dd].log
		string filePath = Path.Combine(logFolder, name + ".log");
		// The date part drops leading zeros from month and day, so month 03 day 07 gives "yy-3-7".
		// The unsuffixed name is the first volume, so suffixes start at (2).
		int volume = 2;

		// While the path exists, keep trying the name appended with an increment of the volume number [yy-MM-dd] (2).log,
		// [yy-MM-dd] (3).log, etc
		while(File.Exists(filePath))
		{
			// The first free name wins, so a gap left by a deleted volume is filled again.
			filePath = Path.Combine(logFolder, string.Format("{0} ({1}).log", name, volume++));
		}

		// This one got it - the available path
		return filePath;
	}

	/// <summary>
	/// Write a message to the xml log
	/// </summary>
	public override void Write(string message)
	{
		// Each call writes one complete entry. Write and WriteLine give identical output, and
		// partial Trace.Write fragments become separate entries.
		WriteInternal(message);

		// This honours the global Trace.AutoFlush setting, not a per-listener one.
		if (Trace.AutoFlush)
		{
			Flush();
		}
	}

	/// <summary>
	/// Write a message to the xml log
	/// </summary>
	/// <param name="message"></param>
	public override void WriteLine(string message)
	{
		WriteInternal(message);

		if (Trace.AutoFlush)
		{
			Flush();
		}
	}

	/// <summary>
	/// Write a message into the log to be appended
	/// </summary>
	private void WriteInternal(string message)
	{
		xmlWriter.WriteStartElement("entry");

		// General
		xmlWriter.WriteStartElement("general");
		// UTC with milliseconds and invariant culture, so separators don't vary by locale.
		xmlWriter.WriteElementString("dateTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", DateTimeFormatInfo.InvariantInfo));

		if (traceStackFrames)
		{
			WriteStackFrame();
		}

		xmlWriter.WriteEndElement();

		// Indent info
		if (IndentLevel > 0)
		{
			// The indent element is omitted at level 0.
			xmlWriter.WriteElementString("indent", IndentLevel.ToString(NumberFormatInfo.InvariantInfo));
		}

		// WriteElementString escapes markup characters in the message.
		xmlWriter.WriteElementString("message", message);

		xmlWriter.WriteEndElement();
	}

	/// <summary>
	/// Walks the stack backwards from this method looking for the first non-logging stack frame, and writes out that
	/// information to the log
	/// </summary>
	private void WriteStackFrame()
	{
		xmlWriter.WriteStartElement("callstack");

		// Get the call-stack and write out all the frames
		StackTrace st = new StackTrace();
		// Starts at 1 to skip this method's own frame. Frames from the Selteza.Shared.Diagnostics
		// namespace are skipped, as are frames from any type whose simple name matches this
		// listener's, whatever its namespace.
		for (int i = 1; i < st.FrameCount; i++)
		{
			StackFrame sf = st.GetFrame(i);

			System.Reflection.MethodBase mb = sf.GetMethod();

			if( mb != null && mb.ReflectedType != null )
			{
				string typeName = mb.ReflectedType.Namespace;
				
				if( (string.Compare( "Selteza.Shared.Diagnostics", typeName, false, CultureInfo.InvariantCulture ) != 0) &&
					(string.Compare( GetType().Name, mb.ReflectedType.Name, false, CultureInfo.InvariantCulture ) != 0) )
				{
					// Write out the type name
					xmlWriter.WriteElementString("class", mb.ReflectedType.FullName);

					// Write out the method name
					xmlWriter.WriteElementString("method", mb.Name);

					// Write out the method parameters
					string output = "";
					System.Reflection.ParameterInfo[] parms = mb.GetParameters();
					for (int j = 0; j < parms.Length; j++)
					{
						// Example result: "String message, Int32 count", using CLR type names.
						output += parms[j].ParameterType.Name + " " + parms[j].Name;
						if (j + 1 != parms.Length)
						{
							output += ", ";
						}
					}
					xmlWriter.WriteElementString("parameters", output);

					// Once we've gotten the useful info, stop walking the stack
					break;
				}
			}
		}

		// The callstack element is still written, empty, when no frame qualifies.
		xmlWriter.WriteEndElement();
	}

	#endregion
}
