using System;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    public class NodeCondition
    {
        private readonly Func<bool> canGenerateMethod = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public NodeCondition(Func<bool> canGenerateMethod)
        {
            this.canGenerateMethod = canGenerateMethod;
        }

        /// <summary>
        /// does the current outline have child nodes with a specified name
        /// </summary>
        public bool Evaluate()
        {
            return canGenerateMethod == null || canGenerateMethod();
        }
    }
}
