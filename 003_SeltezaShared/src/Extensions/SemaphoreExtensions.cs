using System;
using System.Threading;
using System.Reactive.Disposables;

namespace Selteza.Shared.Extensions
{
    public static class SemaphoreExtensions
    {
        /// <summary>
        /// Convenience method for acquiring a semaphore in a using statement declaration
        /// </summary>
        public static IDisposable Lock(this SemaphoreSlim semaphore)
        {
            semaphore.Wait();
            return Disposable.Create(() => semaphore.Release());
        }
    }
}
