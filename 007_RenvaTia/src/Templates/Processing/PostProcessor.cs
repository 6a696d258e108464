/*
 * Gives templates helper calls for dates, Base64 text, order item keys and running inline C# code.
 * Every public Function overload gathers its arguments into a list and hands it to the private
 * worker. The worker parses a "(Type name, ...) => { ... }" string and compiles it once into a
 * static method. It keeps the compiled result in a static cache that all instances share, keyed by
 * a hash of the code text. On each call it converts the arguments to the declared types, invokes
 * the method and returns collections as node sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Microsoft.CSharp;
using System.Xml.Linq;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Class that is made available to all template UI and XSLT processing to perfrom and XSLT-Extension-object to allow access to dynamically compiled C# functions.
    /// </summary>
    public class PostProcessor
    {
        // used to cache dynamically compiled/loaded functions
        static Dictionary<string, CompilerResults> codeCache = new Dictionary<string, CompilerResults>();

        /// <summary>
        /// Get the date portion of a date
        /// </summary>
        public string ToShortDate(string dateTime)
        {
            // DateTime.Parse uses the current culture, so the accepted input and the output format
            // both depend on the thread's culture; unparsable text throws FormatException.
            return DateTime.Parse(dateTime).ToShortDateString();
        }

        /// <summary>
        /// Get the time portion of a date
        /// </summary>
        public string ToShortTime(string dateTime)
        {
            return DateTime.Parse(dateTime).ToShortTimeString();
        }

        public string ToShortDateTime(string dateTime)
        {
            // The input is parsed twice, once for each half, and the halves are joined with a
            // single space.
            return ToShortDate(dateTime) + " " + ToShortTime(dateTime);
        }

        /// <summary>
        /// Format a date/time using the specified format
        /// </summary>
        public string FormatDateTime(string dateTime, string format)
        {
            return DateTime.Parse(dateTime).ToString(format);
        }

        /// <summary>
        /// Encode the specified value into a Base64 string
        /// </summary>
        public string Base64(string input)
        {
            // The text is encoded as UTF-8 before the Base64 step, so "hi" becomes the bytes 0x68
            // 0x69 and then "aGk=".
            return System.Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code)
        {
            // The public overloads give callers fixed arities from zero to five arguments, kept in
            // their given order; the worker checks that the count matches the parameters declared
            // in the code.
            return Function(code, new List<object>());
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code, object value1)
        {
            return Function(code, new List<object>() { value1 });
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code, object value1, object value2)
        {
            return Function(code, new List<object>() { value1, value2 });
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code, object value1, object value2, object value3)
        {
            return Function(code, new List<object>() { value1, value2, value3 });
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code, object value1, object value2, object value3, object value4)
        {
            return Function(code, new List<object>() { value1, value2, value3, value4 });
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        public object Function(string code, object value1, object value2, object value3, object value4, object value5)
        {
            return Function(code, new List<object>() { value1, value2, value3, value4, value5 });
        }

        /// <summary>
        /// Execute the specified function against the specified arguments
        /// </summary>
        private object Function(string code, List<object> args)
        {
            // The hash is taken before parsing so it can be the cache key, and identical code text
            // always maps to one compiled assembly.
            string hash = GetHash(code);

            // The signature is a single parenthesised group with no nested parentheses, and the
            // body runs from the first "{" to the last "}" because the match is greedy across
            // lines. For example, "(int a, string b) => { return a + b.Length; }" gives the
            // signature "(int a, string b)" and the body "{ return a + b.Length; }".
            Match headerMatch = Regex.Match(code, @"^\s*(?<signature>[(][^)]*?[)])\s*=>\s*(?<body>{.*})", RegexOptions.Singleline);
            if (!headerMatch.Success)
            {
                throw new TemplateException("The code must be in the form '(int value1, string value2) => { return result; }");
            }

            string signature = headerMatch.Groups["signature"].Value;
            string body = headerMatch.Groups["body"].Value;

            // Each "Type name" pair adds one capture to the types group, so "(int a, string b)"
            // yields "int" and "string", and "()" yields none. Type names may use only word
            // characters and angle brackets, so a type containing a dot or a comma does not match.
            Match bodyMatch = Regex.Match(signature, @"^[(]((?<input>(?<types>[\w<>]+)\s+\w+)\s*,?\s*)*[)]$");
            if (!bodyMatch.Success)
            {
                throw new TemplateException("The function signature was not in a valid format (Type parameterName, etc)");
            }

            // The count is checked before compiling, so a call with the wrong number of arguments
            // fails without building or caching an assembly.
            if (bodyMatch.Groups["types"].Captures.Count != args.Count)
            {
                throw new TemplateException("The number of inputs given does not match the number of parameters specified.");
            }

            CompilerResults results;
            if (!codeCache.TryGetValue(hash, out results))
            {
                CompilerParameters parameters = new CompilerParameters();

                // Make live
                parameters.GenerateInMemory = true;
                parameters.TreatWarningsAsErrors = false;
                parameters.GenerateExecutable = false;
                // These settings build an in-memory library assembly rather than an executable on
                // disk.
                parameters.CompilerOptions = "/optimize";

                // Only these assemblies are referenced, so the code in a body can use types from
                // them and from mscorlib, plus the namespaces imported below.
                string[] references = { "System.dll", "System.Data.dll", "System.Windows.Forms.dll", "System.Web.dll", "System.Core.dll", "System.Xml.dll", "System.Drawing.dll" };
                parameters.ReferencedAssemblies.AddRange(references);

                // Build the source
                StringBuilder sourceBuilder = new StringBuilder();
                sourceBuilder.AppendLine("using System;");
                sourceBuilder.AppendLine("using System.Linq;");
                sourceBuilder.AppendLine("using System.Collections.Generic;");
                sourceBuilder.AppendLine("using System.Text;");
                sourceBuilder.AppendLine("using System.IO;");
                sourceBuilder.AppendLine("using System.Windows.Forms;");
                sourceBuilder.AppendLine("using System.Web;");
                sourceBuilder.AppendLine("using System.Net;");
                sourceBuilder.AppendLine("using System.Xml;");
                sourceBuilder.AppendLine("using System.Xml.XPath;");
                sourceBuilder.AppendLine("using System.Drawing;");
                sourceBuilder.AppendLine("namespace RenvaTia {");
                sourceBuilder.AppendLine("public class Wrapper { ");
                // The generated method always returns object, so every path through the body must
                // return a value or compilation fails.
                sourceBuilder.Append("public static object GeneratedFunction");
                sourceBuilder.Append(signature);
                sourceBuilder.Append(" { ");
                sourceBuilder.Append(body);
                sourceBuilder.Append("} } }");

                // Compile it
                CSharpCodeProvider provider = new CSharpCodeProvider();
                // The finished source has the form namespace RenvaTia { public class Wrapper {
                // public static object GeneratedFunction(signature) { body } } }, and that fixed
                // name is what the reflection lookup below searches for.
                results = provider.CompileAssemblyFromSource(parameters, new String[] { sourceBuilder.ToString() });

                // Cache
                codeCache[GetHash(code)] = results;
            }

            // This check runs on cached results as well, which is how cached failures are reported
            // again.
            if (results.Errors.HasErrors)
            {
                string message = "Compile error in custom code: ";

                foreach (CompilerError error in results.Errors)
                {
                    message += string.Format("\r\n{0}: {1}", error.ErrorNumber, error.ErrorText);
                }

                throw new TemplateException(message);
            }

            // The generated source declares only the Wrapper type, so looking in the first module
            // of the assembly is enough to find it.
            Module module = results.CompiledAssembly.GetModules()[0];
            Type compiledType = null;
            MethodInfo invokeMethod = null;

            if (module != null)
            {
                compiledType = module.GetType("RenvaTia.Wrapper");
            }

            if (compiledType != null)
            {
                invokeMethod = compiledType.GetMethod("GeneratedFunction");
            }

            if (invokeMethod == null)
            {
                throw new TemplateException("Something unknown went wrong running the code.");
            }

            // The arguments are replaced in place, matched by position to the types captured from
            // the signature.
            for (int i = 0; i < args.Count; i++)
            {
                args[i] = Convert(args[i], bodyMatch.Groups["types"].Captures[i].Value);
            }

            // The method is static, so there is no target object; an exception thrown by the
            // custom code arrives wrapped in a TargetInvocationException.
            object result = invokeMethod.Invoke(null, args.ToArray());

            // Strings are not ICollection, so they are returned as they are. Arrays, lists and
            // similar results become <Return><Value>item</Value>...</Return>, and the Value
            // children are returned as an iterator that the calling XSLT can loop over.
            ICollection result2 = result as ICollection;
            if (result2 != null)
            {
                XElement resultsElement = new XElement("Return");
                foreach (object item in result2)
                {
                    resultsElement.Add(new XElement("Value", item));
                }

                return resultsElement.CreateNavigator().SelectChildren(XPathNodeType.Element);
            }

            return result;
        }

        /// <summary>
        /// Convert the specified value to the specified type expressed in .NET Type notation.
        /// </summary>
        static object Convert(object value, string strongType)
        {
            // The type name is tried after normalisation without throwing, ignoring case; if that
            // fails, a "System." prefix is tried and a missing type then throws. For example,
            // "int" becomes "System.Int32" on the first try, while "Guid" fails first and then
            // resolves as "System.Guid".
            Type type = Type.GetType(NormalizeDataType(strongType), false, true) ?? Type.GetType("System." + strongType, true, true);

            // XSLT node sets arrive as iterators, and only the string value of the first node is
            // used. Position 0 means the iterator sits before its first node, so it is advanced
            // first; an empty node set becomes "".
            XPathNodeIterator iterator = value as XPathNodeIterator;
            if (iterator != null)
            {
                if (iterator.Count > 0)
                {
                    if (iterator.CurrentPosition == 0) iterator.MoveNext();
                    value = iterator.Current.Value;
                }
                else
                {
                    value = "";
                }
            }

            try
            {
                // Guid is built directly from the text because Convert.ChangeType cannot produce
                // one. Only FormatException is rewrapped, so "" converted to int gives a
                // TemplateException, while cast or overflow errors pass through unchanged.
                return type == typeof(Guid) ? new Guid(value.ToString()) : System.Convert.ChangeType(value, type);
            }
            catch (FormatException)
            {
                throw new TemplateException(string.Format("Could not convert '{0}' to '{1}'.", value, strongType));
            }
        }

        /// <summary>
        /// Map C# type keywords like int or string to .NET type names
        /// </summary>
        static string NormalizeDataType(string type)
        {
            // Has a . so it's already fully qualified
            if (type.Contains("."))
            {
                return type;
            }

            // Mapping of C# type keywords to their .NET type names
            Dictionary<string, string> mappings = new Dictionary<string, string>()
            {
                { "bool", "Boolean" }, 
                { "byte", "Byte" }, 
                { "sbyte", "SByte" }, 
                { "char", "Char" }, 
                { "decimal", "Decimal" }, 
                { "double", "Double" }, 
                { "float", "Single" }, 
                { "int", "Int32" }, 
                { "uint", "UInt32" }, 
                { "long", "Int64" }, 
                { "ulong", "UInt64" }, 
                { "object", "Object" }, 
                { "short", "Int16" }, 
                { "ushort", "UInt16" }, 
                { "string", "String" }, 
            };

            string nameSpace;
            // The lookup is case-sensitive, so "int" maps to "Int32" but "Int" is left unchanged.
            if (mappings.TryGetValue(type, out nameSpace))
            {
                type = nameSpace;
            }

            // Checking the values as well means .NET short names such as "Int32" are qualified
            // just like their keywords; names in neither set, such as "Guid", stay unqualified.
            if (mappings.ContainsValue(type))
            {
                type = "System." + type;
            }

            return type;
        }

        /// <summary>
        /// Get a hash of the specified code string.
        /// </summary>
        private string GetHash(string code)
        {
            System.Security.Cryptography.HashAlgorithm md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            // The key is the Base64 text of the MD5 digest of the code's UTF-8 bytes.
            return System.Convert.ToBase64String(md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(code)));
        }

        /// <summary>
        /// Get a unique/distinct key value for the current item.  Must be an XPathNodeIterator pointing to the Order Item.
        /// </summary>
        public string GetOrderItemKeyValue(XPathNodeIterator itemNode, bool optionSpecific)
        {
            // This advances the caller's iterator, so the key is built for the next node; an
            // iterator with no node left yields "".
            if (!itemNode.MoveNext())
            {
                return "";
            }

            XPathNavigator node = itemNode.Current;

            // The key starts with the item's Code value. When optionSpecific is true, each Option
            // child's Name and Description are appended in document order, so Code "A1" with one
            // option "Size"/"Large" gives "A1SizeLarge".
            string key = XPathUtility.Evaluate(node, "Code", ""); 
  
            if (optionSpecific)
            {
                XPathNodeIterator options = node.Select("Option");
                while (options.MoveNext())
                {
                    key += XPathUtility.Evaluate(options.Current, "Name", "") +
                           XPathUtility.Evaluate(options.Current, "Description", "");
                }
            }

            return key;
        }
    }
}
