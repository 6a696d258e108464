using System;
using System.Reactive.Disposables;
using System.Xml;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extensions methods for the XmlTextWriter class
    /// </summary>
    public static class XmlWriterExtensions
    {
        /// <summary>
        /// Writes the start document.
        /// </summary>
        public static IDisposable BeginDocument(this XmlTextWriter xml)
        {
            xml.WriteStartDocument();

            return Disposable.Create(() => xml.WriteEndDocument());
        }

        /// <summary>
        /// Writes the start element.
        /// </summary>
        public static IDisposable BeginElement(this XmlTextWriter xml, string elementName)
        {
            xml.WriteStartElement(elementName);

            return Disposable.Create(() => xml.WriteEndElement());
        }
    }
}
