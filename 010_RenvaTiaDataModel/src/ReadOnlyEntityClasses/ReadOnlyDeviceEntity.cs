namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    using System;
    using System.Collections.Generic;
    using Selteza.Shared.IO.Hardware;
    using RenvaTia.Data.Model.EntityInterfaces;

    /// <summary>
    /// ReadOnly implementation of the DeviceEntity. This class is read-only and can't be modified.<br/><br/>Generated code.
    /// </summary>
    [Serializable]
    public class ReadOnlyDeviceEntity : IDeviceEntity
    {
        private readonly Int64 _deviceID;
        private readonly Int64 _computerID;
        private readonly DeviceModel _model;
        private readonly System.String _ipAddress;
        private readonly Int32 _portNumber;
        private readonly Byte[] _rowVersion;
        private readonly IComputerEntity _computer;

        /// <summary> CTor
        /// This is the copy constructor used for the clone of objects.
        /// </summary>
        /// <param name="entityToCopy">Entity to copy fields from</param>
        /// <param name="objectMap">Object map containing objects that are created in deep copies</param>
        /// <exception cref="ArgumentNullException">When any of the datasources is null</exception>
        /// <exception cref="ArgumentException">When any of the datasources is not compatible with this entity</exception>
        internal ReadOnlyDeviceEntity(IDeviceEntity entityToCopy, IDictionary<object, object> objectMap)
        {
            if(entityToCopy==null)
            {
                throw new ArgumentNullException("entityToCopy", "This parameter can't be null");
            }
            if(objectMap==null)
            {
                throw new ArgumentNullException("objectMap", "This parameter can't be null");
            }

            if(objectMap.ContainsKey(entityToCopy) && objectMap[entityToCopy]==null)
            {
                objectMap[entityToCopy] = this;
            }
            _deviceID = entityToCopy.DeviceID;
            _computerID = entityToCopy.ComputerID;
            _model = entityToCopy.Model;
            _ipAddress = entityToCopy.IPAddress;
            _portNumber = entityToCopy.PortNumber;
            _rowVersion = entityToCopy.RowVersion;
            if(entityToCopy.Computer!=null)
            {
                _computer = entityToCopy.Computer.AsReadOnly(objectMap);
            }
        }

        /// <summary>Gets the DeviceID field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public Int64 DeviceID { get { return _deviceID; } }

        /// <summary>Gets the ComputerID field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public Int64 ComputerID { get { return _computerID; } }

        /// <summary>Gets the Model field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public DeviceModel Model { get { return _model; } }

        /// <summary>Gets the IPAddress field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public System.String IPAddress { get { return _ipAddress; } }

        /// <summary>Gets the PortNumber field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public Int32 PortNumber { get { return _portNumber; } }

        /// <summary>Gets the RowVersion field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public Byte[] RowVersion { get { return _rowVersion; } }

        /// <summary>Gets the Computer field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public IComputerEntity Computer { get { return _computer; } }

        /// <summary> Returns itself because ReadOnly objects can't be changed.</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public virtual IDeviceEntity AsReadOnly()
        {
            return this;
        }
        
        /// <summary> Clones itself, using the passed in objectMap dictionary for tracking already visited objects and creating the clones</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public virtual IDeviceEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            return this;
        }

    }
}
