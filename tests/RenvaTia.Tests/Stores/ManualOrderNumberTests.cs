/*
 * Seeds two orders under neighbouring store ids, builds an Autofac container from the
 * registrations in the stores assembly, then resolves a new WooCommerce-keyed StoreRateResolver
 * for a chosen store id and lets AssignOrderNumber number a fresh order. The same order is then
 * numbered again under a store id that holds no orders.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Registration = Autofac.Builder.IRegistrationBuilder<object, Autofac.Builder.ConcreteReflectionActivatorData, Autofac.Builder.SingleRegistrationStyle>;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The order creation dialog numbers a new manual order through its store type (AssignOrderNumber), against PostgreSQL on 127.0.0.1.</summary>
    public class ManualOrderNumberTests
    {
        // Numbered again (another store chosen), the order keeps the prefix applied around its number
        [Fact]
        public void ManualOrderGetsOnePastTheStoresHighestNumber()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The tick count keeps this run's store ids away from earlier runs' rows. storeID + 1
            // holds the second order, and storeID + 2 must stay empty.
            long storeID = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                adapter.SaveEntity(Filled(new OrderEntity { StoreID = storeID, OrderNumber = 41, OrderNumberComplete = "41" }));
                adapter.SaveEntity(Filled(new OrderEntity { StoreID = storeID + 1, OrderNumber = 900, OrderNumberComplete = "900" }));
                adapter.Commit();
            }

            var builder = new ContainerBuilder();
            // Picks up every component the stores assembly marks for registration,
            // StoreRateResolver included.
            ComponentRegistrationAttribute2.Register(builder, new Dictionary<Type, Registration>(), typeof(StoreRateResolver).Assembly);
            builder.RegisterType<MessageHelperWrapper>().As<IMessageHelper>();
            using (IContainer container = builder.Build())
            {
                // Each call resolves a new store type. It gets a StoreEntity that carries only the
                // id and a null ContentLoader, so numbering can depend only on the orders saved
                // under that id.
                StoreRateResolver NewType(long id) => container.ResolveKeyed<StoreRateResolver>(StoreTypeCode.WooCommerce,
                    new TypedParameter(typeof(StoreEntity), new StoreEntity { StoreID = id }), new TypedParameter(typeof(ContentLoader), null));

                OrderEntity order = new OrderEntity();
                NewType(storeID).AssignOrderNumber(order);
                order.ApplyOrderNumberPrefix("M-");
                // The highest number under storeID is 41, so 41 + 1 = 42. The 900 under storeID +
                // 1 is left out, and the prefix gives "M-42".
                Assert.Equal((42L, "M-42"), (order.OrderNumber, order.OrderNumberComplete));

                NewType(storeID + 2).AssignOrderNumber(order);
                // storeID + 2 has no orders, so numbering starts at 1.
                Assert.Equal((1L, "M-1"), (order.OrderNumber, order.OrderNumberComplete));
            }
        }
    }
}
