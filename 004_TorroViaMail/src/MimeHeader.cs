/*
 * Keeps an ordered list of MimeField objects that form a message header, and converts it to and
 * from raw CRLF-delimited text. Assigning Text clears the list, walks the input line by line, and
 * joins folded continuation lines onto the line before. It then hands each resulting logical line
 * to a new MimeField through its Text setter, which does the name and variable parsing. Reading
 * Text writes each field's Text followed by CRLF and ends with a blank line. The name-based Find,
 * Remove and RemoveAll all match names case-insensitively and depend on Find scanning from the
 * start.
 */
using System;
using System.Collections;

namespace TorroVia.Mail
{

    /// MimeHeader objects are a collection of MimeFields.
    public class MimeHeader : System.Collections.ICollection
    {
        public MimeHeader()
        {
        }

        private System.Collections.ArrayList _fields = new System.Collections.ArrayList();

        public int Count
        {
            get
            {
                return _fields.Count;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _fields.IsSynchronized;
            }
        }

        public object SyncRoot
        {
            get
            {
                return _fields.SyncRoot;
            }
        }

        public void CopyTo(System.Array array, int index)
        {
            _fields.CopyTo(array, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _fields.GetEnumerator();
        }


        public MimeField this[int index]
        {
            get
            {
                // ArrayList does the range check and throws on a bad index.
                return (MimeField)_fields[index];
            }
        }

        public System.Collections.ArrayList Fields
        {
            get
            {
                // The live list is returned, so callers can add items without going through the
                // null check in Add.
                return _fields;
            }
        }

        /// Adds a MimeField object to the collection of MimeFields.
        public void Add(MimeField field)
        {
            if (field != null)
            {
                _fields.Add(field);
            }
        }

        public void Add(string fieldname, string fieldvalue)
        {
            if ((fieldname != null) && (fieldname.Length > 0))
            {
                MimeField junkField = new MimeField();
                // The pair is joined as "name: value" and reparsed, so a value containing
                // semicolons is split into variables, and the field uses the default folded
                // layout.
                junkField.Text = fieldname + ": " + fieldvalue;
                Add(junkField);
            }
        }

        /// Find the first MimeField whose Name matches the name parameter.
        public int Find(string name)
        {
            int counter = 0;
            foreach (MimeField _field in _fields)
            {
                // The match is case-insensitive through ToUpper; a null name throws
                // NullReferenceException.
                if (_field.Name.ToUpper().Equals(name.ToUpper()))
                {
                    return counter;
                }
                counter++;
            }
            return -1;
        }

        /// Clears the Mime Header of all mimefields.
        public void Clear()
        {
            _fields.Clear();
        }

        /// Removes all MimeFields whose name equals the name parameter.
        public void RemoveAll(string name)
        {
            int fd = -1;
            // Find restarts from index 0 after each removal, so shifted indices never skip a
            // match; with n matches the list is scanned n+1 times.
            while ((fd = Find(name)) != -1)
            {
                Remove(fd);
            }
        }

        /// Removes the mimefield parameter if it exists in the collection.
        public void Remove(MimeField field)
        {
            _fields.Remove(field);
        }
        /// Removes the first instance of MimeField whose name matches the parameter.
        public void Remove(string name)
        {
            int index = Find(name);
            if (index != -1)
            {
                Remove(index);
            }
        }

        /// Removes the MimeField at the specific index.
        public void Remove(int index)
        {
            // An index at or past Count is ignored rather than throwing.
            if (index < _fields.Count)
            {
                _fields.RemoveAt(index);
            }
        }
        /// Inserts a MimeField at the specifics index.
        public void Insert(int index, string fieldname, string fieldvalue)
        {
            MimeField junkField = new MimeField();
            junkField.Text = fieldname + ": " + fieldvalue;
            // Goes through MimeField.Text like Add(string, string), and lets ArrayList throw for
            // an index outside 0..Count.
            _fields.Insert(index, junkField);
        }

        /// Inserts a MimeField at the specific index.
        public void Insert(int index, MimeField field)
        {
            _fields.Insert(index, field);
        }


        /// Gets the raw data representation of the MimeHeader.
        /// A set method has been provided to parse a raw data string.
        public string Text
        {
            get
            {
                string rets = "";
                // An empty header yields an empty string rather than a lone blank line.
                if (_fields.Count > 0)
                {
                    foreach (MimeField _field in _fields)
                    {
                        rets += _field.Text;
                        rets += "\r\n";
                    }
                    // The extra CRLF produces the blank line that ends a header block.
                    rets += "\r\n";
                }
                return rets;
            }
            set
            {
                string text = value;
                MimeField current_field;
                string header;
                string ps = text;
                // Makes every line, including the last, end in CRLF so the loop finds it; a null
                // value throws here.
                if (!ps.EndsWith("\r\n"))
                {
                    ps += "\r\n";
                }

                int marker = ps.IndexOf("\r\n");
                _fields.Clear();
                while (marker != -1)
                {
                    header = ps.Substring(0, marker);

                    ps = ps.Substring(marker + 2, ps.Length - (marker + 2));

                    // Empty lines are skipped rather than treated as the end of the header, so
                    // parsing continues past them.
                    if (header.Length > 0)
                    {
                        bool inmarker = false;
                        bool foldflag = false;
                        while (!inmarker)
                        {
                            if (ps.Length > 0)
                            {
                                // A line starting with a space or tab continues the previous one;
                                // "Content-Type: text/plain;\r\n\tcharset=utf-8\r\n" becomes
                                // "Content-Type: text/plain; charset=utf-8" with foldflag true.
                                if ((ps[0] == ' ') || ps[0] == '\t')
                                {
                                    foldflag = true;
                                    marker = ps.IndexOf("\r\n");
                                    if (marker != -1)
                                    {
                                        // Substring(1, marker) takes everything after the leading
                                        // whitespace up to and including the CR, which Trim then
                                        // removes; the pieces are joined with a single space.
                                        header = header + " " + ps.Substring(1, marker).Trim();
                                        ps = ps.Substring(marker + 2, ps.Length - (marker + 2));
                                    }
                                    else
                                    {
                                        header = header + ps.Substring(1, ps.Length - 1);
                                        ps = "";
                                        inmarker = true;
                                    }


                                }
                                else
                                {
                                    inmarker = true;
                                }
                            }
                            else
                            {
                                inmarker = true;
                            }
                        }

                        // foldflag records whether any continuation line was absorbed, so the
                        // field is written folded only when its source was folded.
                        current_field = new MimeField(foldflag);

                        current_field.Text = header;
                        _fields.Add(current_field);
                    }
                    // A final line with no line ending was given one above, so it is parsed too.
                    marker = ps.IndexOf("\r\n");
                }

            }
        }



    }
}
