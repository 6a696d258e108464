using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Runs work on a resource that is disposed afterwards, and reads service answers into results
    /// </summary>
    public static class ConnectionRunner
    {
        /// <summary>
        /// Run the function on the resource (which may be null), then dispose it
        /// </summary>
        public static TResult Using<T, TResult>(T disposable, Func<T, TResult> func) where T : IDisposable
        {
            using (disposable)
            {
                return func(disposable);
            }
        }

        /// <summary>
        /// Run the asynchronous function on the resource (which may be null), then dispose it once the function's task is done
        /// </summary>
        public static async System.Threading.Tasks.Task<TResult> UsingAsync<T, TResult>(T disposable, Func<T, System.Threading.Tasks.Task<TResult>> func) where T : IDisposable
        {
            using (disposable)
            {
                return await func(disposable).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Run the action on the resource (which may be null), then dispose it
        /// </summary>
        public static void Using<T>(T disposable, Action<T> action) where T : IDisposable
        {
            using (disposable)
            {
                action(disposable);
            }
        }

        /// <summary>
        /// The xml document the text holds; an error result when it is not xml
        /// </summary>
        public static Result2<XmlDocument> ParseXml(string xml)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(xml);
                return Result2<XmlDocument>.FromSuccess(document);
            }
            catch (XmlException ex)
            {
                return Result2<XmlDocument>.FromError(ex);
            }
        }

        /// <summary>
        /// The object the xml text serializes; an error result when it can't be read as one
        /// </summary>
        public static Result2<T> Deserialize<T>(string xml)
        {
            try
            {
                using (StringReader reader = new StringReader(xml))
                {
                    return Result2<T>.FromSuccess((T) new XmlSerializer(typeof(T)).Deserialize(reader));
                }
            }
            catch (InvalidOperationException ex)
            {
                return Result2<T>.FromError(ex);
            }
        }
    }
}
