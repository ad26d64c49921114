// Stands in for the mapping attributes of SQLite.Net-PCL (SQLite.Net.Attributes). Each derives from the matching
// attribute of sqlite-net (namespace SQLite), which does the mapping. sqlite-net finds [Table], [Indexed] and
// [Ignore] through derived types as well; [PrimaryKey] and [AutoIncrement] it matches by exact type only, so
// SQLite.Net.MappingAttributes carries those two over onto the mapping.
using System;

namespace SQLite.Net.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class TableAttribute : SQLite.TableAttribute
	{
		public TableAttribute(string name) : base(name)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class PrimaryKeyAttribute : SQLite.PrimaryKeyAttribute
	{
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class AutoIncrementAttribute : SQLite.AutoIncrementAttribute
	{
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class IndexedAttribute : SQLite.IndexedAttribute
	{
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class IgnoreAttribute : SQLite.IgnoreAttribute
	{
	}
}
