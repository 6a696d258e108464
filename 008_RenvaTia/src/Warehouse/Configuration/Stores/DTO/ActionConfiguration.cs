using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Warehouse.Configuration.Stores.DTO
{
    /// <summary>
    /// An action and its tasks as a store's configuration carries them
    /// </summary>
    public class ActionConfiguration
    {
        public ActionEntity Action { get; set; }

        public IEnumerable<ActionTaskEntity> Tasks { get; set; }
    }
}
