using System;
using System.ComponentModel;
using System.Collections;
using System.Xml;

namespace RenvaTia.Templates.Editing.ObjectModel
{
	/// <summary>
	/// Base class for all template tags
	/// </summary>
	public abstract class TemplateTagBase
	{
		// Optional user data 
		private object tagData;

		// Children
		protected ArrayList childList;

		// Unique ID
		private Guid guid;

		// HTML Control this tag is in
		private HtmlControl htmlControl;

		// Parent tag
		private TemplateTagBase parent;

		// Visible in the designer
		private bool visible;

        // Selected in the designer
        private bool selected;


		/// <summary>
		/// Construction
		/// </summary>
		internal TemplateTagBase()
		{
			tagData = null;
			childList = new ArrayList();
			guid = Guid.NewGuid();
			htmlControl = null;
			parent = null;
			visible = true;
            selected = false;
		}

		/// <summary>
		/// Unique ID for this tag, useful for keeping track of changes from a string value
		/// </summary>
		[Browsable(false)]
		public Guid Guid
		{
			get { return guid; }
		}

		#region Children

		/// <summary>
		/// Add a child to this tag
		/// </summary>
		public void AddChild( TemplateTagBase child )
		{
			// First remove it from any parent it may have
			if( child.parent != null )
			{
				// Detaching first keeps a tag in only one child list, so no other parent still
				// holds or renders it.
				child.parent.RemoveChild( child );
			}

			childList.Add( child );
			child.parent = this;
		}

		/// <summary>
		/// Remove a child from this tag
		/// </summary>
		public void RemoveChild( TemplateTagBase child )
		{
			// If child is not in the list, Remove does nothing, but child.parent is still cleared.
			childList.Remove( child );
			child.parent = null;
		}

		/// <summary>
		/// Swap a child tag for another
		/// </summary>
		public void ReplaceChild( TemplateTagBase oldChild, TemplateTagBase newChild )
		{
			if (newChild.parent != null)
			{
				newChild.parent.RemoveChild(newChild);
			}
			// oldChild must be a child of this tag. Otherwise IndexOf gives -1 and the assignment
			// throws, after newChild has already left its old parent.
			childList[childList.IndexOf(oldChild)] = newChild;
			newChild.parent = this;
		}

		/// <summary>
		/// Insert a tag before the given tag
		/// </summary>
		public void InsertBefore( TemplateTagBase child, TemplateTagBase existing )
		{
			// First remove it from any parent it may have
			if( child.parent != null )
			{
				child.parent.RemoveChild( child );
			}

			// The index is looked up after the removal above, so moving a tag within this same
			// list still lands before existing. existing must be a child, or Insert throws on -1.
			childList.Insert( childList.IndexOf( existing ), child );
			child.parent = this;
		}

		/// <summary>
		/// Insert a tag after the given tag
		/// </summary>
		public void InsertAfter( TemplateTagBase child, TemplateTagBase existing )
		{
			// First remove it from any parent it may have
			if( child.parent != null )
			{
				child.parent.RemoveChild( child );
			}

			// If existing is not a child, IndexOf gives -1 and the +1 puts child at the front
			// instead of throwing.
			childList.Insert( childList.IndexOf( existing ) + 1, child );
			child.parent = this;
		}

		public int IndexOf( TemplateTagBase child )
		{
			return childList.IndexOf( child );
		}

		/// <summary>
		/// The parent this tag belongs to
		/// </summary>
		[Browsable(false)]
		public TemplateTagBase Parent
		{
			get { return parent; }
		}

		/// <summary>
		/// The number of generations deep this tag is
		/// </summary>
		[Browsable(false)]
		public int Level
		{
			get
			{
				// The root is level 0; a child of the root is level 1.
				int level = 0;

				TemplateTagBase gen = Parent;
				while (gen != null)
				{
					level++;
					gen = gen.Parent;
				}

				// zero based level
				return level;
			}
		}


		/// <summary>
		/// Indicates if the designer should show this tag
		/// </summary>
		[Browsable(false)]
		public bool Visible
		{
			get 
			{
				// Visibility is inherited: a hidden ancestor hides the whole subtree whatever this
				// tag's own flag says.
				if (visible == false) return false;
				return (this.Parent == null || this.Parent.Visible == true);
			}
			set { visible = value; }
		}

        /// <summary>
        /// Indicates if the designer should show this tag as selected
        /// </summary>
        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

		/// <summary>
		/// The owning HTML control
		/// </summary>
		internal HtmlControl HtmlControl
		{
			get { return htmlControl; }
			set { htmlControl = value; }
		}

		/// <summary>
		/// The owning XSL template
		/// </summary>
		[Browsable(false)]
		public XslTemplate XslTemplate
		{
			get
			{
				// XSL Templates own themselves
				if (this is XslTemplate) return (XslTemplate) this;

				if (parent == null)
				{
					throw new Exception("Tag does not belong to an XSL template");
				}

				// Walks up to the nearest XslTemplate ancestor. A tag in a detached subtree throws
				// here.
				return parent.XslTemplate;
			}
		}
	
		/// <summary>
		/// Get Children of this element in an array
		/// </summary>
		[Browsable(false)]
		public TemplateTagBase[] Children
		{
			get
			{
				// Returns a copy, so changes to the result do not touch the child list, and
				// callers may change the child list while looping over it.
				TemplateTagBase[] children = new TemplateTagBase[childList.Count];
				childList.CopyTo(children);

				return children;
			}
		}

		/// <summary>
		/// Removes all children from this tag to prepare
		/// for the tags being reloaded
		/// </summary>
		public void ClearChildren()
		{
			// The removed tags keep their Parent value.
			childList.Clear();
		}

		/// <summary>
		/// Get this tag and all the tags beneath it in the hierarchy
		/// </summary>
		public TemplateTagBase[] GetAllDescendants()
		{
			// Pre-order: this tag first, then each child's subtree in child order. A with children
			// B (holding C) and D gives A, B, C, D.
			ArrayList listOfTags = new ArrayList();
			listOfTags.Add(this);

			foreach (TemplateTagBase tag in childList)
			{
				listOfTags.AddRange(tag.GetAllDescendants());
			}

			TemplateTagBase[] tags = new TemplateTagBase[listOfTags.Count];
			listOfTags.CopyTo(tags);
			return tags;
		}
		#endregion

		#region Virtual and Abstract

		public abstract void RenderTemplateXsl( XmlTextWriter writer );

		[Browsable( false )]
		public abstract string TagName
		{
			get;
		}

		/// <summary>
		/// Releases the reference to the owning HTML control
		/// </summary>
		public virtual void Cleanup()
		{
			// Clears this tag only; children keep their own references.
			htmlControl = null;
		}

		public virtual void Fixup()
		{}

		public virtual void AdjustForEdits() { }

		public virtual void UpdateDisplayMarkers() { }

		public virtual bool Validate()
		{
			return true;
		}

		public virtual void RenderDesignerHtml( XmlTextWriter writer )
		{
			RenderDesignerHtmlChildren( writer );
		}
		#endregion

		#region helper methods

		protected void RenderDesignerHtmlChildren( XmlTextWriter writer )
		{
			// Loops over the Children copy, so a tag that edits the child list while rendering
			// does not break the loop.
			foreach( TemplateTagBase tag in Children ) 
			{
				tag.RenderDesignerHtml( writer );
			}
		}

		protected void RenderTemplateXslChildren( XmlTextWriter writer )
		{
			foreach( TemplateTagBase tag in Children ) 
			{
				tag.RenderTemplateXsl( writer );
			}
		}
		#endregion


		/// <summary>
		/// Additional user state that can be assigned
		/// </summary>
		[Browsable(false)]
		public object Tag
		{
			get { return tagData; }
			set { tagData = value; }
		}
	}
}
