/*
 * Presents an attachment as a single byte sequence: its header text, encoded once at construction
 * with the default encoding, followed by its raw body.
 */
using System;

namespace TorroVia.Mail {
	internal class AttachmentReader {
		Attachment _attachment = null;
		byte[] _cachedheader = null;
		int _amtheaderread = 0;

		internal AttachmentReader(Attachment attachment) {
			_attachment = attachment;
			_cachedheader = System.Text.Encoding.Default.GetBytes(_attachment.Header.Text);
			Reset();
		}

		/// <summary>
		/// Fills up to size bytes, moving from header to body within one call when needed; e.g.
		/// with a 10-byte header and size 4, the third call returns 2 header bytes plus 2 body
		/// bytes. Returns 0 once both are exhausted.
		/// </summary>
		internal int Read(byte[] buffer, int offset, int size) {
			bool done = false;
			int amttoget = size;
			int outindex = 0;
			while (!done) {
				if (_cachedheader != null && _amtheaderread < _cachedheader.Length) {
					int headeramttoget = _cachedheader.Length - _amtheaderread;
					if (headeramttoget > amttoget) {
						headeramttoget = amttoget;
					}
					Array.Copy(_cachedheader,_amtheaderread,buffer,offset + outindex,headeramttoget);
					_amtheaderread += headeramttoget;
					amttoget -= headeramttoget;
					outindex += headeramttoget;
				}
				else if (_attachment.BodyStream.Position < _attachment.BodyStream.Length) {
					int bodyamttoget = (int)(_attachment.BodyStream.Length - _attachment.BodyStream.Position);
					if (bodyamttoget > amttoget) {
						bodyamttoget = amttoget;
					}
					bodyamttoget = _attachment.BodyStream.Read(buffer,offset+outindex,bodyamttoget);
					outindex += bodyamttoget;
					amttoget -= bodyamttoget;
				}
				else {
					done = true;
				}
				if (amttoget <= 0) {
					done = true;
				}
			}
			return outindex;
		}

		/// <summary>
		/// The body cursor is the attachment's own BodyStream position, so any other read of that
		/// stream between calls moves it.
		/// </summary>
		internal void Reset() {
			_amtheaderread = 0;
			_attachment.BodyStream.Position = 0;
		}
	}
}
