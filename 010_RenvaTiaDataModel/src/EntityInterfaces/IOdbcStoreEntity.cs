/*
 * Store view describing import and upload as parallel sets, each with a connection string, map,
 * int strategy, column source and int column source type, plus an item import strategy and a
 * nullable WarehouseLastModified that can be null. It declares no AsReadOnly.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOdbcStoreEntity : IStoreEntity
    {
        string ImportConnectionString {get;}
        string ImportMap {get;}
        int ImportStrategy {get;}
        int ImportColumnSourceType {get;}
        string ImportColumnSource {get;}
        int UploadStrategy {get;}
        string UploadMap {get;}
        int UploadColumnSourceType {get;}
        string UploadColumnSource {get;}
        string UploadConnectionString {get;}
        int ImportOrderItemStrategy {get;}
        DateTime? WarehouseLastModified {get;}
    }
}
