using System;
using System.Text.RegularExpressions;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// Default XSL content used when creating new templates and snippets
	/// </summary>
	public static class TemplateDefaultXsl
	{
		private static string standardXsl;
		private static string reportXsl;
		private static string labelXsl;
		private static string standardXmlXsl;
		private static string reportXmlXsl;
		private static string labelXmlXsl;
		private static string snippetXsl;

		/// <summary>
		/// Gets the initial XSL for a template of the given output format and type
		/// </summary>
		public static string GetInitialXsl(TemplateOutputFormat outputFormat, TemplateType type)
		{
			if (outputFormat == TemplateOutputFormat.Xml)
			{
				switch (type)
				{
					case TemplateType.Standard:
						return standardXmlXsl;

					case TemplateType.Report:
						return reportXmlXsl;

					case TemplateType.Label:
						return labelXmlXsl;
				}
			}

			// Non-Xml formats, and Xml types not handled above, fall through to the
			// format-independent XSL; any type other than Standard, Report or Label throws.
			switch (type)
			{
				case TemplateType.Standard:
					return standardXsl;

				case TemplateType.Report:
					return reportXsl;

				case TemplateType.Label:
					return labelXsl;

				default:
					throw new InvalidOperationException(String.Format("Does not support given root '{0}' for '{1}' nodes.", outputFormat, type));
			}
		}

		/// <summary>
		/// Gets the initial XSL for a snippet with the given name
		/// </summary>
		public static string GetSnippetXsl(string name)
		{
			// Every character outside letters, digits and underscore becomes an underscore, so "My
			// Snippet-1" gives "My_Snippet_1" before it is placed in the XSL.
			name = Regex.Replace(name, "[^a-zA-Z0-9_]", "_");

			// Every occurrence of the placeholder is replaced, not just the first.
			return snippetXsl.Replace("{SNIPPET_NAME}", name);
		}
	}
}
