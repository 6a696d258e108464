/*
 * Checks the generic-file store's warehouse page, GenericFileStoreSelectionViewModel, resolved
 * from a container in which the nested Warehouse class stands in for WarehouseApiClient.
 * LoadStoresAsync lists the warehouse's stores, and only one of the two returned appears. With a
 * store selected, ConnectStoreAsync requests that store's details and copies its ID, name and file
 * format onto the entity. Without a selection it returns a failed result. The linked store is then
 * loaded and saved in FileSourceControl, and its file source must remain FileSource2.Http.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RestSharp;
using Selteza.Shared.Utility;
using Xunit;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The generic-file store's warehouse page (GenericFileStoreSelectionViewModel) over the program's warehouse client for
    /// file stores (WarehouseStoreDownloader), as the container joins them; the warehouse's requests are answered here (its
    /// token service is not shipped, so WarehouseClient can't be built).</summary>
    public class GenericFileWarehouseStoresTests
    {
        /// <summary>
        /// Static, so the container-built Warehouse can put this ID in its reply and the test can
        /// compare against it.
        /// </summary>
        static readonly Guid fileStoreId = Guid.NewGuid();

        /// <summary>
        /// Only ExecuteRequest and GetBaseUrl give answers; every other member throws
        /// NotSupportedException, so any other call fails the test.
        /// </summary>
        class Warehouse : WarehouseApiClient
        {
            /// <summary>
            /// Static because the container creates the instance; the test reads the last requested
            /// resource from here.
            /// </summary>
            public static readonly List<string> Requests = new List<string>();

            public Task<Result2<IRestResponse>> ExecuteRequest(IRestRequest request, ApiLogEntry logEntry)
            {
                Requests.Add(request.Resource);
                // /stores returns two stores, one with storeType 31 and one with 5. Any other
                // resource gets a body with fileFormat 1.
                string content = request.Resource == "/stores" ?
                    "{\"stores\":[{\"id\":\"" + fileStoreId + "\",\"data\":{\"storeType\":31,\"name\":\"Depot\",\"uniqueIdentifier\":\"u-1\"}}," +
                    "{\"id\":\"" + Guid.NewGuid() + "\",\"data\":{\"storeType\":5,\"name\":\"Other\",\"uniqueIdentifier\":\"u-2\"}}]}" :
                    "{\"fileFormat\":1}";
                return Task.FromResult(Result2<IRestResponse>.FromSuccess(new RestResponse { Content = content }));
            }

            public Task<Result2<IRestResponse>> ExecuteRequestWithCancellation(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();
            public Task<T> ExecuteTypedRequest<T>(IRestRequest request, ApiLogEntry logEntry) => throw new NotSupportedException();
            public Task<T> ExecuteTypedRequestWithCancellation<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) => throw new NotSupportedException();
            public Task<Result2<T>> ExecuteDalvaVelRequest<T>(IRestRequest request, ApiLogEntry logEntry, CancellationToken cancellationToken) where T : BaseDalvaVelResponse => throw new NotSupportedException();
            public string GetBaseUrl() => "http://127.0.0.1/";
            public Task<string> GetAuthToken(bool greenhouse) => throw new NotSupportedException();
        }

        [Fact]
        public async Task WarehousePageListsTheWarehousesFileStoresAndLinksTheChosenOneWhoseSourceThenOpens()
        {
            using (IContainer container = ApplicationContainer.BuildContainer(b => b.RegisterType<Warehouse>().As<WarehouseApiClient>(), typeof(GenericFileStoreSelectionViewModel).Assembly))
            {
                GenericFileStoreSelectionViewModel page = container.Resolve<GenericFileStoreSelectionViewModel>();
                await page.LoadStoresAsync();

                // Only Depot is listed: the page keeps the store with storeType 31 and drops the
                // one with 5.
                Assert.Equal(new[] { "Depot" }, page.Stores.Select(s => s.Name));
                page.SelectedStore = page.Stores.Single();
                GenericFileStoreEntity store = new GenericFileStoreEntity();

                Assert.True((await page.ConnectStoreAsync(store)).IsSuccess);
                // The details request names the store's ID in braces form, ToString("B"). Its
                // fileFormat 1 reply ends up in store.FileFormat.
                Assert.Equal("/stores/" + fileStoreId.ToString("B"), Warehouse.Requests.Last());
                Assert.Equal(fileStoreId, store.WarehouseStoreID);
                Assert.Equal("Depot", store.StoreName);
                Assert.Equal(1, store.FileFormat);

                // the linked store's file source (the warehouse) opens in the store's settings and stays as it is
                using (FileSourceControl control = new FileSourceControl())
                {
                    control.LoadFileSource(store, false);
                    Assert.True(control.SaveToStore(store));
                }

                Assert.Equal((int) FileSource2.Http, store.FileSource);

                // With no store selected, connecting returns a failed result instead of throwing.
                page.SelectedStore = null;
                Assert.True((await page.ConnectStoreAsync(new GenericFileStoreEntity())).Failure);
            }
        }
    }
}
