/*
 * Carries the previously and newly selected template nodes for a node-change event; both are set
 * once at construction and then only read.
 */
using System;
using RenvaTia.Templates.Processing.TemplateXml;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	public class NodeChangedEventArgs : EventArgs
	{
		private TemplateNode oldNode;
		private TemplateNode newNode;

		public NodeChangedEventArgs(TemplateNode oldNode, TemplateNode newNode)
        {
			this.oldNode = oldNode;
			this.newNode = newNode;
        }

		public TemplateNode OldNode
		{
			get { return oldNode; }
		}

		/// <summary>
		/// The template selector text control reads this node's Template to set its own selected
		/// template.
		/// </summary>
		public TemplateNode NewNode
		{
			get { return newNode; }
		}
	}
}
