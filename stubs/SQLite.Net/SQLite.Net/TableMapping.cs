// Stands in for SQLite.Net-PCL's TableMapping: the table a model type maps to, read from sqlite-net's mapping.
using System;

namespace SQLite.Net
{
	public class TableMapping
	{
		internal TableMapping(SQLite.TableMapping mapping)
		{
			Inner = mapping;
		}

		internal SQLite.TableMapping Inner { get; private set; }

		public string TableName
		{
			get { return Inner.TableName; }
		}

		public Type MappedType
		{
			get { return Inner.MappedType; }
		}
	}
}
