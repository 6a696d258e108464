using System;
using System.Collections;

namespace TorroVia.Mail {
    /// <summary>
    /// Reads a MessagePart and its subparts out in blocks.
    /// </summary>
    internal class MessagePartReader {
        /// <summary>
        /// The referenced part
        /// </summary>
        private MessagePart _part = null;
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
        /// Create a MessagePartReader object, which is a simple class for returning data in blocks from the a MessagePart object.  This keeps the amount
        /// of memory consumed lower.
        /// </summary>
        /// <param name="part">The referenced messagepart object targeted for being read from</param>
        internal MessagePartReader(MessagePart part) {
            // Like the message stream, this reader captures the header, boundaries and children
            // once, so later changes to the part are not seen.
            _part = part;
            MimeHeader header = new MimeHeader();
            header.Text = _part.BuildHeader();
            int pos = header.Find("content-type");
            if (pos > -1) {
                MimeField ctype = header[pos];
                pos = ctype.Find("boundary");
                if (pos > -1) {
                    string boundary = ctype[pos].Value;
                    _cachedboundary = System.Text.Encoding.Default.GetBytes("\r\n--" + boundary + "\r\n");
                    _cachedfboundary = System.Text.Encoding.Default.GetBytes("\r\n--" + boundary + "--\r\n");
                }
            }
            // The header is encoded with the system default code page, matching the conversion
            // used for bodies elsewhere.
            _cachedheader = System.Text.Encoding.Default.GetBytes(header.Text);
            foreach (MessagePart subpart in _part.Parts) {
                _readers.Add(new MessagePartReader(subpart));
            }
            foreach (Attachment att in _part.Attachments) {
                _readers.Add(new AttachmentReader(att));
            }
            // Reset moves the part's body stream back to zero; building a reader therefore rewinds
            // a body shared with other code.
            Reset();
        }
        /// <summary>
        /// Returns the passed in buffer with as much data from the objects heirarchy as will fit in the buffer. If no data in the heirarchy is left
        /// 0 is returned signalling EOF.  If partial data is returned, that indicates that at least part of a body object has been returned
        /// </summary>
        /// <param name="buffer">The buffer to fill in</param>
        /// <param name="offset">The offset within the buffer to start filling in</param>
        /// <param name="size">The amount of bytes in buffer to fill in</param>
        /// <returns></returns>
        internal int Read(byte[] buffer, int offset, int size) {
            // Each call picks up where the last stopped: the rest of the header, then the body,
            // then for each child its separator and content, then the closing boundary; zero
            // returned means all of it is done.
            bool done = false;
            int amttoread = size;
            int totalread = 0;
            while (!done) {			    
                if ((_cachedheader != null)  && (_amtheaderread < _cachedheader.Length)) {
                    //we need to cat the header
                    int amttocopy = _cachedheader.Length - _amtheaderread;
                    if (amttocopy > amttoread) {
                        amttocopy = amttoread;
                    }
                    Array.Copy(_cachedheader, _amtheaderread, buffer, offset + totalread, amttocopy);
                    _amtheaderread += amttocopy;
                    totalread += amttocopy;
                    amttoread -= amttocopy;
                }
                else if (_part.BodyStream.Position < _part.BodyStream.Length) {
                    //We havent read the body yet!  
                    int amttocopy = (int)(_part.BodyStream.Length - _part.BodyStream.Position);
                    if (amttocopy > amttoread) {
                        amttocopy = amttoread;
                    }
                    amttocopy = _part.BodyStream.Read(buffer, offset + totalread, amttocopy);
                    totalread += amttocopy;
                    amttoread -= amttocopy;
                }
                else if (_current < _readers.Count) {
                    // If the part has children but its content-type has no boundary, the cached
                    // separator is null and this line throws.
                    if (_amtboundarysent < _cachedboundary.Length) {
                        //we need to cat the boundary
                        int amttocopy = _cachedboundary.Length - _amtboundarysent;
                        if (amttocopy > amttoread) {
                            amttocopy = amttoread;
                        }
                        Array.Copy(_cachedboundary, _amtboundarysent, buffer, offset + totalread, amttocopy);
                        _amtboundarysent += amttocopy;
                        totalread += amttocopy;
                        amttoread -= amttocopy;
                    }
                    else {
                        object reader = _readers[_current];
                        int read = 0;
                        // Readers are matched by full type name, so a renamed or moved reader
                        // class is never read and never advanced past.
                        if (reader.GetType().ToString().Equals("TorroVia.Mail.MessagePartReader")) {
                            MessagePartReader r = (MessagePartReader)reader;
                            read = r.Read(buffer, offset + totalread, amttoread);
                            // A child returning zero is finished; the separator count is cleared
                            // so the next child or the closing boundary starts from its first
                            // byte.
                            if (read == 0) {
                                _amtboundarysent = 0;
                                _current++;
                            }
                            else {
                                totalread += read;
                                amttoread -= read;
                            }
                        }
                        else if (reader.GetType().ToString().Equals("TorroVia.Mail.AttachmentReader")) {
                            AttachmentReader r = (AttachmentReader)reader;
                            read = r.Read(buffer, offset + totalread, amttoread);
                            if (read == 0) {
                                _amtboundarysent = 0;
                                _current++;
                            }
                            else {
                                totalread += read;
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
                    totalread += amttocopy;
                    amttoread -= amttocopy;
                }
                else {
                    done = true;
                }
                // Stops once the caller's buffer is full; unfinished section state stays for the
                // next call.
                if (amttoread <= 0) {
                    done = true;
                }
            }
            return totalread;
        }

        /// <summary>
        /// This method resets the readers sp they can be reuesed for addtional bodyText reads
        /// </summary>
        internal void Reset() {
            // Clears this reader's progress and every nested reader's, so the whole tree can be
            // read again from the start.
            _amtboundarysent = 0;
            _part.BodyStream.Position = 0;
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
