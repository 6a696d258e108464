/*
 * Creates manifests for every cached FedEx account and prints manifests for a given set of IDs.
 * GetAccountManifestIds resolves one handler from a fresh container scope, blocks on its
 * asynchronous manifest creation for each account in turn, and gathers the returned IDs into one
 * list. ProcessManifestIds resolves its own handler in a separate scope. The two methods share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.Shipping.DalvaVel.Manifest;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    public static class FedExManifests
    {
        /// <summary>
        /// Manifests all Fedex shipments that are ready
        /// </summary>
        public static List<long> GetAccountManifestIds()
        {
            List<long> closedManifestedShipmentIDs = new List<long>();

            // Holds a failure from inside the task so it can be rethrown on the calling thread
            // after Wait returns. The first failing account ends the loop, and later accounts are
            // not manifested.
            Exception exceptionCaught = null;
            using (ILifetimeScope scope = ApplicationCore.ApplicationContainer.BeginScope())
            {
                ManifestMenuBase manifestDatabaseHandler = scope.Resolve<ManifestMenuBase>();
                foreach (Data.Model.EntityClasses.FedExAccountEntity account in FedExAccountCache.GetAccounts())
                {
                    Task.Run(async () =>
                    {
                        try
                        {
                            List<long> manifestedShipmentIDs =
                                await manifestDatabaseHandler.CreateManifestsAsync(account, new Common.Threading.NamedLock(""), new List<string>(), new List<string>()).ConfigureAwait(false);

                            // Wait finishes each task before the next account starts, so only one
                            // task adds to this list at a time.
                            closedManifestedShipmentIDs.AddRange(manifestedShipmentIDs);
                        }
                        catch (Exception ex)
                        {
                            exceptionCaught = ex;
                        }
                    }).Wait();

                    if (exceptionCaught != null)
                    {
                        throw exceptionCaught;
                    }
                }
            }

            return closedManifestedShipmentIDs;
        }

        public static void ProcessManifestIds(IEnumerable<long> createManifest)
        {
            using (ILifetimeScope scope = ApplicationCore.ApplicationContainer.BeginScope())
            {
                var _manifestProcessor = scope.Resolve<ManifestMenuBase>();

                foreach (long shipmentID in createManifest)
                {
                    //MakeProcessed for shipment
                    _manifestProcessor.PrintManifest(shipmentID);
                }
            }
        }
        
    }
}
