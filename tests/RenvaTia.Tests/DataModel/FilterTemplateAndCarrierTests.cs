using System;
using System.Reflection;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Filters, templates and each carrier's shipment through the program's connection, against PostgreSQL on 127.0.0.1.</summary>
    public class FilterTemplateAndCarrierTests
    {
        [Fact]
        public void SavesFindsChangesAndDeletesAFilterInItsSequence()
        {
            DataConnection2.GetDefault().CreateSchema();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                string name = "filter-" + Guid.NewGuid().ToString("N").Substring(0, 12);
                FilterEntity filter = new FilterEntity { Name = name, FilterTarget = 0, IsFolder = false, Definition = "<Definition />", State = 1, IsSavedSearch = false };
                Assert.True(adapter.SaveEntity(filter));
                FilterSequenceEntity sequence = new FilterSequenceEntity { FilterID = filter.FilterID, ParentFilterID = null, Position = 3 };
                Assert.True(adapter.SaveEntity(sequence));

                EntityCollection<FilterSequenceEntity> found = new EntityCollection<FilterSequenceEntity>();
                adapter.FetchEntityCollection(found, new RelationPredicateBucket(FilterSequenceFields.FilterID == filter.FilterID));
                Assert.Single(found);
                Assert.Equal(3, found[0].Position);
                Assert.Null(found[0].ParentFilterID);

                FilterEntity again = new FilterEntity(filter.FilterID);
                Assert.True(adapter.FetchEntity(again));
                again.State = 0;
                again.IsSavedSearch = true;
                adapter.SaveEntity(again);
                FilterEntity changed = new FilterEntity(filter.FilterID);
                adapter.FetchEntity(changed);
                Assert.Equal((byte)0, changed.State);
                Assert.True(changed.IsSavedSearch);

                adapter.DeleteEntity(found[0]);
                adapter.DeleteEntity(changed);
                Assert.False(adapter.FetchEntity(new FilterEntity(filter.FilterID)));
            }
        }

        [Fact]
        public void SavesChangesAndDeletesATemplateInItsFolder()
        {
            DataConnection2.GetDefault().CreateSchema();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                TemplateFolderEntity folder = Filled(new TemplateFolderEntity { Name = "Invoices" });
                Assert.True(adapter.SaveEntity(folder));
                TemplateEntity template = Filled(new TemplateEntity { ParentFolderID = folder.TemplateFolderID, Name = "Standard", Xsl = "<xsl:stylesheet />", PageWidth = 8.5, PrintCopies = 2 });
                Assert.True(adapter.SaveEntity(template));

                TemplateEntity fetched = new TemplateEntity(template.TemplateID);
                Assert.True(adapter.FetchEntity(fetched));
                Assert.Equal(folder.TemplateFolderID, fetched.ParentFolderID);
                Assert.Equal(8.5, fetched.PageWidth);
                fetched.Name = "Standard (copy)";
                adapter.SaveEntity(fetched);
                TemplateEntity changed = new TemplateEntity(template.TemplateID);
                adapter.FetchEntity(changed);
                Assert.Equal("Standard (copy)", changed.Name);

                adapter.DeleteEntity(fetched);
                Assert.False(adapter.FetchEntity(new TemplateEntity(template.TemplateID)));
            }
        }

        [Theory]
        [InlineData(ShipmentTypeCode.FedEx, "FedEx")]
        [InlineData(ShipmentTypeCode.Usps, "Postal")]
        [InlineData(ShipmentTypeCode.OnTrac, "OnTrac")]
        [InlineData(ShipmentTypeCode.AmazonSFP, "AmazonSFP")]
        [InlineData(ShipmentTypeCode.Asendia, "Asendia")]
        [InlineData(ShipmentTypeCode.Other, "Other")]
        public void SavesAShipmentWithItsCarriersPartAndFetchesItBack(ShipmentTypeCode code, string carrier)
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentTypeCode = code });
                PropertyInfo part = typeof(ShipmentEntity).GetProperty(carrier);
                part.SetValue(shipment, Filled((EntityBase2)Activator.CreateInstance(part.PropertyType)));
                Assert.True(adapter.SaveEntity(shipment));

                PrefetchPath2 path = new PrefetchPath2(EntityType.ShipmentEntity);
                path.Add((IPrefetchPathElement2)typeof(ShipmentEntity).GetProperty("PrefetchPath" + carrier).GetValue(null));
                ShipmentEntity fetched = new ShipmentEntity(shipment.ShipmentID);
                Assert.True(adapter.FetchEntity(fetched, path));
                Assert.Equal(code, fetched.ShipmentTypeCode);
                EntityBase2 fetchedPart = (EntityBase2)part.GetValue(fetched);
                Assert.NotNull(fetchedPart);
                Assert.Equal(shipment.ShipmentID, Convert.ToInt64(fetchedPart.Fields["ShipmentID"].CurrentValue));

                Assert.True(adapter.DeleteEntity(fetchedPart));
                Assert.True(adapter.DeleteEntity(fetched));
            }
        }
    }
}
