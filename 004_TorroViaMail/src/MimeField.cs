/*
 * Holds one MIME header field as a name plus an ordered list of MimeVariable tokens, and converts
 * between that form and raw text. Assigning Text splits the line at its first colon into the name
 * and a remainder, and ParseVariables cuts the remainder at each semicolon into MimeVariable
 * objects; assigning Value does the same for the remainder only. Reading Text or Value joins the
 * variables' own Text back together, and _makenice decides whether Text puts each variable after
 * the first on a folded continuation line. The ICollection members and Values all work on the same
 * live list, so a change made through any of them shows up in the output.
 */
using System;
using System.Collections;

namespace TorroVia.Mail
{

    /// <summary>
    /// A collection of MIME variables. A mime variable
    /// are tokens seperated by a semi-colon (;) in the mime
    /// field. 
    /// </summary>
    public class MimeField : System.Collections.ICollection
    {

        public MimeField()
        {
        }

        /// <summary>
        /// MimeHeader's parser passes whether the source line was folded, so a field read from text
        /// is written back in the same layout.
        /// </summary>
        public MimeField(bool b)
        {
            _makenice = b;
        }

        private string _name = "";
        private System.Collections.ArrayList _variables = new System.Collections.ArrayList();
        /// <summary>
        /// Defaults to true, so fields built with the parameterless constructor write each variable
        /// after the first on its own tab-indented line.
        /// </summary>
        private bool _makenice = true;

        public int Count
        {
            get
            {
                return _variables.Count;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _variables.IsSynchronized;
            }
        }

        public object SyncRoot
        {
            get
            {
                return _variables.SyncRoot;
            }
        }

        public void CopyTo(System.Array array, int index)
        {
            _variables.CopyTo(array, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _variables.GetEnumerator();
        }

        /// The name of the MimeField Object
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// A collection of MimeVariable tokens.
        public MimeVariable this[int index]
        {
            get
            {
                // There is no range check here; ArrayList throws ArgumentOutOfRangeException for a
                // bad index.
                return (MimeVariable)_variables[index];
            }
        }
        /// The value of the MimeField
        public string Value
        {
            get
            {
                string m = "";
                // The flag skips the separator before the first variable, so "text/plain" and
                // "charset=utf-8" give "text/plain;charset=utf-8", with no space, unlike Text.
                bool flag = true;
                foreach (MimeVariable _variable in _variables)
                {
                    if (flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        m += ";";
                    }
                    m += _variable.Text;
                }
                return m;
            }
            set
            {
                // Trim throws NullReferenceException on null; the variables are replaced while
                // Name is kept.
                ParseVariables(value.Trim());
            }
        }

        /// The MimeVariables that make up a Mime Field, ie. seperated by semi-colon.
        public System.Collections.ArrayList Values
        {
            get
            {
                // Returns the live list rather than a copy, so items added to it bypass the null
                // check in Add.
                return _variables;
            }
        }

        public void Add(MimeVariable variable)
        {
            if (variable != null)
            {
                _variables.Add(variable);
            }
        }

        /// Find a Mime Variable based on its name.
        /// the name to look for
        /// -1 for not found, other wise index
        public int Find(string name)
        {
            int index = 0;
            foreach (MimeVariable _variable in _variables)
            {
                // The match is case-insensitive through ToUpper, and the first match wins; a null
                // name throws.
                if (_variable.Name.ToUpper().Equals(name.ToUpper()))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// Clear this mimefield of all mimevariables.
        public void Clear()
        {
            _variables.Clear();
        }
        /// Removes the first instance of mimevariable whose name equals the name.
        /// name to look for.
        public void Remove(string name)
        {
            int index = Find(name);
            if (index != -1)
            {
                Remove(index);
            }
        }
        /// Removes the mimevariable located at specified index. 
        /// Index of the mimevariable to remove.
        public void Remove(int index)
        {
            if ((index < _variables.Count) && (index > -1))
            {
                _variables.RemoveAt(index);
            }
            else
            {
                // A missing name is silently ignored by Remove(string), but an out-of-range index
                // here throws.
                throw new ArgumentOutOfRangeException("index");
            }
        }

        /// Parses through the string and separates it into mimevariable
        /// objects.
        private void ParseVariables(string variablestring)
        {
            MimeVariable _variable;
            string val;
            string ts = variablestring;
            _variables.Clear();
            int marker = ts.IndexOf(";");
            while (marker != -1)
            {
                // Each piece is trimmed but kept even when empty, so "a;;b" gives three variables,
                // the middle one with empty Text.
                val = ts.Substring(0, marker).Trim();
                _variable = new MimeVariable();
                _variable.Text = val;
                _variables.Add(_variable);

                ts = ts.Substring(marker + 1, ts.Length - (marker + 1)).Trim();
                marker = ts.IndexOf(";");
            }
            // The last piece is added only when non-empty, so a trailing semicolon as in "a;"
            // yields one variable.
            if (ts.Length > 0)
            {
                _variable = new MimeVariable();
                _variable.Text = ts;
                _variables.Add(_variable);
            }
        }

        /// The raw data representation of the mimefield.
        public string Text
        {
            get
            {
                string rets = "";
                // With no name nothing is written, even if variables exist.
                if (_name.Length > 0)
                {
                    rets += _name;
                    rets += ":";
                    rets += " ";

                    bool flag = true;
                    foreach (MimeVariable _variable in _variables)
                    {
                        if (flag)
                        {
                            flag = false;
                        }
                        else
                        {
                            if (_makenice)
                            {
                                // CRLF followed by a tab makes the next variable a folded
                                // continuation line, which MimeHeader's Text setter joins back
                                // into one line.
                                rets += ";\r\n\t";
                            }
                            else
                            {
                                rets += "; ";
                            }
                        }
                        rets += _variable.Text;
                    }

                }
                return rets;
            }
            set
            {
                _name = "";
                _variables.Clear();
                string ut = value;
                if (ut != null)
                {
                    // Only the first colon splits, so "X: a:b" keeps "a:b" as the remainder; with
                    // no colon the field ends up with an empty name and no variables.
                    int marker = ut.IndexOf(":");
                    if (marker != -1)
                    {
                        _name = ut.Substring(0, marker).Trim();
                        string ss = ut.Substring(marker + 1, ut.Length - (marker + 1)).Trim();
                        ParseVariables(ss);
                    }
                }
            }
        }

    }
}
