using System;
using Divelements.SandGrid;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// Grid row for service rows
/// </summary>
public class ServiceStatusGridRow : GridRowBase
{
    #region Member Variables
    ServiceStatusEntity serviceStatusEntity = null;
    int level = 0;
    #endregion

    #region Constructor
    public ServiceStatusGridRow(ServiceStatusEntity entity, int level)
    {
        if (entity == null)
        {
            throw new ArgumentNullException("entity");
        }
        this.serviceStatusEntity = entity;
        this.level = level;
    }

    #endregion

    /// <summary>
    /// Get the entity
    /// </summary>
    public ServiceStatusEntity Entity 
    {
        get { return serviceStatusEntity; }
        set { serviceStatusEntity = value; }
    }

    /// <summary>
    /// Get the expanding level
    /// </summary>
    public int Position
    {
        get { return level; }
    }

    /// <summary>
    /// Get the entity
    /// </summary>
    public override SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 GetEntityBase
    {
        get { return serviceStatusEntity; }
    }

    /// <summary>
    /// Called when the grid is trying to get a cell value
    /// </summary>
    /// <param name="column"></param>
    /// <returns></returns>
    public override object GetCellValue(GridColumn column)
    {
        ServiceStatusCellValueGetter<ServiceStatusGridRow> serviceColumn = column as ServiceStatusCellValueGetter<ServiceStatusGridRow>;
        if (serviceColumn != null)
        {
            return serviceColumn.GetCellValue(this);
        }
        return base.GetCellValue(column);

    }
}
