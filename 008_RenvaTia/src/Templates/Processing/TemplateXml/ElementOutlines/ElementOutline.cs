using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Templates.Processing.TemplateXml.NodeFactories;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline of the elements that can be generated for the template xml
    /// </summary>
    public class ElementOutline
    {
        readonly List<FactoryEntry> regularChildren = new List<FactoryEntry>();
        readonly List<FactoryEntry> optionalChildren = new List<FactoryEntry>();
        readonly ProcessingContext tokenProcessor;

        public ElementOutline(ProcessingContext tokenProcessor)
        {
            this.tokenProcessor = tokenProcessor;
        }

        /// <summary>
        /// The processing context this outline was created for
        /// </summary>
        public ProcessingContext GetProcessor => tokenProcessor;

        /// <summary>
        /// Outline that builds the outline relevant for this specific entity.  This lets us
        /// define the child properties only once, but be able to create a new outline for each specific
        /// entity object.
        /// </summary>
        public virtual ElementOutline CreateForData(object entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Take the nodes of the first regular child that matches the given name
        /// </summary>
        public List<TemplateNode> GetNamedValues(string name, bool matchNested)
        {
            return TakeNodes(regularChildren, name, matchNested);
        }

        /// <summary>
        /// Take the nodes of the first optional child that matches the given name
        /// </summary>
        public List<TemplateNode> GetAnonymousValues(string name)
        {
            return TakeNodes(optionalChildren, name, false);
        }

        /// <summary>
        /// Remove matching children from the list until one of them produces nodes
        /// </summary>
        private List<TemplateNode> TakeNodes(List<FactoryEntry> children, string name, bool matchNested)
        {
            if (children.Count == 0)
            {
                return null;
            }

            FactoryEntry entry = null;

            do
            {
                entry = children.FirstOrDefault(x => name == null || (x.Name == name || matchNested && x.Factory.SupportsName(name)));

                if (entry != null)
                {
                    children.Remove(entry);

                    List<TemplateNode> nodes = entry.Factory.CreateNodes(tokenProcessor, entry.Name);
                    if (nodes != null && nodes.Count > 0)
                    {
                        return nodes;
                    }
                }
            }
            while (entry != null && children.Count > 0);

            return null;
        }

        /// <summary>
        /// Indicates if any of the regular children can handle the given name
        /// </summary>
        public bool CanHandle(string name)
        {
            foreach (FactoryEntry child in regularChildren)
            {
                if (child.Name == name)
                {
                    return true;
                }

                if (child.Factory.SupportsName(name))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Add a regular child with the given node factory
        /// </summary>
        private void AddRegularChild(string name, NodeFactory nodeFactory)
        {
            regularChildren.Add(new FactoryEntry { Name = name, Factory = nodeFactory });
        }

        /// <summary>
        /// Add an optional child with the given node factory
        /// </summary>
        private void AddOptionalChild(string name, NodeFactory nodeFactory)
        {
            optionalChildren.Add(new FactoryEntry { Name = name, Factory = nodeFactory });
        }

        /// <summary>
        /// Add an optional child with the given name that is populated with the given data
        /// </summary>
        public void AddValue(string name, object data)
        {
            AddFunc(name, () => data);
        }

        /// <summary>
        /// Add an optional child with the given name that will be populated with the data when the function returns the data.
        /// </summary>
        public void AddFunc(string name, Func<object> getChildData)
        {
            AddFuncWithCondition(name, getChildData, null);
        }

        /// <summary>
        /// Add an optional child with the given name that will be populated with the data when the function returns the data.
        /// The condition can also prevent the element from being rendered
        /// </summary>
        public void AddFuncWithCondition(string name, Func<object> getChildData, NodeCondition conditionGenerator)
        {
            AddOptionalChild(name, new ConditionalNodeFactory(new ObjectNodeFactory(getChildData), conditionGenerator));
        }

        /// <summary>
        /// Add the default placeholder value
        /// </summary>
        public void AddDefaults()
        {
            int placeholderLength = 10;

            AddValue("x".PadRight(placeholderLength, 'x'), true);
        }

        /// <summary>
        /// Add a child with the given name that contains it's own set of children
        /// </summary>
        public ElementOutline AddChild(string name)
        {
            return AddChildWithCondition(name, null);
        }

        /// <summary>
        /// Add a child with the given name that contains it's own set of children
        /// </summary>
        public ElementOutline AddChildWithCondition(string name, NodeCondition elementCondition)
        {
            ElementOutline child = new ElementOutline(tokenProcessor);
            AddSubOutlineWithCondition(name, child, elementCondition);
            return child;
        }

        /// <summary>
        /// Add a child node with the given name that contains it's own set of children
        /// </summary>
        public void AddSubOutline(string name, ElementOutline child)
        {
            AddSubOutlineWithCondition(name, child, null);
        }

        /// <summary>
        /// Add a child node with the given name that contains it's own set of children
        /// </summary>
        public void AddSubOutlineWithCondition(string name, ElementOutline child, NodeCondition elementCondition)
        {
            AddRegularChild(name, new ConditionalNodeFactory(new CollectionNodeFactory(child, null), elementCondition));
        }

        /// <summary>
        /// Add a child node with the given name that contains its own set of children provided from a data source
        /// </summary>
        public void AddSequence(string name, ElementOutline child, Func<object> getChildElements)
        {
            AddCollection(name, child, new DeferredValue(getChildElements).ToSequence());
        }

        /// <summary>
        /// Add a child node with the given name that contains its own set of children provided from a data source
        /// </summary>
        public void AddCollection(string name, ElementOutline child, IEnumerable dataSource)
        {
            AddChildCollection(name, child, () => dataSource);
        }

        /// <summary>
        /// Add a child node with the given name that contains its own set of children provided from a data source
        /// </summary>
        public void AddChildCollection(string name, ElementOutline child, Func<IEnumerable> getChildEnumerable)
        {
            AddChildCollectionWithCondition(name, child, getChildEnumerable, null);
        }

        /// <summary>
        /// Add a child node with the given name that contains its own set of children provided from a data source
        /// </summary>
        public void AddChildCollectionWithCondition(string name, ElementOutline child, Func<IEnumerable> getChildEnumerable, NodeCondition elementCondition)
        {
            AddRegularChild(name, new ConditionalNodeFactory(new CollectionNodeFactory(child, getChildEnumerable), elementCondition));
        }

        /// <summary>
        /// Add a child element with the given name that always contains the given data
        /// </summary>
        public void AddConstant(string name, object data)
        {
            AddPropertyWithCondition(name, () => data, null);
        }

        /// <summary>
        /// Add a child element with the given name that will be populated with the data when the function returns the data.
        /// </summary>
        public void AddProperty(string name, Func<object> getChildData)
        {
            AddPropertyWithCondition(name, getChildData, null);
        }

        /// <summary>
        /// Add a child element with the given name that will be populated with the data when the function returns the data.
        /// The condition can also prevent the element from being rendered
        /// </summary>
        public void AddPropertyWithCondition(string name, Func<object> getChildData, NodeCondition conditionGenerator)
        {
            AddRegularChild(name, new ConditionalNodeFactory(new ElementNodeFactory(getChildData), conditionGenerator));
        }

        /// <summary>
        /// Merges the regular children of the given outline into this outline, applying the given condition
        /// </summary>
        public void MergeFrom(ElementOutline outline, NodeCondition elementCondition)
        {
            if (outline.optionalChildren.Count > 0)
            {
                throw new InvalidOperationException("Only a generalized outline, without children, can be merged into this outline");
            }

            foreach (FactoryEntry child in outline.regularChildren)
            {
                if (child.Factory is TextNodeFactory)
                {
                    throw new InvalidOperationException("Only single nested ojbect outline can be merged");
                }

                AddRegularChild(child.Name, new ConditionalNodeFactory(child.Factory, elementCondition));
            }
        }

        /// <summary>
        /// Add a child with the given name that holds the unnamed value returned by the function
        /// </summary>
        public void AddSubOutlineFromFunc(string name, Func<object> getChildData)
        {
            ElementOutline child = new ElementOutline(tokenProcessor);
            child.AddDefaults();
            child.AddUnnamedValue(getChildData);
            AddSubOutline(name, child);
        }

        /// <summary>
        /// Add an unnamed text value
        /// </summary>
        public void AddUnnamedValue(Func<object> getChildData)
        {
            AddRegularChild(string.Empty, new TextNodeFactory(getChildData));
        }

        #region Condition Generators

        /// <summary>
        /// Create an element condition that can be attached to a specific child within an outline
        /// </summary>
        public static NodeCondition CreateCondition(Func<bool> conditionCheck)
        {
            return new NodeCondition(conditionCheck);
        }

        #endregion

        /// <summary>
        /// A named child and the factory that creates its nodes
        /// </summary>
        private class FactoryEntry
        {
            public string Name { get; set; }

            public NodeFactory Factory { get; set; }

            public override string ToString()
            {
                return string.Format("{0} ({1})", Name, Factory.GetType().Name);
            }
        }

        /// <summary>
        /// Wraps a value function as a sequence of one item that is evaluated when enumerated
        /// </summary>
        private class DeferredValue
        {
            readonly Func<object> getValue;

            public DeferredValue(Func<object> getValue)
            {
                this.getValue = getValue;
            }

            public IEnumerable ToSequence()
            {
                yield return getValue();
            }
        }
    }
}
