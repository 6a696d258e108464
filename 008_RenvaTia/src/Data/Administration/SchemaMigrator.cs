/*
 * Installs this assembly's SQL Server CLR code into a database, running every statement on the
 * caller's connection and binding it to the caller's transaction. Deploy first runs an embedded
 * setup script with the assembly name substituted. It then uploads the assembly's file bytes in a
 * CREATE ASSEMBLY statement, calls the VersionInfo delete helpers, and emits a CREATE PROCEDURE,
 * TRIGGER or FUNCTION statement for each public static method that carries the matching attribute.
 * It finishes with two checks for SQL Agent activity. .NET types become SQL type names by matching
 * the short type name, and any unmappable type or rejected class attribute aborts the run with an
 * exception.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Text;
using Selteza.Shared;
using Selteza.Shared.Data;
using log4net;
using Microsoft.SqlServer.Server;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Deploys the SQL objects of the assembly into the database.
    /// </summary>
    public static class SchemaMigrator
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(SchemaMigrator));

        /// <summary>
        /// Executes all the necessary steps to deploy the assembly to the database.
        /// </summary>
        public static void Deploy(DbConnection con, DbTransaction transaction)
        {
            // Only the connection is checked; a null transaction is passed through unchanged to
            // every command.
            if (con == null)
            {
                throw new ArgumentNullException(nameof(con));
            }

            // The assembly deployed is always the one containing this class, while
            // RegisterAssemblyObjects accepts any assembly when called directly.
            Assembly assembly = typeof(SchemaMigrator).Assembly;

            // Order matters: the setup script runs before the CREATE ASSEMBLY issued inside
            // RegisterAssemblyObjects, and the SQL Agent check runs last, after every object is
            // registered.
            DeployAssemblyFunctions(assembly, con, transaction);
            RegisterAssemblyObjects(assembly, con, transaction);

            UpdateSchemaVersion(con, transaction);
        }

        /// <summary>
        /// Runs the finishing commands against the database
        /// </summary>
        private static void UpdateSchemaVersion(DbConnection con, DbTransaction transaction)
        {
            using (DbCommand cmd = con.CreateCommand())
            {
                // If any session whose program name contains SqlAgent has an executing request,
                // the batch pauses five seconds; otherwise it returns at once. It checks once and
                // does not loop until the agent is idle.
                cmd.CommandText = "if exists ( select r.session_id FROM sys.dm_exec_sessions s JOIN sys.dm_exec_requests r ON s.session_id = r.session_id WHERE s.program_name LIKE '%SqlAgent%') begin waitfor delay '00:00:05' end";
                cmd.Transaction = transaction;

                cmd.ExecuteNonQuery();
            }

            // The same check runs again on a new command, so the total pause can reach ten seconds
            // when agent requests are seen both times.
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = "if exists ( select r.session_id FROM sys.dm_exec_sessions s JOIN sys.dm_exec_requests r ON s.session_id = r.session_id WHERE s.program_name LIKE '%SqlAgent%') begin waitfor delay '00:00:05' end";
                cmd.Transaction = transaction;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Create the functions of the current assembly
        /// </summary>
        public static void DeployCurrentAssembly(DbConnection con, DbTransaction transaction)
        {
            // Runs only the setup script step of Deploy: the assembly is not uploaded, no
            // attributed methods are registered and no SQL Agent check happens.
            if (con == null)
            {
                throw new ArgumentNullException(nameof(con));
            }

            DeployAssemblyFunctions(typeof(SchemaMigrator).Assembly, con, transaction);
        }

        /// <summary>
        /// Registers methods in the given assembly that are decorated with SqlProcedure, SqlTrigger and SqlFunction
        /// attributes into the current database.
        /// </summary>
        [ActionTiming]
        public static void RegisterAssemblyObjects(Assembly assembly, DbConnection con, DbTransaction transaction)
        {
            // The steps run in a fixed order: upload the assembly, call the delete helpers, then
            // register methods. Each CREATE statement's EXTERNAL NAME therefore refers to an
            // assembly that already exists in the database.
            if (con == null)
            {
                throw new ArgumentNullException(nameof(con));
            }

            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            log.InfoFormat("RegisterSqlMethods on Assembly {0}", assembly.FullName);

            // Intially grant all permissions
            GrantAssemblyPermissions(assembly, con, transaction);

            // Unregister what's current there already
            RemoveExistingMethods(con, transaction);

            // Find all methods with SqlProcedure, SqlTrigger and SqlFunction attributes
            foreach (Type type in assembly.GetTypes())
            {
                // Can't have UserDefinedTypes or UserDefinedAggregates
                foreach (Attribute attribute in Attribute.GetCustomAttributes(type))
                {
                    // The comparison is by exact type, so only these two attribute classes are
                    // rejected, not subclasses of them. Types are checked while iterating, so
                    // registrations for earlier types have already executed when the exception is
                    // thrown.
                    if (attribute.GetType() == typeof(SqlUserDefinedTypeAttribute))
                    {
                        throw new NotSupportedException("UserDefinedTypes are not supported.");
                    }
                    if (attribute.GetType() == typeof(SqlUserDefinedAggregateAttribute))
                    {
                        throw new NotSupportedException("UserDefinedTypes are not supported.");
                    }
                }

                // GetMethods returns public instance and static methods, including inherited ones,
                // and the IsStatic test keeps only the static ones.
                foreach (MethodInfo method in type.GetMethods())
                {
                    if (method.IsPublic && method.IsStatic)
                    {
                        // Each matching attribute on a method triggers its own registration, and
                        // continue only moves to the next attribute. A method carrying both a
                        // procedure and a function attribute is therefore registered twice.
                        foreach (Attribute attribute in method.GetCustomAttributes(false))
                        {
                            SqlProcedureAttribute procAttribute = attribute as SqlProcedureAttribute;
                            if (procAttribute != null)
                            {
                                RegisterSqlProcedure(method, procAttribute, con, transaction);
                                continue;
                            }

                            SqlTriggerAttribute triggerAttribute = attribute as SqlTriggerAttribute;
                            if (triggerAttribute != null)
                            {
                                RegisterTrigger(method, triggerAttribute, con, transaction);
                                continue;
                            }

                            SqlFunctionAttribute funcAttribute = attribute as SqlFunctionAttribute;
                            if (funcAttribute != null)
                            {
                                RegisterSqlFunction(method, funcAttribute, con, transaction);
                                continue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Remove existing methods
        /// </summary>
        private static void RemoveExistingMethods(DbConnection con, DbTransaction transaction)
        {
            // Each delete helper gets its own command bound to the transaction, so its work
            // commits or rolls back with the rest of the deployment.
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = transaction;

                VersionInfo.DeleteCLRProcedures(cmd);
            }

            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = transaction;

                VersionInfo.DeleteCLRFunctions(cmd);
            }
        }

        /// <summary>
        /// Load the given assembly into the database
        /// </summary>
        private static void GrantAssemblyPermissions(Assembly assembly, DbConnection con, DbTransaction transaction)
        {
            log.Info("GrantAssemblyPermissions");

            // The bytes are read from the assembly's file on disk, so Location must name a
            // readable file; an empty Location makes ReadAllBytes throw.
            byte[] data = File.ReadAllBytes(assembly.Location);

            // Convert the array to a hex string
            StringBuilder builder = new StringBuilder(data.Length * 2);
            // Each byte becomes two uppercase hex digits, so bytes 0x0A 0xFF give 0AFF. The
            // builder is presized to exactly twice the byte count.
            foreach (byte b in data)
            {
                builder.AppendFormat("{0:X2}", b);
            }

            using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
            {
                cmd.Transaction = transaction;
                // The SQL assembly name is the simple assembly name, the same name used in every
                // EXTERNAL NAME clause and substituted for @EXECLIBRARY in the setup script. The
                // whole file is sent inline in a single statement.
                cmd.CommandText = string.Format("CREATE ASSEMBLY [{0}] AUTHORIZATION [dbo] WITH PERMISSION_SET=UNSAFE FROM 0x{1};", assembly.GetName().Name, builder.ToString());

                DbCommandHelper.ExecuteNonQueryCommand(cmd);
            }
        }

        /// <summary>
        /// Update the SQL schema to deploy what's in the given assembly
        /// </summary>
        private static void DeployAssemblyFunctions(Assembly assembly, DbConnection con, DbTransaction transaction)
        {
            // Name of the script holding all the methods
            string scriptName = "CreateFunctions.sql";

            // Get the string and change the exec library to the assembly name
            StringBuilder builder = new StringBuilder(new TemplateReader("RenvaTia.Data.Administration.SqlServerSetup").LoadScript(scriptName).GetScript());
            // Every occurrence of the @EXECLIBRARY placeholder in the CreateFunctions.sql template
            // is replaced with the simple assembly name before the script runs.
            builder.Replace("@EXECLIBRARY", assembly.GetName().Name);

            log.Info("Create methods");

            // Create all the methods
            SqlLogWriter.ExecuteScript(scriptName, builder.ToString(), con, transaction);
        }

        /// <summary>
        /// Register a method with a SqlProcedureAttribute
        /// </summary>
        private static void RegisterSqlProcedure(MethodInfo method, SqlProcedureAttribute attribute, DbConnection con, DbTransaction transaction)
        {
            // A null or empty Name on the attribute falls back to the method name, so a bare
            // SqlProcedure attribute on GetOrders gives the procedure [GetOrders].
            string name = attribute.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = method.Name;
            }

            log.InfoFormat("RegisterSqlProcedure for method {0} with name {1}", method.Name, name);

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("CREATE PROCEDURE [{0}]", name);

            // Deal with all the paramaters
            builder.AppendFormat(RegisterParameters(method), new object[0]);

            // The parameter text follows the bracketed name directly, without parentheses. For
            // example, Foo(SqlInt32 id) in Ns.Type gives CREATE PROCEDURE [Foo]@id INT  AS
            // EXTERNAL NAME [Asm].[Ns.Type].[Foo].
            builder.AppendFormat(" AS EXTERNAL NAME [{0}].[{1}].[{2}]", method.DeclaringType.Assembly.GetName().Name, method.DeclaringType.FullName, method.Name);

            // Run the import
            DbCommandHelper.ExecuteNonQueryInTransaction(con, builder.ToString(), transaction);
        }

        /// <summary>
        /// Register a SQL trigger
        /// </summary>
        private static void RegisterTrigger(MethodInfo method, SqlTriggerAttribute trigger, DbConnection con, DbTransaction transaction)
        {
            string name = trigger.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = method.Name;
            }

            log.InfoFormat("RegisterTrigger for method {0} with name {1}", method.Name, name);

            // Target and Event are required and are checked after the log entry. Both are inserted
            // unbracketed, as is the trigger name, so they must already be valid SQL text such as
            // a table name and an event list.
            if (string.IsNullOrEmpty(trigger.Target))
            {
                throw new InvalidOperationException(string.Format("The SqlTrigger '{0}' does not have a target specified.", method.Name));
            }

            if (string.IsNullOrEmpty(trigger.Event))
            {
                throw new InvalidOperationException(string.Format("The SqlTrigger '{0}' does not have an event specified.", method.Name));
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("CREATE TRIGGER {0} ON {1} FOR {2} ", name, trigger.Target, trigger.Event);

            builder.AppendFormat("AS EXTERNAL NAME [{0}].[{1}].[{2}]", method.DeclaringType.Assembly.GetName().Name, method.DeclaringType.FullName, method.Name);

            // Run the import
            DbCommandHelper.ExecuteNonQueryInTransaction(con, builder.ToString(), transaction);
        }

        /// <summary>
        /// Register a SqlFunctionAttribute
        /// </summary>
        private static void RegisterSqlFunction(MethodInfo method, SqlFunctionAttribute attribute, DbConnection con, DbTransaction transaction)
        {
            string name = attribute.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = method.Name;
            }

            log.InfoFormat("RegisterSqlFunction for method {0} with name {1}", method.Name, name);

            // Figure out the return type
            string sqlReturnType = null;

            // Only a declared return type of exactly IEnumerable selects a table result built from
            // the attribute's TableDefinition text. A generic IEnumerable<T> falls through to
            // GetSqlTypeFor, whose lookup returns null and raises the exception below.
            if (method.ReturnType == typeof(IEnumerable))
            {
                sqlReturnType = " AS TABLE " + attribute.TableDefinition + " ";
            }
            else
            {
                sqlReturnType = GetSqlTypeFor(method.ReturnType);
                if (sqlReturnType == null)
                {
                    throw new InvalidOperationException(string.Format("Return type '{0}' for method '{1}' is not supported.", method.ReturnType, name));
                }
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("CREATE FUNCTION [{0}]", name);
            // Unlike procedures, function parameters are wrapped in parentheses. Add(SqlInt32 a,
            // SqlInt32 b) returning SqlInt32 gives CREATE FUNCTION [Add](@a INT, @b INT ) RETURNS
            // INT AS EXTERNAL NAME and so on, and a parameterless method yields ().
            builder.AppendFormat("(" + RegisterParameters(method) + ")", new object[0]);
            builder.AppendFormat(" RETURNS {0}", sqlReturnType);
            builder.AppendFormat(" AS EXTERNAL NAME [{0}].[{1}].[{2}]", method.DeclaringType.Assembly.GetName().Name, method.DeclaringType.FullName, method.Name);

            // Run the import
            DbCommandHelper.ExecuteNonQueryInTransaction(con, builder.ToString(), transaction);
        }

        /// <summary>
        /// Given a .NET type, get the required SQL type
        /// </summary>
        [Cacheable]
        private static string GetSqlTypeFor(Type type)
        {
            // Matching uses only the short type name, so the namespace is ignored. Nullable and
            // array types, named Nullable`1 or Int32[], find no match.
            string name = type.Name;

            // Remove any presenece of " as it must be passed in by reference and shouldn't
            // have any impact on what we're going to output here.
            name = name.Replace("&", "");

            // CLR primitives and their SqlTypes counterparts can map to the same SQL type, as
            // Int32 and SqlInt32 both give INT. No length, precision or scale is emitted with any
            // type.
            switch (name)
            {
                case "DateTime": return "DATETIME";
                case "DateTime16": return "SMALLDATETIME";
                case "Boolean": return "BIT";
                case "Double": return "FLOAT";
                case "Int64": return "BIGINT";
                case "Int32": return "INT";
                case "Int16": return "SMALLINT";
                case "SqlDateTime": return "DATETIME";
                case "SqlDecimal": return "DECIMAL";
                case "SqlDouble": return "FLOAT";
                case "SqlInt64": return "BIGINT";
                case "SqlInt32": return "INT";
                case "SqlInt16": return "SMALLINT";
                case "SqlMoney": return "MONEY";
                case "SqlSingle": return "SINGLE";
                case "SqlBinary": return "IMAGE";
                case "SqlBytes": return "IMAGE";
                case "SqlChars": return "NTEXT";
                case "SqlString": return "NVARCHAR";
                default:
                    break;
            }

            // Unlisted names, including String, Decimal and Byte[], return null, and each caller
            // turns null into an InvalidOperationException naming the type.
            return null;
        }

        /// <summary>
        /// Register the paraemters for the given method
        /// </summary>
        private static string RegisterParameters(MethodInfo method)
        {
            // Builds a comma-separated list in declaration order. For example, (SqlInt32 id, ref
            // SqlString name) gives "@id INT, @name NVARCHAR OUTPUT ", because GetSqlTypeFor
            // strips the & from the by-reference type name SqlString&.
            StringBuilder builder = new StringBuilder();

            foreach (ParameterInfo parameter in method.GetParameters())
            {
                if (builder.Length > 0)
                {
                    builder.Append(", ");
                }

                string type = GetSqlTypeFor(parameter.ParameterType);
                if (type == null)
                {
                    throw new InvalidOperationException(string.Format("Parameter type '{0}' in method '{1}' is not supported.", parameter.ParameterType, method));
                }

                builder.AppendFormat("@{0} {1}", parameter.Name, type);

                // Both ref and out parameters are by-reference, so both are marked OUTPUT.
                if (parameter.ParameterType.IsByRef)
                {
                    builder.Append(" OUTPUT");
                }
            }

            // The trailing space is added only when at least one parameter exists, so a
            // parameterless method yields an empty string.
            if (builder.Length > 0)
            {
                builder.Append(" ");
            }

            return builder.ToString();
        }
    }
}
