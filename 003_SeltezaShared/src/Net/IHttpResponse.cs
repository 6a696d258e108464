/*
 * Exposes an HttpWebRequest and its HttpWebResponse and reads the body as text, synchronously or
 * asynchronously, with an optional Encoding. Callers must dispose it.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// An HTTP response
    /// </summary>
    public interface IHttpResponse : IDisposable
    {
        string ReadText();

        string ReadTextWithEncoding(Encoding encoding);

        Task<string> ReadTextAsync();

        Task<string> ReadTextAsyncWithEncoding(Encoding encoding);

        HttpWebRequest Request { get; }

        HttpWebResponse Response { get; }

        long ContentLength { get; set; }
    }
}
