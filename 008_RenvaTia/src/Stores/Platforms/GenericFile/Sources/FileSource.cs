using System;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources
{
    /// <summary>
    /// A collection of source with consumer controlled resource life cycle
    /// </summary>
    public abstract class FileSource : IDisposable
    {
        /// <summary>
        /// Gets the next source.
        /// </summary>
        public abstract GenericFileSource GetSource();

        /// <summary>
        /// Callback to invoke once a source has been successfully imported
        /// </summary>
        public abstract void ProcessSource(GenericFileSource source);

        /// <summary>
        /// Callback to invoke if the source could not be imported
        /// </summary>
        public abstract void HandleSourceError(GenericFileSource source, GenericFileStoreException ex);

        /// <summary>
        /// Finalizer
        /// </summary>
        ~FileSource()
        {
            DisposeResources(false);
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public void Dispose()
        {
            DisposeResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose the object
        /// </summary>
        protected virtual void DisposeResources(bool disposing)
        {
            // Nothing to do.
        }
    }
}
