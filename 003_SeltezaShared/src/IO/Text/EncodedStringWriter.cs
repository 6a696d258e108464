using System.IO;
using System.Text;

namespace Selteza.Shared.IO.Text
{
    /// <summary>
    /// A StringWriter that reports the given encoding (so XML written through it declares that encoding)
    /// </summary>
    public class EncodedStringWriter : StringWriter
    {
        readonly Encoding encoding;

        public EncodedStringWriter(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public override Encoding Encoding => encoding;
    }
}
