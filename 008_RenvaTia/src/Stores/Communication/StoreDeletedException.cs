using System;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Exception that indcates that a store was deleted during a download
    /// </summary>
    class StoreDeletedException : Exception
    {
        public StoreDeletedException()
        {

        }

        public StoreDeletedException(Exception ex)
            : base("", ex)
        {

        }

        public override string Message
        {
            get
            {
                return "";
            }
        }
    }
}
