// Stands in for SQLite.Net-PCL's SQLiteConnectionWithLock: one connection to a real SQLite database file, used by
// one caller at a time (Lock). Hands on to sqlite-net's SQLiteConnectionWithLock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Interop;

namespace SQLite.Net
{
	public class SQLiteConnectionWithLock : IDisposable
	{
		/// <summary>
		/// Opens (or creates) the database file. The platform is taken as SQLite.Net-PCL takes it; sqlite-net reaches
		/// the native library by itself.
		/// </summary>
		public SQLiteConnectionWithLock(ISQLitePlatform sqlitePlatform, SQLiteConnectionString connectionString)
		{
			Inner = new SQLite.SQLiteConnectionWithLock(connectionString.ToSqliteNet());
		}

		internal SQLite.SQLiteConnectionWithLock Inner { get; private set; }

		/// <summary>
		/// Holds the connection for the caller until the returned object is disposed. The lock is re-entrant
		/// for the thread that holds it.
		/// </summary>
		public IDisposable Lock()
		{
			return Inner.Lock();
		}

		public T ExecuteScalar<T>(string query, params object[] args)
		{
			return Inner.ExecuteScalar<T>(query, args);
		}

		public TableMapping GetMapping(Type type)
		{
			return new TableMapping(Map(type));
		}

		/// <summary>
		/// Creates the table of the type when it is missing; otherwise adds the columns and indexes the type has
		/// and the table lacks.
		/// </summary>
		public void MigrateTable(Type type)
		{
			Map(type);
			Inner.CreateTable(type);
		}

		public void Dispose()
		{
			Inner.Dispose();
		}

		internal SQLite.TableMapping Map(Type type)
		{
			return MappingAttributes.Apply(Inner.GetMapping(type));
		}

		/// <summary>
		/// Maps the types of the given objects before sqlite-net reads them; hands back the objects as a list so
		/// a lazy sequence is read only once.
		/// </summary>
		internal List<object> MapObjects(IEnumerable objects)
		{
			var list = objects.Cast<object>().ToList();
			foreach (var type in list.Where(o => o != null).Select(o => o.GetType()).Distinct())
			{
				Map(type);
			}

			return list;
		}
	}
}
