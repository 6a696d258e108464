using System;

namespace TorroVia.Mail
{

    /// <summary>
    /// Represents the a mimevariable used in mimefield etc.
    /// </summary>
    /// <remarks>
    /// A mime variable is in the form of: name=value.
    /// Example name=charset value=utf-8. 
    /// Which would equate to: charset=utf-8. 
    /// Name is the only required value.
    /// </remarks>
    public class MimeVariable
    {
        /// <summary>
        /// Empty strings rather than null keep the Length checks in Text safe.
        /// </summary>
        public MimeVariable() : this("", "", false)
        {
        }

        public MimeVariable(string name, string val) : this(name, val, false)
        {
        }

        private string _name = "";
        private string _value = "";
        private bool _quoted = false;
        /// Constructor
        /// The name of the mimevariable
        /// The value of the mimevariable
        /// True if the value is to be quoted.
        public MimeVariable(string name, string val, bool quoted)
        {
            _name = name;
            _value = val;
            _quoted = quoted;
        }

        /// <summary>
        /// Equals the first part of the Assignment (ie. Name=Value )
        /// </summary>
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

        /// The value (ie. Value part of Name=Value)
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// True if the value is to be quoted.
        public bool Quoted
        {
            get
            {
                return _quoted;
            }
            set
            {
                _quoted = value;
            }
        }

        /// The raw value representation of the mimevariable.
        /// A set method has been provided to parse a raw data string.
        public string Text
        {
            get
            {
                string rettext = "";
                // With no name nothing is written, even when a value is set.
                if (_name.Length > 0)
                {
                    rettext = _name;
                    // An empty value writes only the name, with no "=" and no quotes.
                    if (_value.Length > 0)
                    {
                        rettext += "=";
                        if (_quoted)
                        {
                            rettext += "\"";
                            rettext += _value;
                            rettext += "\"";
                        }
                        else
                        {
                            rettext += _value;
                        }
                    }
                }
                return rettext;
            }
            set
            {
                string variablestring = value;
                int marker = 0;
                _name = "";
                _value = "";
                _quoted = false;
                if ((variablestring != null) && (variablestring.Length > 0))
                {
                    marker = variablestring.IndexOf("=");
                    // A string starting with "=" is taken whole as the name, so "=x" gives name
                    // "=x" and an empty value.
                    if ((marker != -1) && (marker != 0))
                    {
                        _name = variablestring.Substring(0, marker).Trim();
                        if (_name == null)
                        {
                            _name = "";
                        }
                        _value = variablestring.Substring(marker + 1, variablestring.Length - (marker + 1)).Trim();
                        if (_value == null)
                        {
                            _value = "";
                        }
                        // Any quote anywhere in the value sets Quoted, and only quotes at the ends
                        // are removed: "\"a\"b" stays a"b.
                        if (_value.IndexOf("\"") != -1)
                        {
                            _quoted = true;
                            // Quotes inside the value are left, so writing it back as quoted text
                            // can produce extra quote characters.
                            _value = _value.Trim('"');
                        }
                    }
                    else
                    {
                        _name = variablestring.Trim();
                    }
                }//end of checking for something passed. 
            }
        }


    }
}
