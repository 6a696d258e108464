using RenvaTia.Actions.Tasks.Common;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using System;
using Autofac;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Used to describe a task.  Used primarily by the task factories to describe tasks available,
    /// and by the UI to select a task to add to an action.
    /// </summary>
    public class ActionTaskCreator
    {
        // The underlying task type this is describing
        ActionTask2 descriptorType;

        // If not null, the store type
        StoreTypeCode? storeTypeCode = null;

        // If not null, the store ID
        long? storeID = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskCreator(ActionTask2 descriptorType)
        {
            this.descriptorType = descriptorType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskCreator(ActionTask2 descriptorType, StoreTypeCode typeCode)
        {
            this.descriptorType = descriptorType;
            this.storeTypeCode = typeCode;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionTaskCreator(ActionTask2 descriptorType, long typeID)
        {
            this.descriptorType = descriptorType;
            this.storeID = typeID;
        }

        /// <summary>
        /// Creates an instance of a task that is store specific to the given store.  The baseType here can be either StoreTypeTaskBase
        /// or StoreInstanceTaskBase.
        /// </summary>
        public ActionTaskCreator(Type baseType, StoreEntity store) : this(baseType, store, ApplicationContainer.GetContainer())
        {
        }

        /// <summary>
        /// Creates an instance of a task that is store specific to the given store.  The baseType here can be either StoreTypeTaskBase
        /// or StoreInstanceTaskBase.
        /// </summary>
        public ActionTaskCreator(Type baseType, StoreEntity store, ILifetimeScope scope)
        {
            descriptorType = ActionTaskRegistry.GetDescriptorType(baseType);
            if (descriptorType == null)
            {
                throw new InvalidOperationException(string.Format("Could not get descriptor type from base type {0}", baseType.FullName));
            }

            using (var taskScope = scope.BeginLifetimeScope())
            {
                // Resolve an instance
                ActionTask task = descriptorType.CreateTask(taskScope);
                if (task is StoreTypeTaskBase)
                {
                    storeTypeCode = (StoreTypeCode) store.TypeCode;
                }
                if (task is StoreInstanceTaskBase)
                {
                    storeID = store.StoreID;
                }
            }
        }

        /// <summary>
        /// The StoreTypeCode this task descriptor is specific for (if any)
        /// </summary>
        public StoreTypeCode? StoreTypeCode => storeTypeCode;

        /// <summary>
        /// The StoreID this task descriptor is specific for (if any)
        /// </summary>
        public long? StoreID => storeID;

        /// <summary>
        /// The full name of the task this descriptor described.  For store type specific tasks it
        /// will include the store type name (if there is more than one store type) -- and for
        /// store tasks it will contain the name of the store (unless there is only one store total).
        /// </summary>
        public string FullName
        {
            get
            {
                string name = descriptorType.BaseName;
                if (storeTypeCode != null)
                {
                    if (StoreLookup.GetUniqueStoreTypes(true).Count != 1 || StoreLookup.GetUniqueStoreTypes(true)[0].TypeCode != storeTypeCode.Value)
                    {
                        name += string.Format(" - {0}", StoreShipSettingsLookup.GetStoreType(storeTypeCode.Value).StoreTypeName);
                    }
                }

                if (storeID != null)
                {
                    if (StoreLookup.GetAllStores().Count != 1 || StoreLookup.GetAllStores()[0].StoreID != storeID.Value)
                    {
                        var store = StoreLookup.GetStore(storeID.Value);
                        name += string.Format(" - {0}", store != null ? store.StoreName : string.Empty);
                    }
                }

                return name;
            }
        }

        /// <summary>
        /// Get the base name (could still be altered by StoreType or StoreInstance version mods)
        /// </summary>
        public string BaseName => descriptorType.BaseName;

        /// <summary>
        /// The identifier of the underlying task
        /// </summary>
        public string Identifier => descriptorType.Identifier;

        /// <summary>
        /// The category for the task.  What category it goes with in the Add Task tree.
        /// </summary>
        public ActionTaskCategory Category => descriptorType.Category;

        /// <summary>
        /// Create an instance of the ActionTask this descriptor refers to
        /// </summary>
        public ActionTask CreateActionTask(ILifetimeScope scope)
        {
            // Resolve an instance
            ActionTask task = descriptorType.CreateTask(scope);

            // Default settings for the new task
            ActionTaskEntity taskEntity = new ActionTaskEntity();
            taskEntity.ActionTaskID = -EntityCollectionHelper.GetEntityId(EntityType.ActionTaskEntity);
            taskEntity.TaskIdentifier = this.Identifier;
            taskEntity.TaskSettings = string.Empty;
            taskEntity.StepIndex = -1;
            taskEntity.InputSource = (int) ActionTaskMode.Secondary;
            taskEntity.InputFilterNodeID = -1;
            taskEntity.FilterCondition = false;
            taskEntity.FilterConditionNodeID = -1;
            taskEntity.FlowSuccess = (int) ActionTaskFlowOption.Continue;
            taskEntity.FlowSkipped = (int) ActionTaskFlowOption.Continue;
            taskEntity.FlowError = (int) ActionTaskFlowOption.Continue;

            task.Initialize(taskEntity);

            // Set the store specific info on the task we created an instance of
            if (storeTypeCode != null)
            {
                ((StoreTypeTaskBase) task).StoreTypeCode = storeTypeCode.Value;
            }

            if (storeID != null)
            {
                ((StoreInstanceTaskBase) task).StoreID = storeID.Value;
            }

            return task;
        }

        /// <summary>
        /// Are the two descriptors the same
        /// </summary>
        public override bool Equals(object obj)
        {
            ActionTaskCreator other = obj as ActionTaskCreator;

            if (ReferenceEquals(other, null))
            {
                return false;
            }

            return other.descriptorType.Identifier == descriptorType.Identifier &&
                   other.storeID == storeID &&
                   other.storeTypeCode == storeTypeCode;
        }

        public static bool operator ==(ActionTaskCreator d1, ActionTaskCreator d2)
        {
            if (ReferenceEquals(d1, null))
            {
                return ReferenceEquals(d2, null);
            }

            return d1.Equals(d2);
        }

        public static bool operator !=(ActionTaskCreator d1, ActionTaskCreator d2)
        {
            return !(d1 == d2);
        }

        /// <summary>
        /// Get a hashcode for this descriptor
        /// </summary>
        public override int GetHashCode()
        {
            return descriptorType.Identifier.GetHashCode() + storeTypeCode.GetHashCode() + storeID.GetHashCode();
        }
    }
}
