// Stands in for SQLite.Net-PCL's SQLiteAsyncConnection: each call takes the connection from the factory, holds its
// lock and runs on the thread pool; the work is handed on to sqlite-net on a real SQLite database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace SQLite.Net.Async
{
	public class SQLiteAsyncConnection
	{
		private readonly Func<SQLiteConnectionWithLock> _sqliteConnectionFunc;

		public SQLiteAsyncConnection(Func<SQLiteConnectionWithLock> sqliteConnectionFunc)
		{
			_sqliteConnectionFunc = sqliteConnectionFunc;
		}

		public AsyncTableQuery<T> Table<T>() where T : class
		{
			var conn = _sqliteConnectionFunc();
			using (conn.Lock())
			{
				conn.Map(typeof(T));
				return new AsyncTableQuery<T>(conn, new SQLite.TableQuery<T>(conn.Inner));
			}
		}

		public Task<int> InsertAsync(object item)
		{
			return Run(conn =>
			{
				conn.MapObjects(new[] { item });
				return conn.Inner.Insert(item);
			});
		}

		public Task<int> UpdateAsync(object item)
		{
			return Run(conn =>
			{
				conn.MapObjects(new[] { item });
				return conn.Inner.Update(item);
			});
		}

		public Task<int> DeleteAsync(object item)
		{
			return Run(conn =>
			{
				conn.MapObjects(new[] { item });
				return conn.Inner.Delete(item);
			});
		}

		public Task<int> InsertOrReplaceAsync(object item)
		{
			return Run(conn =>
			{
				conn.MapObjects(new[] { item });
				return conn.Inner.InsertOrReplace(item);
			});
		}

		/// <summary>
		/// Inserts all items in one transaction.
		/// </summary>
		public Task<int> InsertAllAsync(IEnumerable items)
		{
			return Run(conn => conn.Inner.InsertAll(conn.MapObjects(items)));
		}

		/// <summary>
		/// Creates the tables of the given types, or adds what they lack to tables that exist.
		/// </summary>
		public Task CreateTablesAsync(params Type[] types)
		{
			return Run(conn =>
			{
				foreach (var type in types)
				{
					conn.Map(type);
				}

				conn.Inner.CreateTables(SQLite.CreateFlags.None, types);
				return types.Length;
			});
		}

		public Task<int> ExecuteAsync(string query, params object[] args)
		{
			return Run(conn => conn.Inner.Execute(query, args));
		}

		public Task<T> ExecuteScalarAsync<T>(string query, params object[] args)
		{
			return Run(conn => conn.Inner.ExecuteScalar<T>(query, args));
		}

		/// <summary>
		/// Result columns fill the properties of T whose names match them, case-insensitively.
		/// </summary>
		public Task<List<T>> QueryAsync<T>(string sql, params object[] args) where T : class
		{
			return QueryAsync<T>(CancellationToken.None, sql, args);
		}

		public Task<List<T>> QueryAsync<T>(CancellationToken cancellationToken, string sql, params object[] args) where T : class
		{
			return Run(conn =>
			{
				cancellationToken.ThrowIfCancellationRequested();
				return conn.Inner.Query(conn.Map(typeof(T)), sql, args).Cast<T>().ToList();
			}, cancellationToken);
		}

		public Task<T> FindAsync<T>(Expression<Func<T, bool>> predicate) where T : class
		{
			return Run(conn =>
			{
				conn.Map(typeof(T));
				return new SQLite.TableQuery<T>(conn.Inner).Where(SpanContainsRewriter.Rewrite(predicate)).FirstOrDefault();
			});
		}

		private Task<TResult> Run<TResult>(Func<SQLiteConnectionWithLock, TResult> work, CancellationToken cancellationToken = default(CancellationToken))
		{
			return Task.Run(() =>
			{
				var conn = _sqliteConnectionFunc();
				using (conn.Lock())
				{
					return work(conn);
				}
			}, cancellationToken);
		}
	}
}
