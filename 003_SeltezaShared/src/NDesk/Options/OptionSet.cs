// Stand-in for the parts of the NDesk.Options library (command-line option parsing, an outside library
// that is not served) that this program uses but the shipped code does not hold: Option, OptionSet,
// OptionException and OptionValueType, with the members the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NDesk.Options
{
	/// <summary>Whether an option takes a value</summary>
	public enum OptionValueType
	{
		None,
		Optional,
		Required
	}

	/// <summary>An error in the command line</summary>
	[Serializable]
	public class OptionException : Exception
	{
		public OptionException (string message, string optionName) : base (message)
		{
			OptionName = optionName;
		}

		public OptionException (string message, string optionName, Exception innerException) : base (message, innerException)
		{
			OptionName = optionName;
		}

		public string OptionName { get; }
	}

	/// <summary>
	/// One option: its names ("a|all" - none for an empty prototype), whether it takes a value
	/// ("=" required, ":" optional) and what to do with it. "&lt;&gt;" receives the arguments no option takes.
	/// </summary>
	public class Option
	{
		readonly Action<string> action;

		public Option (string prototype, Action<string> action)
		{
			if (prototype == null)
				throw new ArgumentNullException (nameof (prototype));
			this.action = action ?? throw new ArgumentNullException (nameof (action));

			Prototype = prototype;
			OptionValueType = prototype.EndsWith ("=") ? OptionValueType.Required :
				prototype.EndsWith (":") ? OptionValueType.Optional : OptionValueType.None;
			Names = prototype.TrimEnd ('=', ':').Split (new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
		}

		public string Prototype { get; }

		public string[] Names { get; }

		public OptionValueType OptionValueType { get; }

		public int MaxValueCount => OptionValueType == OptionValueType.None ? 0 : 1;

		/// <summary>Run the option's action with the value the context holds</summary>
		public void Invoke (OptionContext context)
		{
			string[] values = context.Values.ToArray ();
			action (values.Length > 0 ? values [0] : (OptionValueType == OptionValueType.None ? context.OptionName : null));
			context.Values.Clear ();
			context.CurrentOption = null;
			context.OptionName = null;
		}
	}

	/// <summary>
	/// A set of options that parses a command line: "-name", "--name" or "/name", with a value after "=" or ":"
	/// or as the next argument
	/// </summary>
	public class OptionSet : KeyedCollection<string, Option>
	{
		public OptionSet () : this (x => x)
		{
		}

		public OptionSet (Converter<string, string> localizer)
		{
			MessageLocalizer = localizer;
		}

		public Converter<string, string> MessageLocalizer { get; }

		protected override string GetKeyForItem (Option item) => item.Names.FirstOrDefault () ?? item.Prototype;

		protected override void InsertItem (int index, Option item)
		{
			if (item.Names.Length > 0)
				base.InsertItem (index, item);
		}

		public new OptionSet Add (Option option)
		{
			base.Add (option);
			return this;
		}

		public OptionSet Add (string prototype, Action<string> action) => Add (new Option (prototype, action));

		Option Find (string name) => this.FirstOrDefault (x => x.Names.Contains (name));

		/// <summary>
		/// Run the options the arguments name; returns the arguments that no option took
		/// </summary>
		public List<string> Parse (IEnumerable<string> arguments)
		{
			var context = new OptionContext (this);
			var unprocessed = new List<string> ();
			Option extra = Find ("<>");
			bool process = true;

			foreach (string argument in arguments ?? Enumerable.Empty<string> ()) {
				if (context.CurrentOption != null) {
					context.Values.Add (argument);
					context.CurrentOption.Invoke (context);
					continue;
				}

				if (argument == "--") {
					process = false;
					continue;
				}

				if (!process || !ParseOption (argument, context)) {
					if (extra != null) {
						context.Values.Add (argument);
						context.CurrentOption = extra;
						extra.Invoke (context);
					} else {
						unprocessed.Add (argument);
					}
				}
			}

			if (context.CurrentOption != null) {
				if (context.CurrentOption.OptionValueType == OptionValueType.Required)
					throw new OptionException (string.Format (MessageLocalizer ("Missing required value for option '{0}'."), context.OptionName), context.OptionName);
				context.CurrentOption.Invoke (context);
			}

			return unprocessed;
		}

		bool ParseOption (string argument, OptionContext context)
		{
			string flag = argument.StartsWith ("--") ? "--" : argument.StartsWith ("-") || argument.StartsWith ("/") ? argument.Substring (0, 1) : null;
			if (flag == null || argument.Length == flag.Length)
				return false;

			string body = argument.Substring (flag.Length);
			int separator = body.IndexOfAny (new[] { '=', ':' });
			string name = separator < 0 ? body : body.Substring (0, separator);
			Option option = Find (name);

			if (option == null && flag == "-" && separator < 0 && body.Length > 1) {
				// "-nValue" gives a one-letter option its value in the same argument
				Option letter = Find (body.Substring (0, 1));
				if (letter != null && letter.OptionValueType != OptionValueType.None) {
					context.OptionName = flag + body.Substring (0, 1);
					context.CurrentOption = letter;
					context.Values.Add (body.Substring (1));
					letter.Invoke (context);
					return true;
				}
			}

			if (option == null) {
				// "-name+" and "-name-" switch an option on or off
				string trimmed = name.TrimEnd ('+', '-');
				option = trimmed.Length < name.Length ? Find (trimmed) : null;
				if (option == null || option.OptionValueType != OptionValueType.None)
					return false;
				context.OptionName = flag + trimmed;
				context.CurrentOption = option;
				context.Values.Add (name.EndsWith ("+") ? context.OptionName : null);
				option.Invoke (context);
				return true;
			}

			context.OptionName = flag + name;
			context.CurrentOption = option;

			if (option.OptionValueType == OptionValueType.None) {
				if (separator >= 0)
					throw new OptionException (string.Format (MessageLocalizer ("Option '{0}' does not take a value."), context.OptionName), context.OptionName);
				option.Invoke (context);
			} else if (separator >= 0) {
				context.Values.Add (body.Substring (separator + 1));
				option.Invoke (context);
			} else if (option.OptionValueType == OptionValueType.Optional) {
				option.Invoke (context);
			}

			return true;
		}
	}
}
