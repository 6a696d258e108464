using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// The per-computer download policy of a store (StoreEntity.ComputerDownloadPolicy): whether computers download
    /// the store by default, and each computer's own setting where it departs from the default
    /// </summary>
    public class StoreComputerManager
    {
        bool downloadByDefault = true;
        readonly Dictionary<long, StoreStatus> computers = new Dictionary<long, StoreStatus>();

        /// <summary>
        /// Read the policy saved on the store (empty: every computer downloads)
        /// </summary>
        public static StoreComputerManager Create(StoreEntity store)
        {
            StoreComputerManager manager = new StoreComputerManager();

            if (!string.IsNullOrEmpty(store.ComputerDownloadPolicy))
            {
                XElement root = XElement.Parse(store.ComputerDownloadPolicy);
                manager.downloadByDefault = (bool) root.Attribute("Default");

                foreach (XElement computer in root.Elements("Computer"))
                {
                    manager.computers[(long) computer.Attribute("ID")] = (StoreStatus) (int) computer.Attribute("Status");
                }
            }

            return manager;
        }

        /// <summary>
        /// Whether a computer without a setting of its own downloads the store
        /// </summary>
        public bool GetDownloadRestrictionDefault() => downloadByDefault;

        /// <summary>
        /// Set whether a computer without a setting of its own downloads the store
        /// </summary>
        public void SetDownloadRestrictionDefault(bool value)
        {
            downloadByDefault = value;
        }

        /// <summary>
        /// The setting of the given computer
        /// </summary>
        public StoreStatus GetDownloadRestriction(long computerID) =>
            computers.TryGetValue(computerID, out StoreStatus status) ? status : StoreStatus.Inactive;

        /// <summary>
        /// Set the setting of the given computer
        /// </summary>
        public void SetDownloadRestriction(long computerID, StoreStatus status)
        {
            if (status == StoreStatus.Inactive)
            {
                computers.Remove(computerID);
            }
            else
            {
                computers[computerID] = status;
            }
        }

        /// <summary>
        /// Whether any computer downloads the store (the store's automatic download settings apply then)
        /// </summary>
        public bool ShouldAddressBySelected => downloadByDefault || computers.Values.Contains(StoreStatus.Active);

        /// <summary>
        /// The policy as saved on the store
        /// </summary>
        public string Serialize()
        {
            return new XElement("ComputerDownloadPolicy",
                new XAttribute("Default", downloadByDefault),
                computers.OrderBy(c => c.Key).Select(c =>
                    new XElement("Computer", new XAttribute("ID", c.Key), new XAttribute("Status", (int) c.Value)))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
