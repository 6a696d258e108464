using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;
using Selteza.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Loads single entities related to a shipment.
    /// </summary>
    public static class ShipmentRelationLoader
    {
        static Dictionary<string, PropertyInfo> propertyNameToPropertyMap = new Dictionary<string, PropertyInfo>();

        /// <summary>
        /// Fetch up the specified related entity
        /// </summary>
        [DependencyConstructor]
        public static void LoadRelatedEntity(ShipmentType2 shipmentType, ShipmentEntity shipment, EntityBase2 relatedEntity, String foreginReferenceProeprty, Type entityType, bool refetch)
        {
            PropertyInfo relatedProperty = FindRelatedEntityProperty(relatedEntity, foreginReferenceProeprty);

            // If the user wants a refetch, reset the value so it needs reloaded
            if (refetch)
            {
                relatedProperty.SetValue(relatedEntity, null, null);
            }

            if (relatedProperty.GetValue(relatedEntity, null) == null)
            {
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    lifetimeScope.Resolve<ConnectionManager2>().Execute(connection =>
                    {
                        EntityBase2 value;

                        if (relatedEntity.Fields.State != EntityState.New)
                        {
                            // Fetch the property from the database
                            value = (EntityBase2) Activator.CreateInstance(entityType, relatedEntity.Fields.PrimaryKeyFields[0].CurrentValue);
                            connection.FetchEntity(value);
                        }
                        else
                        {
                            // If its a new property, just create a new entity
                            value = (EntityBase2) Activator.CreateInstance(entityType);
                        }

                        // Assign the new value through the data layer, which points the value back at the entity
                        // holding it, as its navigators do (so shipment.Postal.Shipment is set)
                        ((IEntityCore) relatedEntity).SetRelatedEntityProperty(relatedProperty.Name, value);

                        // If the value we assigned has not be saved to the database, we neet to ensure a new
                        // entity is created when SaveRelationshipBasedEntity is called. But we cant actually
                        // change the value or we confuse LLBL.  So reset the State to New...temporarily
                        if (value.Fields.State != EntityState.Fetched)
                        {
                            value.Fields.State = EntityState.New;

                            // A saved shipment without this carrier part yet (new, or given this type): the part as the
                            // type makes a new shipment's
                            if (relatedEntity.Fields.State != EntityState.New)
                            {
                                shipmentType.ConfigureNewShipmentData(shipment, value);
                            }

                            shipmentType.RemapShippingAddresses(shipment);

                            // Set the property to unassigned so it doesnt get saved here - because we dont actually want it saved
                            relatedProperty.SetValue(relatedEntity, null, null);

                            // It may have been saved during RemapShippingAddresses being added to shipment.ShippingAddress, so we'll save it if it has been
                            connection.SaveEntity(value);

                            // Now assign it the value
                            relatedProperty.SetValue(relatedEntity, value, null);
                        }

                        connection.Commit();
                    });
                }
            }
        }

        /// <summary>
        /// Find the given property on the target object that represents the reference to the related shipping address
        /// </summary>
        private static PropertyInfo FindRelatedEntityProperty(EntityBase2 entity, string propertyName)
        {
            Type entityType = entity.GetType();

            string cacheKey = entityType.FullName + "." + propertyName;
            PropertyInfo property;

            if (!propertyNameToPropertyMap.TryGetValue(cacheKey, out property))
            {
                property = entityType.GetProperty(propertyName);
                propertyNameToPropertyMap[cacheKey] = property;
            };

            return property;
        }

        public static void LoadInsurancePolicy(ShipmentEntity shipment)
        {
            InsurancePolicyEntity policy = new InsurancePolicyEntity(shipment.ShipmentID);
            DataConnection2.Default.FetchEntity(policy);

            if (policy.Fields.State == EntityState.Fetched)
            {
                shipment.InsurancePolicy = policy;
            }
        }
    }
}
