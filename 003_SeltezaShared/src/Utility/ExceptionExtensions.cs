using log4net;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Selteza.Shared.Utility
{
	/// <summary>
	/// Exception-specific extension methods
	/// </summary>
	public static class ExceptionExtensions
	{
		/// <summary>
		/// Determines if the exception is a specified type or it contains that as an inner exception
		/// </summary>
		public static bool IsOrContainsInner<T>(this Exception ex) where T : Exception
		{
			return ex != null && (ex is T || ex.EnumerateInnerExceptions().OfType<T>().Any());
		}

		/// <summary>
		/// Determines if any of the types specified equal the exception (GetType())
		/// </summary>
		public static bool IsAnyType(this Exception ex, params Type[] types)
		{
			return types.Contains(ex.GetType());
		}

		/// <summary>
		/// Get a list of exceptions in this hierarchy, starting with the exception itself and following its inner exceptions
		/// </summary>
		public static IEnumerable<Exception> EnumerateInnerExceptions(this Exception ex)
		{
			Exception exception = ex;

			while (exception != null)
			{
				yield return exception;
				exception = exception.InnerException;
			}
		}

		/// <summary>
		/// Determines if the exception is or contains a sql exception raised by one of our procs with databaseError, and logs it if so
		/// </summary>
		public static bool LogSqlException(this Exception exception, ILog log)
		{
			if (exception.EnumerateInnerExceptions().OfType<SqlException>().Any(x => x.State == 254 && x.Message.Equals("databaseError", StringComparison.InvariantCultureIgnoreCase)))
			{
				log.Error("Known Deadlock Error", exception);
				return true;
			}

			return false;
		}
	}
}
