using System.Data;
using System.Data.Common;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Extensions methods for adding parameters to a DbCommand
    /// </summary>
    public static class DbCommandExtensions
    {
        /// <summary>
        /// Creates a parameter for the command
        /// </summary>
        public static DbParameter AddParameterWithValue(this DbCommand command, string name, object value)
        {
            DbParameter param = command.CreateParameter();
            param.ParameterName = name;
            param.Value = value;
            command.Parameters.Add(param);

            return param;
        }

        /// <summary>
        /// Creates a parameter for the command
        /// </summary> 
        public static DbParameter AddParameterWithType(this DbCommand command, string name, DbType type)
        {
            DbParameter param = command.CreateParameter();
            param.ParameterName = name;
            param.DbType = type;
            command.Parameters.Add(param);

            return param;
        }

        /// <summary>
        /// Creates a parameter for the command
        /// </summary> 
        public static DbParameter AddParameterWithSize(this DbCommand command, string name, DbType type, int size)
        {
            DbParameter param = command.CreateParameter();
            param.ParameterName = name;
            param.DbType = type;
            param.Size = size;
            command.Parameters.Add(param);

            return param;
        }
    }
}
