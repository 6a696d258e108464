using System;
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.Threading;
using TD.SandDock;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.OrderLookup;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia
{
    public partial class MainForm
    {
        /// <summary>
        /// The main window's cached delegates (the compiler's lambda cache of the shipped class; its bodies are not
        /// shipped: each does what the member's name and its caller say)
        /// </summary>
        [Serializable]
        private sealed class DelegateCache
        {
            /// <summary>
            /// Singleton instance
            /// </summary>
            public static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// Download the insurance rates once a user is logged on
            /// </summary>
            internal Task LoadInsuranceAndReportsAsync() => InsuranceCalculator.RefreshRatesAsync();

            /// <summary>
            /// Refresh the Amazon SFP data in the given scope
            /// </summary>
            internal Task<Unit> RunAmazonSfpAsync(ILifetimeScope scope) => scope.Resolve<ISfpService>().RefreshAsync();

            /// <summary>
            /// Refresh the order lookup in the given scope
            /// </summary>
            internal Unit RunOrderLookup(ILifetimeScope scope) => scope.Resolve<IOrderLookupRefresher>().Refresh();

            /// <summary>
            /// Nothing to do with a finished background task's result
            /// </summary>
            internal void HandleUnitResult(Unit result)
            {
            }

            /// <summary>
            /// Nothing to do with a finished post-logon task's signal
            /// </summary>
            internal void HandleUnitSignal(Unit signal)
            {
            }

            /// <summary>
            /// Log a background task's failure
            /// </summary>
            internal void LogError(Exception ex) => log.Error(ex.Message, ex);

            /// <summary>
            /// Log a post-logon task's failure
            /// </summary>
            internal void LogAsyncError(Exception ex) => log.Error(ex.Message, ex);

            /// <summary>
            /// A store whose last download has no completion date
            /// </summary>
            internal bool IsStoreWithoutCompletionDate(KeyValuePair<long, DateTime?> download) => !download.Value.HasValue;

            /// <summary>
            /// Enforce a licence after logon
            /// </summary>
            internal void RefreshLicense(LicenseEnforcementHandler license) => license.Enforce(LicenseEnforcementKind.Logon);

            /// <summary>
            /// Key of a telemetry property
            /// </summary>
            internal string GetPairKey(KeyValuePair<string, string> pair) => pair.Key;

            /// <summary>
            /// Value of a telemetry property
            /// </summary>
            internal string GetPairValue(KeyValuePair<string, string> pair) => pair.Value;

            /// <summary>
            /// Whether the dock window is the one of the hidden Guid, as the decoder hands it back
            /// </summary>
            internal bool MatchesGuid(DockControl control) => control.Guid.ToString() == ResourceLookup.CreateTimeout("", 17);
        }
    }
}
