using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Quartz.Spi;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// An Object serializer for Quartz to make sure that it can serialize
    /// RenvaTia types since typical serializers don't support RenvaTia assemblies.
    /// </summary>
    public class QuartzSerializer : IObjectSerializer
    {
        /// <summary>
        /// Prepare the serializer before use; it needs no setup
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// Serializes the object to byte array
        /// </summary>
        /// <param name="obj">obj to serialize</param>
        /// <returns>Byte array</returns>
        public byte[] Serialize<T>(T obj) where T : class
        {
            using (MemoryStream stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter
                {
                    Binder = new ConfigurationSerializationBinder()
                };

                formatter.Serialize(stream, obj);

                return stream.ToArray();
            }
        }

        /// <summary>
        /// Deserializes the specified byte array to objects
        /// </summary>
        /// <param name="data">The byte array to deserialize</param>
        /// <returns>object</returns>
        public T DeSerialize<T>(byte[] data) where T : class
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                var formatter = new BinaryFormatter
                {
                    Binder = new ConfigurationSerializationBinder()
                };

                return (T) formatter.Deserialize(stream);
            }
        }
    }
}
