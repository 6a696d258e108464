/*
 * Holds one piece of a message body and, for HTML, prepares it for sending. Resolve downloads HTML
 * given by URI, then FixupHtml walks the text tag by tag, and FixupLinks splits each tag with
 * GetAttributes. It turns src and background values into cid: references and href values into
 * absolute URIs. Each embedded image is registered in the parent's shared Images table, so the
 * same URI reuses one content id. A plain-text alternative is then appended to that parent, so
 * Parent must be set before Resolve runs.
 */
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Text.RegularExpressions;
using System.Collections;

namespace TorroVia.Mail {

    /// <summary>
    /// One attribute of a tag as parsed. _quoted records whether it had quotes and _quote which
    /// one, so it is written back the same way.
    /// </summary>
    internal class HtmlAttribute {
        internal string _name="";
        internal string _value="";
        internal bool _quoted=false;
        internal char _quote='"';

        internal HtmlAttribute() { }
    }

    /// <summary>
    /// BodyPart
    /// </summary>
    internal class BodyPart {

        /// <summary>
        /// Holds HTML or plain text; for a HtmlUri part it holds the URI to fetch until Resolve
        /// replaces it with the downloaded HTML.
        /// </summary>
        private string _text="";
        private BodyType _type=BodyType.PlainText;
        private TorroVia.Encoding.IEncoder _encoder=null;
        /// <summary>
        /// Base URI for resolving relative links; it always ends in '/' after construction.
        /// </summary>
        private string _contentpath="";
        /// <summary>
        /// Set by BodyParts.Add; HandleImageLinks and Resolve both dereference it.
        /// </summary>
        private BodyParts _parent=null;
        /// <summary>
        /// When false, only file: images become cid: references and remote images keep their
        /// absolute URI.
        /// </summary>
        private bool _includeremoteimages=false;
        private string _alternativetext="";

        internal BodyPart(string text,string contentpath,BodyType type,TorroVia.Encoding.IEncoder encoder,bool includeremoteimages) : 
            this(text,contentpath,type,encoder,includeremoteimages,"") {
        }
        internal BodyPart(string text,string contentpath,BodyType type,TorroVia.Encoding.IEncoder encoder,bool includeremoteimages,string alternativetext) {
            _alternativetext=alternativetext;
            _text=text;
            _type=type;
            _contentpath=contentpath;

            // A null or empty content path falls back to the current directory as a file URI.
            if(_contentpath==null || _contentpath.Length<1) {
                _contentpath=new System.Uri(System.IO.Directory.GetCurrentDirectory()).AbsoluteUri;
            }
            if(_contentpath[_contentpath.Length-1]!='/') {
                _contentpath+="/";
            }

            _encoder=encoder;
            _includeremoteimages=includeremoteimages;
        }
        internal BodyParts Parent {
            get {
                return _parent;
            }
            set {
                _parent=value;
            }
        }
        internal string Text {
            get {
                return _text;
            }
        }
        internal BodyType Type {
            get {
                return _type;
            }
        }
        internal TorroVia.Encoding.IEncoder Encoder {
            get {
                return _encoder;
            }
        }

        private string UriFilename(System.Uri uri) {
            string filename=uri.AbsoluteUri;

            int pos=filename.LastIndexOf("/");
            if(pos>-1) {
                pos++;
                filename=filename.Substring(pos,filename.Length-pos);
            }
            return filename;
        }
        private string HandleImageLinks(string link) {
            string newlink=link;

            System.Uri uri=new System.Uri(this._contentpath);
            // A value that cannot form a URI is caught and returned as written.
            try {
                System.Uri linkuri=new System.Uri(uri,link);
                newlink=linkuri.AbsoluteUri;

                if(this._includeremoteimages || linkuri.Scheme.ToLower().Equals("file")) {
                    string stream_name=(string)_parent.Images[linkuri.AbsoluteUri];
                    if(stream_name==null || stream_name.Length<1) {
                        string filename=UriFilename(linkuri);
                        stream_name=filename+"@"+Guid.NewGuid().ToString("N");
                        _parent.Images.Add(linkuri.AbsoluteUri,stream_name);
                    }
                    newlink="cid:"+stream_name;
                }
            } catch {}
            return newlink;
        }
        private string HandleLink(string link) {
            string newlink=link;
            System.Uri uri=new System.Uri(this._contentpath);
            try {
                System.Uri linkuri=new System.Uri(uri,link);
                newlink=linkuri.AbsoluteUri;
            } catch {}
            return newlink;
        }

        /// <summary>
        /// Each round reads a name up to whitespace or '=', then an optional '=' and a value. A
        /// quoted value runs to the matching quote and an unquoted one to whitespace. For example,
        /// src = 'x.gif' alt=hi yields src/x.gif quoted with ' and alt/hi unquoted. A name with no
        /// '=' gets an empty value.
        /// </summary>
        private HtmlAttribute[] GetAttributes(string line) {
            ArrayList alist=new ArrayList();

            string text=line.Trim();
            HtmlAttribute[] attributes=null;

            int i;
            while(text!=null && text.Length>0) {
                i=0;
                string name="";
                string value="";
                bool inquotes=false;
                char quote='"';

                for(;i<text.Length;i++) {
                    if(char.IsWhiteSpace(text,i) || text[i]=='=')
                        break;
                    name+=text[i];
                }
                if(name.Length>0) {
                    text=text.Remove(0,name.Length);
                    text=text.Trim();
                    if(text.Length>0 && text[0]=='=') {
                        text=text.Remove(0,1);
                        text=text.Trim();
                        if(text.Length>0) {
                            if(text[0]=='"' || text[0]=='\'') {
                                quote=text[0];
                                inquotes=true;
                                text=text.Remove(0,1); // skip the quote.
                                text=text.Trim();
                                if(text.Length>0) {
                                    // Without a closing quote, the rest of the tag becomes the
                                    // value.
                                    int index=text.IndexOf(quote);
                                    if(index>-1) {
                                        value=text.Substring(0,index);
                                        value=value.Trim();
                                        text=text.Remove(0,index+1);
                                        text=text.Trim();
                                    } else {
                                        value=text.Trim();
                                        text="";
                                    }

                                }
                            } else {
                                i=0;
                                for(;i<text.Length;i++) {
                                    if(char.IsWhiteSpace(text,i))
                                        break;
                                    value+=text[i];
                                }
                                text=text.Remove(0,value.Length);
                                text=text.Trim();
                            }
                        }
                    }
                    HtmlAttribute htmlattribute=new HtmlAttribute();
                    htmlattribute._name=name;
                    htmlattribute._value=value;
                    htmlattribute._quoted=inquotes;
                    htmlattribute._quote=quote;
                    alist.Add(htmlattribute);
                } else { // done
                    // An empty name, as when the remaining text starts with '=', discards
                    // everything left in the tag.
                    text="";
                }
            }
            attributes=new HtmlAttribute[alist.Count];
            i=0;
            foreach(HtmlAttribute attribute in alist) {
                attributes[i]=attribute;
                i++;
            }
            return attributes;
        }

        /// <summary>
        /// The tag name is everything up to the first whitespace. The tag is rebuilt from the name
        /// and its parsed attributes with single spaces, and names are matched case-insensitively.
        /// For example, img  SRC=a.gif  alt="x y" comes back as img SRC=cid:… alt="x y". A closing
        /// tag such as /p has no attributes and returns unchanged.
        /// </summary>
        private string FixupLinks(string middle) {
            string links=middle;
            if(links!=null || links.Length>0) {
                string newlinks=links;

                string tagname="";
                int i;
                for(i=0;i<newlinks.Length;i++) {
                    if(char.IsWhiteSpace(newlinks,i))
                        break;
                    tagname+=newlinks[i];
                }
                newlinks=newlinks.Remove(0,tagname.Length);
                newlinks=newlinks.Trim();

                HtmlAttribute[] attributes=GetAttributes(newlinks);

                links=tagname;
                if(attributes.Length>0) {
                    foreach(HtmlAttribute attribute in attributes) {
                        links+=" ";
                        if(attribute._name.ToLower().Equals("src")) {
                            attribute._value=HandleImageLinks(attribute._value);
                        } else if(attribute._name.ToLower().Equals("background")) {
                            attribute._value=HandleImageLinks(attribute._value);
                        } else if(attribute._name.ToLower().Equals("href")) {
                            attribute._value=HandleLink(attribute._value);
                        }
                        links+=attribute._name;
                        // An attribute without a value is written as its bare name, so flags such
                        // as checked survive.
                        if(attribute._value.Length>0) {
                            links+="=";
                            if(attribute._quoted) {
                                links+=attribute._quote;
                                links+=attribute._value;
                                links+=attribute._quote;
                            } else {
                                links+=attribute._value;
                            }
                        }
                    }
                }
            }
            return links;
        }
        /// <summary>
        /// Locates all src="" or href="" strings and converts the links to absolute links.
        /// </summary>
        internal void FixupHtml() {
            //	src="",href=""
            string newtext="";

            // Each pass copies text through '<' into newtext and cuts the tag body before '>'. The
            // '>' stays in _text and goes out with the next prefix. With <b>hi, one pass leaves
            // newtext <b and _text >hi, then the loop ends and both are joined. A '<' with no
            // later '>' ends the loop with the rest untouched.
            bool done=false;
            int pos=-1;
            while(!done) {
                pos=_text.IndexOf("<");
                if(pos>-1) {
                    newtext+=_text.Substring(0,pos+1);
                    _text=_text.Remove(0,pos+1);
                    pos=_text.IndexOf(">");
                    if(pos>-1) {
                        string links=_text.Substring(0,pos);
                        _text=_text.Remove(0,pos);
                        newtext+=FixupLinks(links);
                    } else {
                        done=true;
                    }
                } else {
                    done=true;
                }
            }
            _text=newtext+_text;
        }

        /// <summary>
        /// A MemoryStream round trip lets ReadLine split at any line ending. Each line is trimmed
        /// and the lines are joined with nothing between, so "a\n   b" becomes "ab".
        /// </summary>
        private string CrunchHtml(string html) {
            string st="";
            MemoryStream stream=new MemoryStream();
            System.IO.StreamWriter writer=new StreamWriter(stream);
            writer.Write(html);
            writer.Flush();
            stream.Position=0;
            StreamReader reader=new StreamReader(stream);
            string line="";
            while((line=reader.ReadLine())!=null) {
                st+=line.Trim();
            }
            reader.Close();
            return st;
        }

        private string StripText(string html) {
            /*
                <br> = \r\n (Replace)
                Remove <* *> (Replace)
            */
            string st="";
            // Matches <br> with optional spaces in any case, such as < BR >. A <br/> does not
            // match and is dropped by the tag pattern instead.
            Regex breaks=new Regex(@"\<\s*br\s*\>",RegexOptions.IgnoreCase);
            Regex lowerthan=new Regex(@"\<[^>]*\>");

            // Crunching first removes source line breaks, so only <br> tags produce line breaks in
            // the text.
            st=CrunchHtml(html);
            st=breaks.Replace(st,"\r\n");
            st=lowerthan.Replace(st,"");
            // Entities are decoded last so a decoded "&lt;" is not taken for a tag.
            st=HttpUtility.HtmlDecode(st);

            return st;
        }
        /// <summary>
        /// A HtmlUri part is fetched through WebRequest, which handles file: and http: URIs alike,
        /// and then becomes an Html part. Html parts get their links rewritten and a plain-text
        /// alternative.
        /// </summary>
        internal void Resolve() {
            if(_type==BodyType.HtmlUri) {
                System.Uri uri=new System.Uri(_text);
                WebRequest request=WebRequest.Create(uri);
                StreamReader reader=new StreamReader(request.GetResponse().GetResponseStream());
                _text=reader.ReadToEnd();
                reader.Close();
                _type=BodyType.Html;
            }
            if(_type==BodyType.Html) {
                FixupHtml();

                string alttext="";
                if(_alternativetext==null || _alternativetext.Length==0) {
                    alttext=StripText(_text);
                } else {
                    alttext=_alternativetext;
                }

                // The alternative joins the parent as a plain-text part with no encoder; HTML that
                // strips to nothing adds no part.
                if(alttext.Length>0) {
                    _parent.Add(new BodyPart(alttext,"",BodyType.PlainText,null,false));
                }
            }
       }
    }
}
