using System.Collections.Generic;
using System.Linq;
using Divelements.SandRibbon;
using Autofac;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.ApplicationCore;
using RenvaTia.Stores;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// The creators of the registered tasks: a store type task once per store type it supports, a store task once per store.
    /// </summary>
    public static partial class ActionTaskRegistry
    {
        /// <summary>
        /// The creator that makes tasks like the given one (same type, store type and store)
        /// </summary>
        public static ActionTaskCreator GetCreator(ActionTask task)
        {
            ActionTask2 descriptorType = GetDescriptorType(task.GetType());

            if (task is StoreTypeTaskBase storeTypeTask)
            {
                return new ActionTaskCreator(descriptorType, storeTypeTask.StoreTypeCode);
            }

            if (task is StoreInstanceTaskBase storeTask)
            {
                return new ActionTaskCreator(descriptorType, storeTask.StoreID);
            }

            return new ActionTaskCreator(descriptorType);
        }

        /// <summary>
        /// Every task that can be added, for the stores set up
        /// </summary>
        public static List<ActionTaskCreator> GetAll()
        {
            List<ActionTaskCreator> creators = new List<ActionTaskCreator>();

            using (ILifetimeScope scope = ApplicationContainer.GetContainer().BeginLifetimeScope())
            {
                foreach (ActionTask2 descriptorType in GetTasks())
                {
                    ActionTask task = descriptorType.CreateTask(scope);

                    if (task is StoreTypeTaskBase storeTypeTask)
                    {
                        foreach (StoreRateResolver storeType in StoreLookup.GetUniqueStoreTypes(true))
                        {
                            if (storeTypeTask.SupportsType(storeType))
                            {
                                creators.Add(new ActionTaskCreator(descriptorType, storeType.TypeCode));
                            }
                        }
                    }
                    else if (task is StoreInstanceTaskBase storeTask)
                    {
                        foreach (var store in StoreLookup.GetAllStores())
                        {
                            if (storeTask.SupportsStore(store))
                            {
                                creators.Add(new ActionTaskCreator(descriptorType, store.StoreID));
                            }
                        }
                    }
                    else
                    {
                        creators.Add(new ActionTaskCreator(descriptorType));
                    }
                }
            }

            return creators;
        }

        /// <summary>
        /// The menu of tasks that can be added: one item per category, holding one item per task (tagged with its creator)
        /// </summary>
        public static Popup CreateTasksMenu()
        {
            Popup popup = new Popup();

            foreach (IGrouping<ActionTaskCategory, ActionTaskCreator> category in GetAll().GroupBy(x => x.Category))
            {
                MenuItem categoryItem = new MenuItem(category.Key.ToString());
                categoryItem.Items.AddRange(category.Select(x => new MenuItem(x.FullName) { Tag = x }));
                popup.Items.Add(categoryItem);
            }

            return popup;
        }
    }
}
