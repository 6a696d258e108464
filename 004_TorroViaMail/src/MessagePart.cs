using System;
using System.IO;
using Microsoft.Win32;
using System.Text;
using System.Drawing;
using TorroVia.Storage;
using TorroVia.Encoding;

namespace TorroVia.Mail {
    /// <summary>
    /// A single MIME body part, which may hold a body, nested parts and attachments.
    /// </summary>
    public class MessagePart : IMessagePart {

        /// <summary>
        /// CRLF is used as the blank-line substitute for an empty header and as the length kept
        /// after a header's last line when a child header is split off.
        /// </summary>
        private byte[] crlf = new byte[] {0x0D, 0x0A};
        private byte[] crlfcrlf = new byte[] {0x0D, 0x0A, 0x0D, 0x0A};
        /// <summary>
        /// The header holder for the object
        /// </summary>
        private MimeHeader _header = new MimeHeader();
        /// <summary>
        /// A collection of other MessagePart objects - for multipart support.
        /// </summary>
        private MessageParts _parts = new MessageParts();
        /// <summary>
        /// A collection of attachment objects - for multipart support.
        /// </summary>
        private Attachments _attachments = new Attachments();
        /// <summary>
        /// A storage unit that holds the bodyText of this message
        /// </summary>
        private StorageUnit _body = null;
        /// <summary>
        /// An instance to a storage provider used to construct storage units
        /// (prevents requiring a file storage location for messages)
        /// </summary>
        private IStorageProvider _storage = new MemoryStorageProvider();
        /// <summary>
        /// Determines if the header fields format is treated normally, or treated as a large block of text
        /// </summary>
        private bool _customheaders = false;
        /// <summary>
        /// A class level delegation used to add MailMessageParts asynchronously
        /// </summary>
        private AddPartCallback _addpartcallback = null;
        /// <summary>
        /// A class level delegation use to add attachments asynchronously
        /// </summary>
        private AddAttachmentCallback _addattachmentcallback = null;
        /// <summary>
        /// Determines if the body of this message will be encoded as it is written to the stream, for SMTP transport.
        /// </summary>
        private bool _smtpencode = false;
        /// <summary>
        /// Used to buffer input to the ProcessData method
        /// </summary>
        private ByteBuffer _parsebuffer = new ByteBuffer();
        /// <summary>
        /// Used to track the current multipart being parsed
        /// </summary>
        private IMessagePart _currentpart = null;
        /// <summary>
        /// Determines to the ProcessData method is look for a child header
        /// </summary>
        private bool _lookingforchildheader = false;
        /// <summary>
        /// Determines if the ProcessData method has found the ending multipart boundary.
        /// </summary>
        private bool _foundendboundary = false;
        /// <summary>
        /// Creates a new instance of the MessagePart class.  This class is used
        /// for single and multipart emails containing a body and can contain
        /// attachments.  Each individual section of the email is capable of
        /// being read by a Microsoft Outlook or similar generic mime aware client.
        /// </summary>
        /// <param name="storageprovider">An instance of an IStorageProvider used to construct storage units</param>
        internal MessagePart(IStorageProvider storageprovider) {
            if (storageprovider != null) {
                _storage = storageprovider;
            }
            InitAsync();
        }
        /// <summary>
        /// Internally constructs the async delegate instances
        /// </summary>
        private void InitAsync() {
            _addpartcallback = new AddPartCallback(AddPart);
            _addattachmentcallback = new AddAttachmentCallback(AddFileAttachment);
        }
        /// <summary>
        /// The size is an estimate: each child separator counts as 6 + boundary length (CRLF, "--",
        /// CRLF) and the closing boundary as 4 + 4 + boundary length; for example a 41-character
        /// boundary with two parts adds 2*47 + 49 = 143 bytes.
        /// </summary>
        internal long Size {
            get {
                // BuildHeader may add a content-type with a fresh boundary when parts exist and
                // none is set, so reading Size can change the header.
                long totalsize = BuildHeader().Length;
                if (_body != null) {
                    totalsize += _body.Length;
                }
                if (_parts.Count > 0 || _attachments.Count > 0) {
                    //need to add in some room for the content boundaries if this has multiparts
                    totalsize += _parts.Count * (6 + Boundary.Length);
                    totalsize += _attachments.Count * (6 + Boundary.Length);
                    //and one more 
                    totalsize += 4 + 4 + Boundary.Length;
                }
                foreach (MessagePart part in _parts) {
                    totalsize += part.Size;
                }
                foreach (Attachment att in _attachments) {
                    totalsize += att.Size;
                }
                return totalsize;
            }
        }
        /// <summary>
        /// This determines that output encoding will take place on the outgoing stream
        /// if set to true
        /// </summary>
        internal bool SmtpEncode {
            get { return _smtpencode; }
            set { _smtpencode = value; }
        }

        /// <summary>
        /// If this property is set to true, the header looses it structure and becomes
        /// a chunk of memory delimited only by CRLF characters.  No stucture is assumed
        /// so all data is sent out to the MessageStream.  All properties other than the
        /// ContentType, and the Body are ignored because there is no structure.
        /// </summary>
        public bool CustomHeaders {
            get {
                return _customheaders;
            }
            set {
                _customheaders = value;
            }
        }
        /// <summary>
        /// Gets the boundary string used in multipart messages.
        /// </summary>
        public string Boundary {
            get {
                string boundary = "";
                MimeField ctype = GetField("content-type");
                if (ctype != null) {
                    int pos = ctype.Find("boundary");
                    if (pos > -1) {
                        // An empty string means no boundary; the parser and builder both treat
                        // that as a single-part entity.
                        boundary = ctype[pos].Value;
                    }
                }
                return boundary;
            }
        }

        /// <summary>
        /// Gets or sets the content-type for this body part.
        /// </summary>
        public string ContentType {
            get {
                string ctype = "";
                MimeField @field = GetField("content-type");
                if ((@field != null) && (@field.Count > 0)) {
                    // The content type is taken as the name of the field's first variable, so
                    // parameters such as the boundary are not part of the returned value.
                    ctype = @field[0].Name;
                }
                return ctype;
            }
            set {
                MimeField @field = GetField("content-type");
                if (@field != null) {
                    if ((value != null) && (value.Length > 0)) {
                        @field.Value = value;
                    }
                    else {
                        // Setting null or empty removes the whole content-type field, the boundary
                        // included.
                        _header.Remove("content-type");
                    }
                }
                else {
                    if ((value != null) && (value.Length > 0)) {
                        @field = new MimeField();
                        @field.Name = "content-type";
                        @field.Value = value;
                        _header.Add(@field);
                    }
                }
            }
        }
        /// <summary>
        /// Returns all the attachments (including attachments of subparts) for this
        /// message part.
        /// </summary>
        public Attachments AllAttachments {
            get {
                Attachments full = new Attachments();
                foreach (Attachment a in _attachments) {
                    full.Add(a);
                }
                Attachments atts;
                foreach (MessagePart m in _parts) {
                    atts = m.AllAttachments;
                    foreach (Attachment a in atts) {
                        full.Add(a);
                    }
                }
                return full;
            }
        }

        /// <summary>
        /// Gets or sets the object heirarchy's field tree.
        /// </summary>
        public MimeHeader Header {
            get {
                return _header;
            }
            set {
                _header = value;
            }
        }
        /// <summary>
        /// Gets the collection of subpart objects.
        /// </summary>
        public MessageParts Parts {
            get {
                return _parts;
            }
        }
        /// <summary>
        /// Gets or sets the collections of attachment objects.
        /// </summary>
        public Attachments Attachments {
            get {
                return _attachments;
            }
            set {
                _attachments = value;
            }
        }
        /// <summary>
        /// Gets or sets the bodyText of the message
        /// </summary>
        public string Body {
            get {
                string text = "";
                if (_body != null) {
                    int amtread;
                    char[] tmpbuff = new char[1024];
                    StringBuilder sb = new StringBuilder();
                    // The body is always read from its start, and reading moves the storage
                    // position to the end, which readers sharing this stream must account for.
                    _body.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(_body, System.Text.Encoding.Default);
                    while ((amtread = reader.Read(tmpbuff, 0, 1024)) > 0) {
                        sb.Append(tmpbuff, 0, amtread);
                    }
                    text = sb.ToString();
                }
                return text;
            }
            set {
                if (_body != null) {
                    // Truncating before writing makes the setter replace the body; WriteBodyData
                    // alone would append.
                    _body.SetLength(0);
                }
                // Strings are converted with the system default code page, so text outside that
                // code page can be changed in the stored bytes.
                byte[] buff = System.Text.Encoding.Default.GetBytes(value);
                WriteBodyData(buff, buff.Length);
            }
        }
        /// <summary>
        /// Gets an instance of a Body stream for this object.
        /// </summary>
        public Stream BodyStream {
            get {
                if (_body == null) {
                    // The storage unit is made on first access, so reading BodyStream on a part
                    // with no body still creates an empty one.
                    _body = _storage.GetStorageUnit(null);
                }
                return _body;
            }
        }
        /// <summary>
        /// Used to asynchronously add a body part anywhere in the message heirarchy.
        /// </summary>
        /// <param name="stream">The source stream of the data (read from this stream to get the data)</param>
        /// <param name="streamname">The streams name or file name</param>
        /// <param name="encoder">An optional encoder that is used to encode the outgoing data</param>
        /// <param name="callback">The callback method that gets called when the method has completed</param>
        /// <param name="state">The manaegd object to accompany the method callback</param>
        /// <returns></returns>
        public IAsyncResult BeginAddPart(System.IO.Stream stream, string streamname, IEncoder encoder, AsyncCallback callback, object state) {
            return _addpartcallback.BeginInvoke(stream, streamname, encoder, callback, state);
        }
        /// <summary>
        /// Called when the method completed asynchronously to finish the method call.
        /// </summary>
        /// <param name="result">The results of the method call</param>
        /// <returns></returns>
        public MessagePart EndAddPart(IAsyncResult result) {
            return _addpartcallback.EndInvoke(result);
        }

        /// <summary>
        /// Add a body part
        /// </summary>
        /// <param name="stream">The source stream of the data (read from this stream to get the data)</param>
        /// <param name="streamname">The streams name or file name</param>
        /// <param name="encoder">An optional encoder that is used to encode the outgoing data</param>
        /// <returns></returns>
        public MessagePart AddPart(System.IO.Stream stream, string streamname, IEncoder encoder) {
            FileInfo fi = new FileInfo(streamname);
            MessagePart subpart = new MessagePart(_storage);

            // The name is written into the header quoted but not escaped, so a name containing a
            // quote or CRLF changes the header structure.
            subpart.Header.Add("Content-Type", GetContentType(fi.Extension) + ";\r\n\tname=\"" + streamname + "\"");
            if (encoder != null) {
                subpart.Header.Add("Content-Transfer-Encoding", encoder.MimeType);
                // The encoder writes straight into the body stream; its position after encoding is
                // left as the encoder leaves it, unlike the unencoded path which rewinds to zero.
                encoder.Encode(stream, subpart.BodyStream);
            }
            else {
                subpart.Header.Add("Content-Transfer-Encoding", "8bit");
                int amtread = 0;
                byte[] inputbuff = new byte[4096];
                subpart.BodyStream.Position = 0;
                while ((amtread = stream.Read(inputbuff, 0 , 4096)) > 0) {
                    subpart.BodyStream.Write(inputbuff, 0, amtread);
                }
                subpart.BodyStream.Position = 0;
            }
            _parts.Add(subpart);
            return subpart;
        }
        /// <summary>
        /// Add a body part
        /// </summary>
        /// <param name="filename">The file name to source the data</param>
        /// <param name="encoder">The encoder to apply to the outgoing data</param>
        /// <returns></returns>
        public MessagePart AddPart(string filename, IEncoder encoder) {
            // The file stream is closed only on success; an exception in AddPart leaves it open
            // until finalised.
            System.IO.FileStream fs =
                new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            MessagePart subpart = AddPart(fs, new System.IO.FileInfo(filename).Name, encoder);
            fs.Close();
            return subpart;
        }
        /// <summary>
        /// Add a body part
        /// </summary>
        /// <returns></returns>
        public MessagePart AddPart() {
            MessagePart subpart = new MessagePart(_storage);
            _parts.Add(subpart);
            return subpart;
        }
        /// <summary>
        /// Used to asynchronously add an attachment anywhere in the message heirarchy.
        /// </summary>
        /// <param name="stream">The source stream of the data (read from this stream to get the data)</param>
        /// <param name="streamname">The streams name or file name</param>
        /// <param name="encoder">An optional encoder that is used to encode the outgoing data</param>
        /// <param name="callback">The callback method that gets called when the method has completed</param>
        /// <param name="state">The manaegd object to accompany the method callback</param>
        /// <returns></returns>
        public IAsyncResult BeginAddFileAttachment(System.IO.Stream stream, string streamname, IEncoder encoder, AsyncCallback callback, object state) {
            return _addattachmentcallback.BeginInvoke(stream, streamname, encoder, callback, state);
        }
        /// <summary>
        /// Called when the method completed asynchronously to finish the method call.
        /// </summary>
        /// <param name="result">The results of the method call</param>
        /// <returns></returns>
        public Attachment EndAddFileAttachment(IAsyncResult result) {
            return _addattachmentcallback.EndInvoke(result);
        }
        /// <summary>
        /// Add an attachment to this object.
        /// </summary>
        /// <param name="stream">The source stream of the data (read from this stream to get the data)</param>
        /// <param name="streamname">The streams name or file name</param>
        /// <param name="encoder">An optional encoder that is used to encode the outgoing data</param>
        /// <returns></returns>
        public Attachment AddFileAttachment(System.IO.Stream stream, string streamname, IEncoder encoder) {
            FileInfo fi = new FileInfo(streamname);
            Attachment att = new Attachment(_storage);
            att.Header.Add("Content-Type", GetContentType(fi.Extension) + ";\r\n\tname=\"" + streamname + "\"");
            if (encoder != null) {
                encoder.Encode(stream, att.BodyStream);
                att.Header.Add("Content-Transfer-Encoding", encoder.MimeType);
            }
            else {
                int amtread = 0;
                byte[] inputbuff = new byte[4096];
                att.BodyStream.Position = 0;
                while ((amtread = stream.Read(inputbuff, 0, 4096)) > 0) {
                    att.BodyStream.Write(inputbuff, 0, amtread);
                }
                att.BodyStream.Position = 0;
                att.Header.Add("Content-Transfer-Encoding", "8bit");
            }
            att.Header.Add("Content-Disposition", "attachment;\r\n\tfilename=\"" + streamname + "\"");
            _attachments.Add(att);
            return att;
        }
        /// <summary>
        /// Add an attachment to this object.
        /// </summary>
        /// <param name="filename">The file name to load the data from</param>
        /// <param name="encoder">The encoder to apply to the outgoing data</param>
        /// <returns></returns>
        public Attachment AddFileAttachment(string filename, IEncoder encoder) {
            System.IO.FileStream fs =
                new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            Attachment att = AddFileAttachment(fs, new System.IO.FileInfo(filename).Name, encoder);
            fs.Close();
            return att;
        }
        /// <summary>
        /// Add an attachment to this object.
        /// </summary>
        /// <param name="stream">The source stream of the attachment</param>
        /// <param name="streamname">The name of the attachment</param>
        /// <returns></returns>
        public Attachment AddFileAttachment(System.IO.Stream stream, string streamname) {
            // Without an explicit encoder, attachments default to Base64.
            return AddFileAttachment(stream, streamname, new Base64Encoder());
        }
        /// <summary>
        /// Add an attachment to this object.
        /// </summary>
        /// <param name="filename">The file name of the attachment</param>
        /// <returns></returns>
        public Attachment AddFileAttachment(string filename) {
            System.IO.FileStream fs =
                new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            Attachment att = AddFileAttachment(fs, new System.IO.FileInfo(filename).Name);
            fs.Close();
            return att;
        }
        /// <summary>
        /// Gets a value stating the type of this instance.
        /// </summary>
        public string PartType {
            get { return "Generic"; }
        }
        /// <summary>
        /// Sets a new header for this instance.
        /// </summary>
        /// <param name="header">The header</param>
        public void SetHeader(MimeHeader header) {
            _header = header;
        }

        /// <summary>
        /// The main parsing engine.  This method takes an array and a size.  It appends
        /// the passed in buffer to the end of the objects internal temporary buffer, then
        /// scans for a structure of the MessagePart and sets the internal header
        /// property.  The body portion gets written to the storage provider.  If
        /// multipart data is found the method calls ProcessMultiPart until all the data is parsed.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="size"></param>
        public void ProcessData(byte[] buffer, int size) {
            bool finished = false;
            // New input is appended to the parse buffer; anything not yet consumed from earlier
            // calls stays in front of it.
            _parsebuffer.Position = _parsebuffer.Length;
            _parsebuffer.Write(buffer, 0, size);
            while (!finished) {
                // Once the end boundary is found, everything later, such as an epilogue, is
                // appended to this part's own body.
                if ((Boundary != null) && (Boundary.Length > 0) && (!_foundendboundary)) {
                    // ProcessMultiPart returns false after consuming a boundary or header so the
                    // loop tries again on the remaining data, and true when it must wait for more
                    // input.
                    finished = ProcessMultiPart();
                }
                else {
                    byte[] data = _parsebuffer.Cut(0, _parsebuffer.Length);
                    if ((data != null) && (data.Length > 0)) {
                        WriteBodyData(data, data.Length);
                    }
                    finished = true;
                }
            }
        }
        /// <summary>
        /// Handles to raw translation between extension and content-type.
        /// </summary>
        /// <param name="ext">The extension with or without the leading '.'</param>
        /// <returns></returns>
        private string GetContentType(string ext) {
            string return_value = "";
            string extname = ext;
            // A single-character extension is left as is, so "." maps straight to the lookup key
            // "." and an empty extension opens the root of the class registry.
            if ((extname.Length > 1) && (extname[0] != '.')) {
                extname = "." + extname;
            }
            // The content type comes from the machine's registry, so the same file can get a
            // different type on another machine; anything not registered gets
            // application/octet-stream.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(extname);
            if (key != null) {
                return_value = (string)key.GetValue("Content Type");
                if (return_value == null || (return_value.Length < 1)) {
                    return_value = "application/octet-stream";
                }
                key.Close();
            }
            else {
                return_value = "application/octet-stream";
            }
            return return_value;
        }

        /// <summary>
        /// Removes one trailing CRLF, which belongs to the following boundary line and not to the
        /// content; a buffer of just CRLF becomes null.
        /// </summary>
        private byte[] ChopEndingCRLF(byte[] buffer) {
            if (
                (buffer != null) &&
                (buffer.Length >= 2) &&
                (buffer[buffer.Length - 1] == 0x0a) &&
                (buffer[buffer.Length - 2] == 0x0d)
                ) {
                if (buffer.Length > 2) {
                    byte[] tmp = new byte[buffer.Length - 2];
                    Array.Copy(buffer, 0, tmp, 0, buffer.Length - 2);
                    buffer = tmp;
                }
                else {
                    buffer = null;
                }
            }
            return buffer;
        }

        /// <summary>
        /// Seens the internal write buffer for an end boundary, then splits off data before it into the previous part.
        /// </summary>
        /// <returns>Returns true if the end boundary was found</returns>
        private bool LookForEndBoundary() {
            bool return_value = false;
            // The end marker is searched without a leading CRLF, so it can also match inside body
            // text that happens to contain the same characters.
            int pos = _parsebuffer.Search(System.Text.Encoding.Default.GetBytes("--" + Boundary + "--"), 0);
            if (pos != -1) {
                byte[] body = ChopEndingCRLF(_parsebuffer.Cut(0, pos));
                if ((body != null) && (body.Length > 0)) {
                    if (_currentpart != null) {
                        _currentpart.ProcessData(body, body.Length);
                    }
                    else {
                        WriteBodyData(body, body.Length);
                    }
                }
                // Removes "--", the boundary and "--"; the CRLF after them, if any, stays in the
                // buffer and ends up in this part's body.
                _parsebuffer.Cut(0, Boundary.Length + 4);
                if (_currentpart != null) {
                    if (_currentpart.PartType.Equals("Generic")) {
                        _parts.Add((MessagePart)_currentpart);
                    }
                    else if (_currentpart.PartType.Equals("Attachment")) {
                        _attachments.Add((Attachment)_currentpart);
                    }
                    _currentpart = null;
                }
                _foundendboundary = true;
                return_value = true;
            }
            return return_value;
        }
        /// <summary>
        /// Looks for a seperating boundary(ie. between parts) and if found, splits off data from the buffer, instanciates a new part object.
        /// </summary>
        /// <returns>Returns true if a boundary is found</returns>
        private bool LookForSeperatingBoundary() {
            bool return_value = false;
            // This also matches the start of an end boundary, so a match that is (or may still
            // become) "--boundary--" is left for LookForEndBoundary.
            int pos = _parsebuffer.Search(System.Text.Encoding.Default.GetBytes("--" + Boundary), 0);
            if ((pos != -1) && ((_parsebuffer.Length < pos + Boundary.Length + 4) ||
                (_parsebuffer.Search(System.Text.Encoding.Default.GetBytes("--" + Boundary + "--"), pos) == pos))) {
                pos = -1;
            }
            if (pos != -1) {
                byte[] body = ChopEndingCRLF(_parsebuffer.Cut(0, pos));
                if ((body != null) && (body.Length > 0)) {
                    if (_currentpart != null) {
                        _currentpart.ProcessData(body, body.Length);
                    }
                    else {
                        WriteBodyData(body, body.Length);
                    }
                }
                // Removes "--" plus the boundary; the CRLF after it stays and is dropped by
                // CreateMsgPart when the child header is read.
                _parsebuffer.Cut(0, Boundary.Length + 2);
                _lookingforchildheader = true;
                // A finished child is only added to the collections here, when the next boundary
                // arrives, not when it is created.
                if (_currentpart != null) {
                    if (_currentpart.PartType.Equals("Generic")) {
                        _parts.Add((MessagePart)_currentpart);
                    }
                    else if (_currentpart.PartType.Equals("Attachment")) {
                        _attachments.Add((Attachment)_currentpart);
                    }
                    _currentpart = null;
                }
                return_value = true;
            }
            return return_value;
        }
        /// <summary>
        /// Creates a new instance of either a MessagePart or Attachment object
        /// </summary>
        /// <param name="header">The header string</param>
        /// <returns></returns>
        private IMessagePart CreateMsgPart(string header) {
            IMessagePart part = null;
            MimeHeader mh = new MimeHeader();
            // The CRLF left over after the boundary line is stripped so the header text starts
            // with its first field.
            if ((header != null) && header.StartsWith("\r\n")) {
                header = header.Remove(0, 2);
            }
            mh.Text = header;
            int pos = mh.Find("content-disposition");
            if (pos > -1) {
                MimeField content_dispo = mh[pos]; 
                // A disposition of attachment or inline yields an Attachment unless the content
                // type is multipart, which stays a nested MessagePart; no disposition at all means
                // a MessagePart.
                if (
                    (content_dispo.Find("attachment") > -1) ||
                    (content_dispo.Find("inline") > -1)
                    ) {
                    //this gets a little tricky, if there is a multipart/ in the header, then this is a message
                    //part.
                    pos = mh.Find("content-type");
                    bool ismultipart = false;
                    if (pos > -1) {
                        MimeField content_type = mh[pos];
                        foreach (MimeVariable mv in content_type) {
                            if (mv.Name.ToLower().IndexOf("multipart/") > -1) {
                                ismultipart = true;
                                break;
                            }
                        }
                    }
                    if (ismultipart) {
                        part = new MessagePart(_storage);
                    }
                    else {
                        part = new Attachment(_storage);
                    }
                }
                else {
                    part = new MessagePart(_storage);
                }
            }
            else {
                part = new MessagePart(_storage);
            }
            part.SetHeader(mh);
            return part;
        }

        /// <summary>
        /// Looks in the temporary parse buffer for a child part header and reads it in, then strips off the header from the buffer.  This prepares the parser to
        /// read either data or part tree bodyText.
        /// </summary>
        /// <returns></returns>
        private bool LookForChildHeader() {
            bool return_value = false;
            // A blank line ends the child header; until it arrives the data is kept and the header
            // is not split.
            int pos = _parsebuffer.Search(crlfcrlf, 0);
            if (pos > -1) {
                // The header is cut with its last CRLF, then the remaining CRLF of the blank line
                // is removed below.
                byte[] header = _parsebuffer.Cut(0, pos + crlf.Length);
                _currentpart = CreateMsgPart(System.Text.Encoding.Default.GetString(header));
                _parsebuffer.Cut(0, 2);
                _lookingforchildheader = false;
                return_value = true;
            }
            return return_value;
        }
        /// <summary>
        /// This is the ProcessData handler when multipart data is being processed to look for the sub header and the entire message tree; it handles coping across
        /// block boundaries for data and the other headers.
        /// </summary>
        /// <returns>Returns true if the parser should break out of this loop and process</returns>
        private bool ProcessMultiPart() {
            bool return_value = true;
            if (_lookingforchildheader) {
                if (LookForChildHeader()) {
                    return_value = false;
                }
            }
            else if (LookForSeperatingBoundary()) {
                return_value = false;
            }
            else if (LookForEndBoundary()) {
                return_value = false;
            }
            else {
                // With no boundary in view, all but the last boundary length + 7 bytes are passed
                // on, so a boundary split across two writes is still found later; 7 covers CRLF,
                // "--", "--" and one spare byte.
                int left = Boundary.Length + 7;
                if (left < _parsebuffer.Length) {
                    byte[] data = _parsebuffer.Cut(0, _parsebuffer.Length - left);
                    if (_currentpart != null) {
                        _currentpart.ProcessData(data, data.Length);
                    }
                    else {
                        WriteBodyData(data, data.Length);
                    }
                }
            }
            return return_value;
        }

        /// <summary>
        /// This method writes bodyText to the storage provider object.  The storage should always be a
        /// file or memory machine type to prevent overfill issues.
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="size"></param>
        private void WriteBodyData(byte[] buffer, int size) {
            if ((buffer != null) && (size > 0)) {
                if (_body == null) {
                    _body = _storage.GetStorageUnit(null);
                }
                // Writes always append at the end whatever the current position, so callers that
                // read the body do not need to move the position back first.
                _body.Seek(0, System.IO.SeekOrigin.End);
                _body.Write(buffer, 0, size);
                _body.Flush();
            }
        }
        /// <summary>
        /// Gets a MimeField object by its name.
        /// </summary>
        /// <param name="fieldname">The name of the field</param>
        /// <returns></returns>
        private MimeField GetField(string fieldname) {
            MimeField return_value = null;
            if (_header != null) {
                int pos = _header.Find(fieldname);
                if (pos > -1) {
                    return_value = _header[pos];
                }
            }
            return return_value;
        }

        /// <summary>
        /// Used to build a complete mime entity without transport encoding.
        /// </summary>
        /// <returns></returns>
        public string GetMimeEntity() {
            string return_value = "";
            StringBuilder sb = new StringBuilder();
            string mimeheader = BuildHeader();
            if (mimeheader.Length > 0) {
                sb.Append(mimeheader);
            }
            else {
                sb.Append("\r\n");
            }
            sb.Append(this.Body);
            if ((_parts.Count > 0) || (_attachments.Count > 0)) {
                if (_parts.Count > 0) {
                    MessagePart prevpart = null;
                    foreach (MessagePart part in _parts) {
                        if (prevpart != null) {
                            // The Body getter reads the whole stored body into a string just to
                            // test its length.
                            if ((prevpart.Body != null) && (prevpart.Body.Length > 0)) {
                                // A CRLF goes before the separator only when the previous section
                                // has text, so an empty body does not leave a blank line; this
                                // rule differs from Store, which always writes it.
                                sb.Append("\r\n--" + Boundary + "\r\n");
                            }
                            else {
                                sb.Append("--" + Boundary + "\r\n");
                            }                            
                        }
                        else {
                            if ((this.Body != null) && (this.Body.Length > 0)) {
                                sb.Append("\r\n--" + Boundary + "\r\n");
                            }
                            else {
                                sb.Append("--" + Boundary + "\r\n");
                            }
                        }
                        sb.Append(part.GetMimeEntity());
                        prevpart = part;
                    }
                }
                if (_attachments.Count > 0) {
                    foreach (Attachment att in _attachments) {
                        sb.Append("\r\n--" + Boundary + "\r\n");
                        sb.Append(att.GetMimeEntity());
                    }
                }
                sb.Append("\r\n--" + Boundary + "--\r\n");
            }
            return_value = sb.ToString();
            return return_value;
        }
        /// <summary>
        /// Used to build the complete mime header.
        /// </summary>
        /// <returns></returns>
        internal string BuildHeader() {
            string return_value = "";
            if (_customheaders) {
                return_value = _header.Text;
            }
            else {
                MimeHeader tmp = new MimeHeader();
                foreach (MimeField field in _header) {
                    tmp.Add(field);
                }
                if ((_parts.Count > 0) || (_attachments.Count > 0)) {
                    if ((Boundary == null) || (Boundary.Length < 1)) {
                        int pos = tmp.Find("content-type");
                        // A new boundary is "----=_NextPart_" plus a GUID in "N" form, cut to 41
                        // characters: 15 prefix characters and the first 26 hex digits.
                        string newboundary = "----=_NextPart_" + System.Guid.NewGuid().ToString("N");
                        newboundary = newboundary.Substring(0, 41);
                        if (pos > -1) {
                            MimeField cpart = tmp[pos];
                            // The new boundary is added to the field object shared with _header,
                            // so it is kept and later calls reuse it.
                            cpart.Add(new MimeVariable("boundary", newboundary, true));
                        }
                        else {
                            // When there is no content-type, the multipart field is added both to
                            // the real header, so the boundary persists, and to the copy being
                            // rendered.
                            _header.Add("Content-Type", "multipart/mixed;\r\n\tboundary=\"" + newboundary + "\"");
                            tmp.Add("Content-Type", "multipart/mixed;\r\n\tboundary=\"" + newboundary + "\"");
                        }
                    }
                }
                return_value = tmp.Text;
            }
            return return_value;
        }

        /// <summary>
        /// Writes the header, body, and each child and attachment with its separator, then the
        /// closing boundary; with SmtpEncode on, only the body bytes are dot-stuffed.
        /// </summary>
        internal void Store(System.IO.Stream stream) {
            byte[] obuff = null;
            byte[] buff = System.Text.Encoding.Default.GetBytes(BuildHeader());
            if (buff.Length > 0) {
                stream.Write(buff, 0, buff.Length);
            }
            else {
                stream.Write(crlf, 0, 2);
            }
            if ((_smtpencode) && (_body != null)) {
                int amtread = 0;
                byte[] tmpbuff = new byte[4096];
                long pos = _body.Position;
                _body.Position = 0;
                ByteBuffer inner = new ByteBuffer();
                byte[] out_buff;
                int search_pos = -1;
                int savelength = 0;

                while ((amtread = _body.Read(tmpbuff, 0, 4096)) > 0) {

                    // Cut resets the position to zero, so it is moved to the end before each write
                    // to append instead of inserting at the front.
                    inner.Position = inner.Length;
                    inner.Write(tmpbuff, 0, amtread);
                    // Each CRLF followed by a dot is written with an extra dot, so a body line
                    // starting with a dot is not read as the SMTP end of data.
                    while ((search_pos = inner.Search(System.Text.Encoding.Default.GetBytes("\r\n."), 0)) > -1) {
                        out_buff = inner.Cut(0, search_pos + 3);
                        stream.Write(out_buff, 0, out_buff.Length);
                        stream.Write(System.Text.Encoding.Default.GetBytes("."), 0, 1);
                    }
                    // The last two bytes are held back in case they are the CR and LF of a
                    // sequence whose dot arrives in the next block.
                    if (inner.Length > 2) {
                        savelength = inner.Length - 2;
                        out_buff = inner.Cut(0, savelength);
                        stream.Write(out_buff, 0, out_buff.Length);
                    }
                }
                if (inner.Length > 0) {
                    out_buff = inner.Cut(0, inner.Length);
                    stream.Write(out_buff, 0, out_buff.Length);
                }
                // The body position is put back afterwards so other readers of the body are not
                // disturbed.
                _body.Position = pos;
            }
            else if (_body != null) {
                long pos = _body.Position;
                _body.Position = 0;
                _body.CopyTo(stream);
                _body.Position = pos;
            }
            if ((_parts.Count > 0) || (_attachments.Count > 0)) {
                if (_parts.Count > 0) {
                    foreach (MessagePart part in _parts) {
                        obuff = System.Text.Encoding.Default.GetBytes("\r\n--" + Boundary + "\r\n");
                        stream.Write(obuff, 0, obuff.Length);
                        // Children are encoded with the same setting as this part and switched off
                        // again afterwards, so the flag does not stay set on them.
                        part.SmtpEncode = _smtpencode;
                        part.Store(stream);
                        part.SmtpEncode = false;
                    }
                }
                if (_attachments.Count > 0) {
                    foreach (Attachment att in _attachments) {
                        obuff = System.Text.Encoding.Default.GetBytes("\r\n--" + Boundary + "\r\n");
                        stream.Write(obuff, 0, obuff.Length);
                        att.SmtpEncode = _smtpencode;
                        att.Store(stream);
                        att.SmtpEncode = false;
                    }
                }
                obuff = System.Text.Encoding.Default.GetBytes("\r\n--" + Boundary + "--\r\n");
                stream.Write(obuff, 0, obuff.Length);
            }
        }
    }
}
