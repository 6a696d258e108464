using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// A message with optional detail lines
    /// </summary>
    public class MessageWithDetails
    {
        string message;
        ICollection<string> details;

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageWithDetails()
        {
            Details = new List<string>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageWithDetails(string message)
            : this()
        {
            Message = message;
        }

        /// <summary>
        /// The message displayed to the user
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Details that can be displayed to the user
        /// </summary>
        public ICollection<string> Details
        {
            get { return details; }
            private set { details = value; }
        }

        /// <summary>
        /// Override string output
        /// </summary>
        public override string ToString()
        {
            if (Details.Any())
            {
                return Message + Environment.NewLine + string.Join(Environment.NewLine, Details.Select(x => "                   " + x));
            }
            else
            {
                return Message;
            }
        }
    }
}
