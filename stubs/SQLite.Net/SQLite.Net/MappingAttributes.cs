// Part of the SQLite.Net-PCL stand-in: makes [PrimaryKey] and [AutoIncrement] of SQLite.Net.Attributes take effect
// in sqlite-net 1.11.285, which matches those two attributes by exact type only. The flags are set on sqlite-net's
// own (cached) mapping right after it is built, before any statement uses it, and the values sqlite-net derives
// from them in its TableMapping constructor are worked out again the same way.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace SQLite.Net
{
	internal static class MappingAttributes
	{
		private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private static readonly ConditionalWeakTable<SQLite.TableMapping, object> Done =
			new ConditionalWeakTable<SQLite.TableMapping, object>();

		public static SQLite.TableMapping Apply(SQLite.TableMapping mapping)
		{
			lock (Done)
			{
				object done;
				if (Done.TryGetValue(mapping, out done))
				{
					return mapping;
				}

				var changed = false;
				foreach (var column in mapping.Columns)
				{
					var member = (MemberInfo)column.PropertyInfo ?? (MemberInfo)typeof(SQLite.TableMapping.Column).GetField("_member", Instance).GetValue(column);
					if (!column.IsPK && member.IsDefined(typeof(Attributes.PrimaryKeyAttribute), true))
					{
						Set(column, "IsPK", true);
						// A primary key column is declared "not null", as sqlite-net does for its own key.
						Set(column, "IsNullable", false);
						changed = true;
					}

					if (!column.IsAutoInc && member.IsDefined(typeof(Attributes.AutoIncrementAttribute), true))
					{
						Set(column, "IsAutoInc", true);
						changed = true;
					}
				}

				if (changed)
				{
					var pk = mapping.Columns.LastOrDefault(c => c.IsPK);
					var autoPk = mapping.Columns.LastOrDefault(c => c.IsPK && c.IsAutoInc);
					Set(mapping, "PK", pk);
					Set(mapping, "HasAutoIncPK", autoPk != null);
					SetField(mapping, "_autoPk", autoPk);
					SetField(mapping, "_insertColumns", mapping.Columns.Where(c => !c.IsAutoInc).ToArray());
					SetField(mapping, "_insertOrReplaceColumns", mapping.Columns.ToArray());
					Set(mapping, "GetByPrimaryKeySql", pk != null
						? string.Format("select * from \"{0}\" where \"{1}\" = ?", mapping.TableName, pk.Name)
						: string.Format("select * from \"{0}\" limit 1", mapping.TableName));
				}

				Done.Add(mapping, true);
				return mapping;
			}
		}

		private static void Set(object target, string property, object value)
		{
			var info = target.GetType().GetProperty(property, Instance);
			if (info == null || info.GetSetMethod(true) == null)
			{
				throw new MissingMemberException(target.GetType().FullName, property);
			}

			info.GetSetMethod(true).Invoke(target, new[] { value });
		}

		private static void SetField(object target, string field, object value)
		{
			var info = target.GetType().GetField(field, Instance);
			if (info == null)
			{
				throw new MissingMemberException(target.GetType().FullName, field);
			}

			info.SetValue(target, value);
		}
	}
}
