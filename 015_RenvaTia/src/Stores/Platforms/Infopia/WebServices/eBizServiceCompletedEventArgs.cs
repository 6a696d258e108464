/*
 * Declares the event-argument classes handed to the completion handlers of the eBiz service's
 * asynchronous calls, one class per operation. Each keeps the object[] results of its call
 * alongside the error, cancelled flag and user state that AsyncCompletedEventArgs holds. Each
 * constructor is internal, so only code in the same assembly creates one.
 */
namespace RenvaTia.Stores.Platforms.Infopia.WebServices {
    using System;
    using System.ComponentModel;

    // The completed-event arguments that the eBiz service's completion handlers (eBizServiceGeneratedProxy.Designer.cs) name:
    // each keeps the results of its call.

    public class GetAvailableExportMasterHeaderTypesCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Set once by the constructor, as readonly requires, and holding the same array reference
        /// the caller passed, null included.
        /// </summary>
        private readonly object[] results;
        /// <summary>
        /// Passes exception, cancelled and userState straight to the base class, which exposes them
        /// as Error, Cancelled and UserState; the other classes below follow the same pattern.
        /// </summary>
        internal GetAvailableExportMasterHeaderTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class GetAvailableExportHeadersCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetAvailableExportHeadersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class GetLinesCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetLinesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class GetAvailableImportMasterHeaderTypesCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetAvailableImportMasterHeaderTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class GetAvailableImportHeadersCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetAvailableImportHeadersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class AddOrUpdateLinesCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal AddOrUpdateLinesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
