using System;
using Divelements.SandGrid;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

/// <summary>
/// GridRow to display status about RenvaTiaService
/// </summary>
public class ServiceStatusRow : GridRowBase
{
    ServiceStatusEntity serviceStatus;      // Store this in our own member to avoid inline cast downs
    int rowIndex;

    /// <summary>
    /// Constructor
    /// </summary>
    public ServiceStatusRow(ServiceStatusEntity serviceStatus, int rowIndex)
    {
        if (serviceStatus == null)
        {
            throw new ArgumentNullException("serviceStatus");
        }

        this.serviceStatus = serviceStatus;
        this.rowIndex = rowIndex;
    }

    /// <summary>
    /// Gets the underlying ServiceStatusEntity
    /// </summary>
    public ServiceStatusEntity ServiceStatus
    {
        get 
        { 
            return serviceStatus; 
        }

        set
        {
            serviceStatus = value;
        }
    }

    /// <summary>
    /// Gets the row index
    /// </summary>
    public int RowIndex
    {
        get { return rowIndex; }
    }

    /// <summary>
    /// Gets the entity associated with the row
    /// </summary>
    public override EntityBase2 GetEntity
    {
        get { return serviceStatus; }
    }

    /// <summary>
    /// Get the value of the items in the cell
    /// </summary>
    public override object GetCellValue(GridColumn column)
    {
        GridCellAccessor<ServiceStatusRow> serviceStatusColumn = column as GridCellAccessor<ServiceStatusRow>;

        if (serviceStatusColumn != null)
        {
            return serviceStatusColumn.GetValue(this);
        }
        else
        {
            return base.GetCellValue(column);
        }
    }
}
