using System;

namespace TorroVia.Mail {
    /// <summary>
    /// Body is a collection of BodyPart instances. This class is used internally by the Message class.
    /// </summary>
    public class Body {
        /// <summary>
        /// Every part added through this class goes through BodyParts.Add, which sets the part's
        /// Parent; HTML resolution needs that link.
        /// </summary>
        internal BodyParts _bodyparts=new BodyParts();

        internal Body() { }

        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddHtml(System.Uri uri,string alternativetext,bool embedremoteresources,TorroVia.Encoding.IEncoder encoder) {
            string absuri=uri.AbsoluteUri;

            int index=absuri.LastIndexOf("/");
            if(index>-1) {
                absuri=absuri.Substring(0,index+1);
            } else {
                // A slash is always present in an absolute URI, so this branch only guarantees a
                // trailing slash for the content path.
                absuri+="/";
            }
            // The full address is kept as the part's text; it is fetched only later, when Resolve
            // runs.
            BodyPart part=new BodyPart(uri.AbsoluteUri,absuri,BodyType.HtmlUri,encoder,embedremoteresources,alternativetext);
            _bodyparts.Add(part);
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddHtml(System.Uri uri,string alternativetext,bool embedremoteresources,PartEncoding encoding) {
            AddHtml(uri,alternativetext,embedremoteresources,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        public void AddHtml(System.Uri uri,string alternativetext,bool embedremoteresources) {
            AddHtml(uri,alternativetext,embedremoteresources,new TorroVia.Encoding.QuotedPrintableEncoder());
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddHtml(System.Uri uri,bool embedremoteresources,TorroVia.Encoding.IEncoder encoder) {
            AddHtml(uri,"",embedremoteresources,encoder);
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddHtml(System.Uri uri,bool embedremoteresources,PartEncoding encoding) {
            AddHtml(uri,embedremoteresources,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="uri">URI that contains the html and possibly internal links.</param>
        /// <param name="embedremoteresources">Set to true if images are referenced in the html and they are remote URIs. If all of the resources are within the same html file then set this to false and the system will work faster.</param>
        public void AddHtml(System.Uri uri,bool embedremoteresources) {
            AddHtml(uri,embedremoteresources,new TorroVia.Encoding.QuotedPrintableEncoder());
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="filename">Relative or absolute path to the html file within the file system.</param>
        public void AddHtml(string filename) {
            AddHtml(filename,PartEncoding.QuotedPrintable);
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="filename">Relative or absolute path to the html file within the file system.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddHtml(string filename,PartEncoding encoding) {
            AddHtml(filename,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Add html to the message. The system will attempt to determine the links from the html file. 
        /// Alternatively, if you provide an array of Strings that identify the links in the html then the system will only deal with them.
        /// </summary>
        /// <param name="filename">Relative or absolute path to the html file within the file system.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddHtml(string filename,TorroVia.Encoding.IEncoder encoder) {
            // A relative path is resolved against the current directory before forming the URI.
            // Remote image embedding is always on for this overload.
            AddHtml(new System.Uri(System.IO.Path.GetFullPath(filename)),true,encoder);
        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        public void AddHtml(string html,string alternativetext,string contentpath) {
            AddHtml(html,alternativetext,contentpath,PartEncoding.QuotedPrintable);
        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddHtml(string html,string alternativetext,string contentpath,PartEncoding encoding) {
            AddHtml(html,alternativetext,contentpath,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="alternativetext">Provide alternative text to the automatically generated text.</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddHtml(string html,string alternativetext,string contentpath,TorroVia.Encoding.IEncoder encoder) {
            // The content path must form an absolute URI or System.Uri throws. Remote images are
            // always embedded for HTML given directly.
            BodyPart part=new BodyPart(html,new System.Uri(contentpath).AbsoluteUri,BodyType.Html,encoder,true,alternativetext);
            _bodyparts.Add(part);

        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        public void AddHtml(string html,string contentpath) {
            AddHtml(html,contentpath,PartEncoding.QuotedPrintable);
        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddHtml(string html,string contentpath,PartEncoding encoding) {
            AddHtml(html,contentpath,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Provide the html directly while supplying the data for the content-path.
        /// </summary>
        /// <param name="html">String with html data,</param>
        /// <param name="contentpath">Path to resources to embed within the message.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddHtml(string html,string contentpath,TorroVia.Encoding.IEncoder encoder) {
            AddHtml(html,"",contentpath,encoder);
        }
        /// <summary>
        /// Add simple text to the message. 
        /// </summary>
        /// <param name="text">Normal ascii text. ASCII characters from 13h to 19h, 3Dh, 7Fh to FFh will cause the static method QuotedPrintableEncoder.Encode to be run.</param>
        public void AddText(string text) {
            // Any vertical tab, form feed, control character from 0x0E to 0x19, '=' or character
            // from 0x7F to 0xFF selects quoted-printable. Tab, line feed and carriage return do
            // not. A null text throws here.
            System.Text.RegularExpressions.Regex regex=new System.Text.RegularExpressions.Regex(@"([\x0B-\x0C]|[\x0E-\x19]|[\x3D]|[\x7F-\xFF])");
            if(regex.Match(text).Success) {
                AddText(text,new TorroVia.Encoding.QuotedPrintableEncoder());
            } else {
                // A null encoder is passed on for text that needs no transfer encoding.
                AddText(text,(TorroVia.Encoding.IEncoder)null);
            }

        }
        /// <summary>
        /// Add simple text to the message. 
        /// </summary>
        /// <param name="text">Normal ascii text. ASCII characters from 13h to 19h, 3Dh, 7Fh to FFh will cause the static method QuotedPrintableEncoder.Encode to be run.</param>
        /// <param name="encoding">Encoding type to use for the encoder.</param>
        public void AddText(string text,PartEncoding encoding) {
            AddText(text,PartEncodingToEncoder(encoding));
        }
        /// <summary>
        /// Add simple text to the message. 
        /// </summary>
        /// <param name="text">Normal ascii text. ASCII characters from 13h to 19h, 3Dh, 7Fh to FFh will cause the static method QuotedPrintableEncoder.Encode to be run.</param>
        /// <param name="encoder">Encoder to use.</param>
        public void AddText(string text,TorroVia.Encoding.IEncoder encoder) {
            BodyPart part=new BodyPart(text,"",BodyType.PlainText,encoder,false);
            _bodyparts.Add(part);
        }

            /// <summary>
            /// An enum value not listed here returns a null encoder, so the part is treated as
            /// having no encoder.
            /// </summary>
            private TorroVia.Encoding.IEncoder PartEncodingToEncoder(TorroVia.Mail.PartEncoding encoding) {
                TorroVia.Encoding.IEncoder encoder=null;
                switch(encoding) {
                    case PartEncoding.Base64:
                        encoder=new TorroVia.Encoding.Base64Encoder();
                        break;
                    case PartEncoding.BigEndianUnicode:
                        encoder=new TorroVia.Encoding.BigEndianUnicodeEncoder();
                        break;
                    case PartEncoding.QuotedPrintable:
                        encoder=new TorroVia.Encoding.QuotedPrintableEncoder();
                        break;
                    case PartEncoding.Unicode:
                        encoder=new TorroVia.Encoding.UnicodeEncoder();
                        break;
                    case PartEncoding.Utf7:
                        encoder=new TorroVia.Encoding.Utf7Encoder();
                        break;
                    case PartEncoding.Utf8:
                        encoder=new TorroVia.Encoding.Utf8Encoder();
                        break;
                    case PartEncoding.UUEncode:
                        encoder=new TorroVia.Encoding.UUEncoder();
                        break;
                }
                return encoder;
            }
    }
}
