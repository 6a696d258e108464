using System;
using System.IO;
using System.Collections;

namespace TorroVia.Mail {
    /// <summary>
    /// A stream over a MailMessage, used either to read the complete message out in blocks
    /// or to write raw message data into it.
    /// </summary>
    public class MailMessageStream : Stream {
        private MailMessage _message = null;
        private MessageAccess _access = MessageAccess.Read;
        /// <summary>
        /// The current position within the stream
        /// </summary>
        private int _position = 0;
        /// <summary>
        /// A holders for all the part and attachment readers in the object heirarcy
        /// </summary>
        private ArrayList _readers = new ArrayList();
        /// <summary>
        /// Tells us where we are in the readers array.
        /// </summary>
        private int _current = 0;
        /// <summary>
        /// Because the header is a single multimeg string, we cache
        /// it in an array so we can return parts of it during reads.  This allows
        /// us to make sure we are not flooding the readers designated memory.
        /// </summary>
        private byte[] _cachedheader = null;
        /// <summary>
        /// Maintains the amount of the cached header that have been sent.
        /// </summary>
        private int _amtheaderread = 0;
        /// <summary>
        /// Caching the header boundary
        /// </summary>
        private byte[] _cachedboundary = null;
        /// <summary>
        /// Caching the exit boundary
        /// </summary>
        private byte[] _cachedfboundary = null;
        /// <summary>
        /// Keeping track of how much of the boundary we have sent...may be a partial and we could block
        /// </summary>
        private int _amtboundarysent = 0;
        /// <summary>
        /// Creates a new instance of the MailMessageStream class using the
        /// specified message and mesage access type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="access"></param>
        public MailMessageStream(MailMessage message, MessageAccess access) {
            // The header, boundaries and reader list are captured once here, so parts, attachments
            // or header fields changed after construction are not reflected in the output.
            _message = message;
            _access = access;
            MimeHeader header = new MimeHeader();
            header.Text = _message.BuildHeader();
            // With no boundary in the content-type, both cached boundaries stay null; Read then
            // only emits the header and body unless readers exist, in which case the boundary step
            // dereferences a null array.
            int pos = header.Find("content-type");
            if (pos > -1) {
                MimeField ctype = header[pos];
                pos = ctype.Find("boundary");
                if (pos > -1) {
                    string boundary = ctype[pos].Value;
                    // The separator carries a leading CRLF so it begins on a new line even when
                    // the preceding body does not end with one.
                    _cachedboundary = System.Text.Encoding.Default.GetBytes("\r\n--" + boundary + "\r\n");
                    _cachedfboundary = System.Text.Encoding.Default.GetBytes("\r\n--" + boundary + "--\r\n");
                }
            }
            _cachedheader = System.Text.Encoding.Default.GetBytes(header.Text);
            foreach (MessagePart part in _message.Parts) {
                _readers.Add(new MessagePartReader(part));
            }
            foreach (Attachment att in _message.Attachments) {
                _readers.Add(new AttachmentReader(att));
            }
            // Reset also rewinds the message body stream, so creating a stream moves any caller's
            // position in that body back to zero.
            Reset();
        }
        /// <summary>
        /// Gets a value that determinews if the strea supports reading
        /// </summary>
        public override bool CanRead {
            get {
                bool return_value = false;
                if (_access == MessageAccess.Read) {
                    return_value = true;
                }
                return return_value;
            }
        }
        /// <summary>
        /// Gets a value that determines if the stream supports seeking
        /// </summary>
        public override bool CanSeek {
            get {
                return false;
            }
        }
        /// <summary>
        /// Gets a value that determines if the stream supports writing
        /// </summary>
        public override bool CanWrite {
            get {
                bool return_value = false;
                if (_access == MessageAccess.Write) {
                    return_value = true;
                }
                return return_value;
            }
        }
        /// <summary>
        /// Gets the length of the data in the stream
        /// </summary>
        public override long Length {
            get {
                // The length is the size estimate of the message, not a count of the bytes Read
                // will produce.
                return _message.Size;
            }
        }
        /// <summary>
        /// Gets or sets the position within the stream
        /// </summary>
        public override long Position {
            get {
                return _position;
            }
            set {
                // Only position zero is accepted; it rewinds the header, body and every child
                // reader so the whole message can be read again.
                if (value == 0) {
                    this.Reset();
                }
                else {
                    throw new NotSupportedException("Setting position on the MailMessageStream object is not supported for values other than 0.");                       
                }
            }
        }

        /// <summary>
        /// Throws when the stream is read-only, otherwise does nothing
        /// </summary>
        public override void Flush() {
            if (_access == MessageAccess.Read) {
                throw new System.IO.IOException("MailMessageStream:Flush - The message is currently read-only");
            }
        }

        /// <summary>
        /// Reads bytes from the stream.
        /// </summary>
        /// <param name="buffer">Tbe destination buffer</param>
        /// <param name="offset">The offset within the destination buffer to place the data</param>
        /// <param name="size">The number of bytes to read</param>
        /// <returns></returns>
        public override int Read(byte[] buffer, int offset, int size) {
            if (_access != MessageAccess.Read) {
                throw new System.IO.IOException("MailMessageStream:Read - The MailMessageStream is currently write only.");
            }
            bool done = false;
            int amttoread = size;
            int totalread = 0;
            // One call may cross several sections: header, body, then for each child a boundary
            // plus its content, then the closing boundary; each section's progress is kept in
            // fields so a read can stop mid-section and resume.
            while (!done) {			    
                if ((_cachedheader != null)  && (_amtheaderread < _cachedheader.Length)) {
                    //we need to cat the header
                    int amttocopy = _cachedheader.Length - _amtheaderread;
                    if (amttocopy > amttoread) {
                        amttocopy = amttoread;
                    }
                    Array.Copy(_cachedheader, _amtheaderread, buffer, offset + totalread, amttocopy);
                    _amtheaderread += amttocopy;
                    _position += amttocopy;
                    totalread += amttocopy;
                    amttoread -= amttocopy;
                }
                else if (_message.BodyStream.Position < _message.BodyStream.Length) {
                    //We havent read the body yet!  
                    int amttocopy = (int)(_message.BodyStream.Length - _message.BodyStream.Position);
                    if (amttocopy > amttoread) {
                        amttocopy = amttoread;
                    }
                    // The body stream may return fewer bytes than asked; only the count actually
                    // read is added to the totals.
                    amttocopy = _message.BodyStream.Read(buffer, offset + totalread, amttocopy);
                    totalread += amttocopy;
                    _position += amttocopy;
                    amttoread -= amttocopy;
                }
                else if (_current < _readers.Count) {
                    // The separator is sent in full before a child is read, and the sent count is
                    // cleared when a child reports zero bytes so the next child gets its own
                    // separator.
                    if (_amtboundarysent < _cachedboundary.Length) {
                        //we need to cat the boundary
                        int amttocopy = _cachedboundary.Length - _amtboundarysent;
                        if (amttocopy > amttoread) {
                            amttocopy = amttoread;
                        }
                        Array.Copy(_cachedboundary, _amtboundarysent, buffer, offset + totalread, amttocopy);
                        _amtboundarysent += amttocopy;
                        _position += amttocopy;
                        totalread += amttocopy;
                        amttoread -= amttocopy;
                    }
                    else {
                        object reader = _readers[_current];
                        int read = 0;
                        // Readers are told apart by their full type name, so renaming either
                        // reader class or moving it to another namespace makes them silently
                        // skipped; an unrecognised entry leaves the loop with nothing to copy and
                        // no way to advance.
                        if (reader.GetType().ToString().Equals("TorroVia.Mail.MessagePartReader")) {
                            MessagePartReader r = (MessagePartReader)reader;
                            read = r.Read(buffer, offset + totalread, amttoread);
                            // A zero-byte read marks the child as exhausted; the loop goes on in
                            // the same call with the next child.
                            if (read == 0) {
                                _current++;
                                _amtboundarysent = 0;
                            }
                            else {
                                totalread += read;
                                _position += read;
                                amttoread -= read;
                            }
                        }
                        else if (reader.GetType().ToString().Equals("TorroVia.Mail.AttachmentReader")) {
                            AttachmentReader r = (AttachmentReader)reader;
                            read = r.Read(buffer, offset + totalread, amttoread);
                            if (read == 0) {
                                _current++;
                                _amtboundarysent = 0;
                            }
                            else {
                                totalread += read;
                                _position += read;
                                amttoread -= read;
                            }
                        }
                    }
                }
                else if ((_cachedfboundary != null) && (_amtboundarysent < _cachedfboundary.Length)) {
                    //we need to cat the closing boundary
                    int amttocopy = _cachedfboundary.Length - _amtboundarysent;
                    if (amttocopy > amttoread) {
                        amttocopy = amttoread;
                    }
                    Array.Copy(_cachedfboundary, _amtboundarysent, buffer, offset + totalread, amttocopy);
                    _amtboundarysent += amttocopy;
                    _position += amttocopy;
                    totalread += amttocopy;
                    amttoread -= amttocopy;
                }
                else {
                    done = true;
                }
                // The loop also ends once the caller's buffer is full, leaving section state as is
                // for the next call.
                if (amttoread <= 0) {
                    done = true;
                }
            }
            return totalread;
        }

        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="offset">The offser amount within the buffer</param>
        /// <param name="origin">The origin to seek</param>
        /// <returns></returns>
        public override long Seek(long offset, System.IO.SeekOrigin origin) {
            throw new NotSupportedException("MailMessageStream:Seek is not supported.");
        }
        
        /// <summary>
        /// Not Supported
        /// </summary>
        /// <param name="length">The new length</param>
        public override void SetLength(long length) {
            throw new NotSupportedException("MailMessageStream:SetLength is not supported.");
        }

        /// <summary>
        /// Writes a block of memory to the stream 
        /// </summary>
        /// <param name="buffer">The source byte buffer</param>
        /// <param name="offset">The offset within source buffer to start</param>
        /// <param name="size">The amount of bytes to write beginning at offset</param>
        public override void Write(byte[] buffer, int offset, int size) {
            if (_access != MessageAccess.Write) {
                throw new System.IO.IOException("MailMessageStream:Read - The MailMessageStream is currently read only.");
            }
            // Raw data goes straight to the message parser; nothing is buffered in the stream
            // itself.
            _message.ProcessData(buffer, offset, size);
            // The position grows by the size written.
            _position += size;
        }
        /// <summary>
        /// Called by the objecct that is writing this stream after all data has been written.
        /// </summary>
        public override void Close() {
            if (_message != null) {
                // Close commits the message whatever the access mode, including for a stream that
                // was only read.
                _message.Commit();
            }
        }
        /// <summary>
        /// Internal method to reset all readers in the object
        /// </summary>
        private void Reset() {
            _amtboundarysent = 0;
            _position = 0;
            _message.BodyStream.Position = 0;
            _amtheaderread = 0;
            _current = 0;
            foreach (object reader in _readers) {
                if (reader.GetType().ToString().Equals("TorroVia.Mail.MessagePartReader")) {
                    MessagePartReader r = (MessagePartReader)reader;
                    r.Reset();
                }
                else if (reader.GetType().ToString().Equals("TorroVia.Mail.AttachmentReader")) {
                    AttachmentReader r = (AttachmentReader)reader;
                    r.Reset();
                }
            }
        }
    }
}
