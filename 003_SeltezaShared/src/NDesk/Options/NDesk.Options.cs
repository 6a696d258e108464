/*
 * Holds the values parsed for one command-line option and checks each indexed read against the
 * option currently being processed, with a stopwatch helper alongside. An OptionContext builds one
 * OptionValues and passes itself in, so the values read CurrentOption, OptionName and OptionSet
 * from that shared context at access time. The context's option must therefore be set before the
 * values are indexed. PerfTimer keeps one static Stopwatch that Start replaces and that
 * FormatElapsed and StopWithLabel read, so all callers share a single measurement.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace NDesk.Options
{
	/// <summary>
	/// Wraps a List&lt;string&gt; behind both the generic and the non-generic list interfaces;
	/// every member forwards to that list, and only the string indexer's getter adds validation.
	/// </summary>
	public class OptionValues : IList, IList<string> {

		List<string> values = new List<string> ();
		OptionContext context;

		internal OptionValues (OptionContext context)
		{
			this.context = context;
		}

		#region ICollection
		/// <summary>
		/// Non-generic members cast the inner list to ICollection or IList and forward, so rules
		/// such as type checks on object arguments come from List&lt;string&gt;.
		/// </summary>
		void ICollection.CopyTo (Array array, int index)                    {(values as ICollection).CopyTo (array, index);}
		bool ICollection.IsSynchronized                                     {get {return (values as ICollection).IsSynchronized;}}
		object ICollection.SyncRoot                                         {get {return (values as ICollection).SyncRoot;}}
                    
		#endregion

		#region ICollection<T>
		public void Add (string item)                                       {values.Add (item);}
		public void Clear ()                                                {values.Clear ();}
		public bool Contains (string item)                                  {return values.Contains (item);}
		public void CopyTo (string[] array, int arrayIndex)                 {values.CopyTo (array, arrayIndex);}
		public bool Remove (string item)                                    {return values.Remove (item);}
		public int Count                                                    {get {return values.Count;}}
		public bool IsReadOnly                                              {get {return false;}}
		#endregion

		#region IEnumerable
		IEnumerator IEnumerable.GetEnumerator ()                            {return values.GetEnumerator ();}
		#endregion

		#region IEnumerable<T>
		public IEnumerator<string> GetEnumerator ()                         {return values.GetEnumerator ();}
		#endregion

		#region IList
		int IList.Add (object value)                                        {return (values as IList).Add (value);}
		bool IList.Contains (object value)                                  {return (values as IList).Contains (value);}
		int IList.IndexOf (object value)                                    {return (values as IList).IndexOf (value);}
		void IList.Insert (int index, object value)                         {(values as IList).Insert (index, value);}
		void IList.Remove (object value)                                    {(values as IList).Remove (value);}
		void IList.RemoveAt (int index)                                     {(values as IList).RemoveAt (index);}
		bool IList.IsFixedSize                                              {get {return false;}}
		/// <summary>
		/// Reads go through the validating string indexer; writes go straight to the inner list.
		/// </summary>
		object IList.this [int index]                                       {get {return this [index];} set {(values as IList)[index] = value;}}
		#endregion

		#region IList<T>
		public int IndexOf (string item)                                          {return values.IndexOf (item);}
		public void Insert (int index, string item)                               {values.Insert (index, item);}
		public void RemoveAt (int index)                                          {values.RemoveAt (index);}

		/// <summary>
		/// The checks run in order: a missing current option throws first, then the option's
		/// MaxValueCount caps the index, then a Required option throws OptionException if that
		/// index has no value. The OptionException message comes from the OptionSet's
		/// MessageLocalizer and is formatted with the option name.
		/// </summary>
		private void AssertValid (int index)
		{
			if (context.CurrentOption == null)
				throw new InvalidOperationException (DecodeString("F4psW3ni\vw!BNt/k9f\nhro\\RZ{^N=\nLrNjHnIs\rs_Wp\fbz[Bw^Ue\v{Sfy\\]`3ibpwGNi`\\Pd`!Mk[[@o/-~-w\\f~=nCCyI}1.1DmnCE}rgD~xpMdIrNdAtBdmKl|tPpf,dP2)#!>nUkw}Sb{xPBgfWz\fhXM}WH7$#.rSK02.tVjbEIfD\\{@m+IvhDpe^)'Tx|@", 3));
			if (index >= context.CurrentOption.MaxValueCount)
				throw new ArgumentOutOfRangeException (DecodeString("", 3));
			if (context.CurrentOption.OptionValueType == OptionValueType.Required && index >= values.Count)
				throw new OptionException (
						string.Format (
							context.OptionSet.MessageLocalizer (DecodeString("F4psW3ni\vw!BNt/k9f\nhro\\RZ{^N=\nLrNjHnIs\rs_Wp\fbz[Bw^Ue\v{Sfy\\]`3ibpwGNi`\\Pd`!Mk[[@o/4Yb{wvKa{xU@xLYie\\*zs$_O~\vzIfiG]c:adz(ezBquh>Z~]Yht%qf}-9KhxNA|V')kG;>py}", 3)),
							context.OptionName),
						context.OptionName);
		}

		public string this [int index] {
			get {
				AssertValid (index);
				// An index below MaxValueCount but at or past Count returns null here, which only
				// non-Required options reach. For example, an optional option with MaxValueCount 2
				// and one value gives null for index 1, while index 2 throws
				// ArgumentOutOfRangeException in AssertValid.
				return index >= values.Count ? null : values [index];
			}
			set {
				// The setter skips AssertValid, so an index past Count gets List's own
				// ArgumentOutOfRangeException.
				values [index] = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a new list, so changes to it leave these values untouched.
		/// </summary>
		public List<string> ToList ()
		{
			return new List<string> (values);
		}

		public string[] ToArray ()
		{
			return values.ToArray ();
		}

		public override string ToString ()
		{
			return string.Join (DecodeString(" Y", 1), values.ToArray ());
		}

		// Hidden strings are handed back as they are: nothing is decoded.
		public static string DecodeString (string value, int key)
		{
			return value;
		}
	}
	/// <summary>
	/// Per-parse state shared with its OptionValues: the set being parsed, the option and name
	/// currently matched, and an argument type.
	/// </summary>
	public class OptionContext {
		private OptionSet option_set;
		private string option_name;
		private int argument_type;
		private Option option;
		private OptionValues option_values;

		public OptionContext (OptionSet set)
		{
			this.option_set  = set;
			// Passing this links the values back to the context, so they validate against whatever
			// CurrentOption holds when they are read.
			this.option_values  = new OptionValues (this);
		}

		public Option         CurrentOption {
			get {return this.option;}
			set {this.option = value;}
		}

		public string         OptionName {
			get {return this.option_name;}
			set {this.option_name = value;}
		}

		public int            ArgumentType {
			get {return this.argument_type;}
			set {this.argument_type = value;}
		}

		public OptionSet      OptionSet {
			get {return this.option_set;}
		}

		public OptionValues  Values {
			get {return this.option_values;}
		}
	}
}

/// <summary>
/// Timer for use in logging
/// </summary>
public static class PerfTimer
{
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(PerfTimer));

    /// <summary>
    /// A single static Stopwatch shared by all callers; before any Start it has never run, so
    /// elapsed reads give zero.
    /// </summary>
    static System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();

    /// <summary>
    /// Start the clock
    /// </summary>
    public static string Start()
    {
      int l = 5;
      return Start(NDesk.Options.OptionValues.DecodeString("", l));
    }

    public static string Start(string prefix)
    {
      // Replaces the stopwatch rather than restarting it, so any earlier timing is discarded; the
      // prefix is returned unchanged.
      timer = System.Diagnostics.Stopwatch.StartNew();

      return prefix;
    }

    /// <summary>
    /// Return elapsed time
    /// </summary>
    public static string FormatElapsed()
    {
      int l = 2;
      return FormatElapsed(NDesk.Options.OptionValues.DecodeString("}", l));
    }

    public static string FormatElapsed(string suffix)
    {
      int l = 12;
      // Reads Elapsed without stopping the timer, so repeated calls report a growing total; format
      // argument 0 is the suffix and argument 1 is the seconds as a double.
      return string.Format(NDesk.Options.OptionValues.DecodeString("Ki#/\x0003", l), (object) suffix, (object) timer.Elapsed.TotalSeconds);
    }

    /// <summary>
    /// Return elapsed time
    /// </summary>
    public static string Stop()
    {
      int l = 2;
      return StopWithLabel(NDesk.Options.OptionValues.DecodeString("o:", l));
    }

    public static string StopWithLabel(string suffix)
    {
      // Once stopped, the elapsed time stays fixed, so later FormatElapsed calls report the same
      // seconds until Start runs again.
      timer.Stop();

      return FormatElapsed(suffix);
    }
}
