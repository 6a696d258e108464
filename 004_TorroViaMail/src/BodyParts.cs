/*
 * Keeps a message's body parts in order, plus one Images table shared by all of them that maps
 * each absolute image URI to its chosen content id. Add points each part's Parent at this
 * collection, which parts need to register images and append their plain-text alternatives.
 */
using System;
using System.Collections;

namespace TorroVia.Mail {
    internal class BodyParts {
        private ArrayList _bodyparts=new ArrayList();
        private Hashtable _images=new Hashtable();

        internal BodyParts() { }

        internal int Count { 
            get { return _bodyparts.Count; } 
        }
        internal bool IsSynchronized { 
            get { return _bodyparts.IsSynchronized; } 
        }
        internal object SyncRoot{ 
            get { return _bodyparts.SyncRoot; }
        }
        internal void CopyTo(System.Array array, int index) {
            _bodyparts.CopyTo(array,index);
        }
        public IEnumerator GetEnumerator() {
            return _bodyparts.GetEnumerator();
        }

        internal Hashtable Images {
            get {
                return _images;
            }
        }

        internal BodyPart this[int index] { 
            get {
                BodyPart part=null;
                if(index>-1 && index<_bodyparts.Count) {
                    part=(BodyPart)_bodyparts[index];
                }
                return part; 
            } 
        }

        internal void Add(BodyPart part) { 
            part.Parent=this;
            _bodyparts.Add(part); 
        }
        internal void Clear() { 
            _bodyparts.Clear(); 
        }

        /// <summary>
        /// HTML parts are gathered first because each part's Resolve adds a plain-text part here,
        /// and changing the ArrayList during the foreach would throw. The parts it adds are plain
        /// text and are not resolved.
        /// </summary>
        internal void Resolve() {
            ArrayList remove=new ArrayList();
            foreach(BodyPart part in _bodyparts) {
                if(part.Type==BodyType.Html || part.Type==BodyType.HtmlUri) {
                    remove.Add(part);
                }
            }
            foreach(BodyPart part in remove) {
                part.Resolve();
            }
        }
    }
}
