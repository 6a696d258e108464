/*
 * Records one attachment in one of two forms: a file given by path, or an already open stream with
 * a name and a content type. The unused form keeps empty strings and a null stream. Each
 * attachment carries its own encoder, and all values are set once in a constructor and only read
 * back through properties.
 */
using System.IO;

namespace TorroVia.Mail {
    /// <summary>
    /// AttachmentPart
    /// </summary>
    internal class AttachmentPart {
        private TorroVia.Encoding.IEncoder _encoder=null;
        private string _filename="";
        private Stream _stream=null;
        private string _streamname="";
        private string _contenttype="";

        internal AttachmentPart(TorroVia.Encoding.IEncoder encoder,string filename) {
            _encoder=encoder;
            _filename=filename;
            _stream=null;
            _streamname="";
            _contenttype="";
        }
        /// <summary>
        /// Only a reference to the caller's stream is kept; nothing here reads, rewinds or closes
        /// it.
        /// </summary>
        internal AttachmentPart(TorroVia.Encoding.IEncoder encoder,Stream stream,string streamname,string contenttype) {
            _encoder=encoder;
            _filename="";
            _stream=stream;
            _streamname=streamname;
            _contenttype=contenttype;
        }
        internal TorroVia.Encoding.IEncoder Encoder {
            get {
                return _encoder;
            }
        }
        internal string Filename {
            get {
                return _filename;
            }
        }
        internal Stream Stream {
            get {
                return _stream;
            }
        }
        internal string Streamname {
            get {
                return _streamname;
            }
        }
        internal string ContentType {
            get {
                return _contenttype;
            }
        }
    }
}
