namespace TorroVia.Mail {
    using System;
    using System.IO;
    /// <summary>
    /// This class provides a more flexibel byte array with support for inserting
    /// and cutting bytes out, as well as mimicing some of the functionality of
    /// a Stream.
    /// </summary>
    [Obsolete]
    public class ByteBuffer {
        /// <summary>
        /// The current number of bytes in the buffer
        /// </summary>
        private int _length = 0;
        /// <summary>
        /// The current position within the buffer where reads and writes will
        /// take place.
        /// </summary>
        private int _position = 0;
        /// <summary>
        /// The internal byte array where the data is actually stored.
        /// </summary>
        private byte[] _buffer = new byte[0];
        /// <summary>
        /// The default size of the buffer when it is incremented.
        /// </summary>
        private int _internalbuffersize = 0x1000;
        /// <summary>
        /// The API for writing to the buffer
        /// </summary>
        /// <param name="buffer">The array containing the bytes you want to write</param>
        /// <param name="offset">The offset within the array where writing should start</param>
        /// <param name="count">The number of bytes to write starting at offset</param>
        public void Write(byte[] buffer, int offset, int count) {
            // The write lands at the position: at the end of the stored data, or inside it, where
            // Insert moves the bytes from the position onward up after the new block.
            // count bytes are taken from offset on; the temporary array is not read again.
            byte[] tmpbuff = new byte[count];

            Insert(ref buffer, offset, count, _position);
            _position += count;
        }
        /// <summary>
        /// Writes the whole array at the current position.
        /// </summary>
        public void Write(byte[] buffer) {
            if (buffer != null) {
                Write(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Empties the buffer.
        /// </summary>
        public void Clear() {
            _buffer = new byte[0];
            _length = 0;
            _position = 0;
        }
        /// <summary>
        /// Gets the byte at index within the data.
        /// </summary>
        public byte this[int index] {
            get {
                return _buffer[index];
            }
        }
        /// <summary>
        /// The API for cutting a block of bytes out of the array
        /// </summary>
        /// <param name="offset">The offset within the array to start cutting out</param>
        /// <param name="count">The amount of bytes to cut out starting at offset</param>
        public byte[] Cut(int offset, int count) {
            // Cutting the whole backing array hands it out as is, with no copy, and leaves the
            // buffer empty, so the caller owns the returned array.
            if (offset == 0 && count == _buffer.Length) {
                byte[] buffer = _buffer;
                _length = 0;
                _position = 0;
                _buffer = new byte[0];
                return buffer;
            } else if (offset + count == _buffer.Length) {

                byte[] buffer = new byte[count];
                // Everything after offset+count is kept as the new buffer content; any bytes
                // before offset are dropped along with the cut block.
                int framingcount = _length - (offset + count);
                byte[] framingBuffer = new byte[framingcount];

                Array.Copy(_buffer, offset, buffer, 0, count);

                Array.Copy(_buffer, offset + count, framingBuffer, 0, framingcount);

                _buffer = framingBuffer;
                _length = framingBuffer.Length;
                // After any cut the position returns to zero, so a caller that writes again sets
                // Position to Length first.
                _position = 0;
                return buffer;
            }
            else {
                byte[] buffer = new byte[count];
                int framingcount = _length - (offset + count);
                byte[] framingBuffer = new byte[framingcount];

                Array.Copy(_buffer, offset, buffer, 0, count);

                Array.Copy(_buffer, offset + count, framingBuffer, 0, framingcount);

                _buffer = framingBuffer;
                _length = framingBuffer.Length;
                _position = 0;
                return buffer;
            }
        }

        /// <summary>
        /// Sets the position of the next write operation.  Calling write after setting
        /// the position inside the data inserts the bytes there, ahead of the existing
        /// bytes from the position on.
        /// </summary>
        public int Position {
            get {
                return _position;
            }
            set {
                // The position is clamped to the range 0..Length, so a write can never leave a gap
                // in the data.
                _position = value;
                if (_position >= Length) {
                    _position = Length;
                }
                if (_position < 0) {
                    _position = 0;
                }
            }
        }
        /// <summary>
        /// Gets the length of the data in the buffer.
        /// </summary>
        public int Length {
            get {
                return _length;
            }
        }
        /// <summary>
        /// Searches for the specified byte buffer (buffer) in the class starting at the specified offset
        /// </summary>
        /// <param name="buffer">The block of bytes to look for</param>
        /// <param name="offset">The position in the class buffer to start looking</param>
        /// <returns></returns>
        public int Search(byte[] buffer, int offset) {
            if (buffer != null && buffer.Length > 0) {
                int searchlength = buffer.Length;
                int position = offset;
                bool hasmore = true;
                bool found = false;
                // The loop runs only while more than the pattern length remains past the position,
                // so a match ending exactly at the end of the data is not reported; callers keep a
                // tail and retry once more data arrives.
                while (!found && hasmore && ((this.Length - position) > searchlength)) {
                    // The first byte of the pattern is found with the single-byte search, then the
                    // full pattern is compared from that point.
                    int tmp = this.Search(buffer[0], position);
                    if (tmp != -1) {
                        // A candidate running past the backing array cannot be checked yet, so the
                        // search stops and reports not found.
                        if (tmp + searchlength > _buffer.Length) {
                            //we are going to have to read more data.
                            hasmore = false;
                            position = tmp;
                        }
                        else if (MatchIt(buffer, tmp)) {
                            found = true;
                            position = tmp;
                        }
                        else {
                            if (tmp + 1 >= this.Length) {
                                //we are over limit.
                                hasmore = false;
                                position = tmp;
                            }
                            else {
                                // A first byte that does not start a full match moves the search
                                // one byte on, so overlapping candidates are still tried.
                                position = tmp + 1;
                            }
                        }
                    }
                    else {
                        //no start character...not found
                        position = _buffer.Length;
                        hasmore = false;
                    }
                }
                if (!found) {
                    return -1;
                }
                else {
                    return position;
                }
            }
            return -1;
        }
        /// <summary>
        /// Finds a single byte at the specified offset within the class
        /// </summary>
        /// <param name="b">The bytes to look for</param>
        /// <param name="offset">The position within the class to begin looking</param>
        /// <returns></returns>
        public int Search(byte b, int offset) {
            // Returns the index of the first matching byte at or after offset within the stored
            // data, or -1; bytes in the spare capacity beyond Length are never examined.
            int current = offset;
            while(current < this.Length) {
                if(_buffer[current] == b) {
                    return current;
                }
                current++;
            }
            return -1;
        }
        /// <summary>
        /// Checks the passed in buffer at the begining of the class buffer, looking for a match
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private bool MatchIt(byte[] buffer, int offset) {
            // The strict greater-than needs at least one byte after the pattern, in line with the
            // Search loop condition.
            if (buffer != null && buffer.Length > 0 && (this.Length - offset > buffer.Length)) {
                bool matches = true;
                for (int i = 0; i < buffer.Length; i++) {
                    if (_buffer[offset + i] != buffer[i]) {
                        matches = false;
                        break;
                    }
                }
                return matches;
            }
            return false;
        }
        
        /// <summary>
        /// Inserts a block of bytes into the class buffer
        /// </summary>
        /// <param name="buffer">The bytes to insert</param>
        /// <param name="offset">The offset within the passed within buffer to start insertion</param>
        /// <param name="count">The amount of bytes to insert starting at offset</param>
        /// <param name="insertpos">The offset within the class buffer to insert at</param>
        private void Insert(ref byte[] buffer, int offset, int count, int insertpos) {
            // Growth is by a fixed 0x1000 bytes per step and the call repeats until the block
            // fits, so a large insert may grow the array several times.
            if ((_length + count) >= _buffer.Length) {
                IncSize();
                if (buffer != null && buffer.Length > 0) {
                    Insert(ref buffer, offset, count, insertpos);
                    return;
                }
            }
            // Bytes from insertpos to the end of the backing array are moved up by count; the last
            // count bytes of the array are spare capacity and are dropped.
            int sz = _buffer.Length - (insertpos + count);
            byte[] tmp = new byte[sz];
            Array.Copy(_buffer, insertpos, tmp, 0, sz);
            Array.Copy(buffer, offset, _buffer, insertpos, count);
            Array.Copy(tmp, 0, _buffer, insertpos + count, sz);
            _length += count;
        }

        /// <summary>
        /// Internally used to expand the buffer.
        /// </summary>
        private void IncSize() {
            byte[] tmp = new byte[_buffer.Length + _internalbuffersize];
            // Only the first Length bytes are carried over into the larger array.
            Array.Copy(_buffer, 0, tmp, 0, Length);
            _buffer = tmp;
        }


    }
}
