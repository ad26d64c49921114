// Stands in for SQLite.Net-PCL's AsyncTableQuery: a query on one table built up with Where, OrderBy, Skip and
// Take, translated to SQL by sqlite-net's TableQuery and run under the connection's lock on the thread pool.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace SQLite.Net.Async
{
	public class AsyncTableQuery<T> where T : class
	{
		private readonly SQLiteConnectionWithLock _connection;
		private readonly SQLite.TableQuery<T> _innerQuery;

		internal AsyncTableQuery(SQLiteConnectionWithLock connection, SQLite.TableQuery<T> innerQuery)
		{
			_connection = connection;
			_innerQuery = innerQuery;
		}

		public AsyncTableQuery<T> Where(Expression<Func<T, bool>> predExpr)
		{
			return new AsyncTableQuery<T>(_connection, _innerQuery.Where(SpanContainsRewriter.Rewrite(predExpr)));
		}

		public AsyncTableQuery<T> OrderBy<TValue>(Expression<Func<T, TValue>> orderExpr)
		{
			return new AsyncTableQuery<T>(_connection, _innerQuery.OrderBy(orderExpr));
		}

		public AsyncTableQuery<T> Skip(int n)
		{
			return new AsyncTableQuery<T>(_connection, _innerQuery.Skip(n));
		}

		public AsyncTableQuery<T> Take(int n)
		{
			return new AsyncTableQuery<T>(_connection, _innerQuery.Take(n));
		}

		public Task<List<T>> ToListAsync()
		{
			return Run(() => _innerQuery.ToList());
		}

		public Task<int> CountAsync()
		{
			return Run(() => _innerQuery.Count());
		}

		public Task<T> FirstOrDefaultAsync()
		{
			return Run(() => _innerQuery.FirstOrDefault());
		}

		private Task<TResult> Run<TResult>(Func<TResult> work)
		{
			return Task.Run(() =>
			{
				using (_connection.Lock())
				{
					return work();
				}
			});
		}
	}
}
