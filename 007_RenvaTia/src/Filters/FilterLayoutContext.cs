using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using log4net;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;
using Selteza.Shared.Data;

namespace RenvaTia.Filters
{
    /// <summary>
    /// Context for the filter layouts of the current user
    /// </summary>
    public partial class FilterLayoutContext
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FilterLayoutContext));

        /// <summary>
        /// Index 0 is always the active context; pushed scopes are inserted at the front and popped
        /// from the front.
        /// </summary>
        private static List<FilterLayoutContext> contextStack = new List<FilterLayoutContext>();

        /// <summary>
        /// Initialize the context for the current user
        /// </summary>
        public static void Initialize()
        {
            // Initialize refuses to run while any pushed scope is still open, because it resets
            // only the single base context.
            if (contextStack.Count > 1)
            {
                throw new InvalidOperationException(StringDecoder.Decode("ᒼᓘᓖᓎᓘᓗᓎᒉᓏᓘᓛᓐᓘᓝᒉᓝᓘᒉᓙᓘᓙᒉᓊᒉᓜᓌᓘᓙᓎᒗ"));
            }

            // An earlier base context is deactivated before it is replaced, so at most one base
            // context is ever active.
            if (contextStack.Count == 1)
            {
                PopScope();
            }

            contextStack.Add(new FilterLayoutContext(UserSession2.User));
            contextStack[0].Activate();
        }

        /// <summary>
        /// Push a new context scope
        /// </summary>
        public static void PushScope()
        {
            contextStack.Insert(0, new FilterLayoutContext(UserSession2.User));
            contextStack[0].Activate();
        }

        /// <summary>
        /// Pop the current context scope
        /// </summary>
        public static void PopScope()
        {
            // Throws if the stack is empty, so every pop must match an earlier push or Initialize.
            contextStack[0].Deactivate();
            contextStack.RemoveAt(0);
        }

        /// <summary>
        /// The current context
        /// </summary>
        public static FilterLayoutContext Current
        {
            get
            {
                if (contextStack.Any())
                {
                    return contextStack[0];
                }

                // Callers must handle null here, which happens before Initialize has run.
                log.Warn(StringDecoder.Decode("ᒬᓘᓞᓕᓍᒉᓗᓘᓝᒉᓐᓎᓝᒉᓌᓞᓛᓛᓎᓗᓝᒉᓏᓒᓕᓝᓎᓛᒉᓕᓊᓢᓘᓞᓝᒉᓌᓘᓗᓝᓎᓡᓝ"));
                return null;
            }
        }

        /// <summary>
        /// Query the database for the count of the given layout
        /// </summary>
        private int GetLayoutNodeCount(long layoutID)
        {
            return ExistingConnectionScope.ExecuteWithCommand<int>(cmd =>
            {
                cmd.CommandText = StringDecoder.Decode("ᒼᒮᒵᒮᒬᒽᒉᓍᓋᓘᒗᒰᓎᓝᒯᓒᓕᓝᓎᓛᒷᓘᓍᓎᒵᓎᓟᓎᓕᓜᒑᒩᒯᓒᓕᓝᓎᓛᒵᓊᓢᓘᓞᓝᒲᒭᒒ");
                cmd.AddParameterWithValue(StringDecoder.Decode("ᒩᒯᓒᓕᓝᓎᓛᒵᓊᓢᓘᓞᓝᒲᒭ"), layoutID);

                // The cast expects the scalar to be an int; a null or differently typed result
                // throws.
                return (int) DbCommandHelper.ExecuteScalarCommand(cmd);
            });
        }

        /// <summary>
        /// Get a name for a copy of the filter that is not yet in use
        /// </summary>
        private string GetUniqueCopyName(FilterEntity filter)
        {
            string name = filter.Name + StringDecoder.Decode("ᒉᒑᒬᓘᓙᓢᒒ");
            if (FilterNodeFactory.IsNameAvailable(filter, name))
            {
                return name;
            }

            // When the plain copy name is taken, numbered names are tried from 1 upward until one
            // is free; the loop only ends once a unique name is found.
            string nameFormat = filter.Name + StringDecoder.Decode("ᒉᒑᒬᓘᓙᓢᓤᒙᓦᒒ");

            int copyNumber = 1;
            while (true)
            {
                name = string.Format(nameFormat, copyNumber);
                if (FilterNodeFactory.IsNameAvailable(filter, name))
                {
                    return name;
                }

                copyNumber++;
            }
        }

        /// <summary>
        /// Get the ID from the first column of the row
        /// </summary>
        private static long GetRowID(DataRow row)
        {
            // Assumes the first column holds a non-null long; any other type makes the cast throw.
            return (long) row[0];
        }
    }
}
