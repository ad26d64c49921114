// Part of the SQLite.Net-PCL stand-in. On a current C# compiler, `array.Contains(x)` inside a query expression binds
// to MemoryExtensions.Contains over a span made from the array, which sqlite-net cannot translate to SQL; this
// puts back the Enumerable.Contains call the code was written for, which sqlite-net turns into "in (...)".
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SQLite.Net.Async
{
	internal sealed class SpanContainsRewriter : ExpressionVisitor
	{
		private static readonly SpanContainsRewriter Instance = new SpanContainsRewriter();

		public static Expression<T> Rewrite<T>(Expression<T> expression)
		{
			return (Expression<T>)Instance.Visit(expression);
		}

		protected override Expression VisitMethodCall(MethodCallExpression node)
		{
			if (node.Method.DeclaringType == typeof(MemoryExtensions) && node.Method.Name == "Contains"
				&& node.Arguments.Count >= 2 && node.Method.IsGenericMethod)
			{
				var source = UnwrapSpan(node.Arguments[0]);
				var comparerIsNull = node.Arguments.Count == 2
					|| (node.Arguments.Count == 3 && node.Arguments[2] is ConstantExpression c && c.Value == null);
				if (source != null && comparerIsNull)
				{
					var elementType = node.Method.GetGenericArguments()[0];
					var contains = typeof(Enumerable).GetMethods(BindingFlags.Public | BindingFlags.Static)
						.First(m => m.Name == "Contains" && m.GetParameters().Length == 2)
						.MakeGenericMethod(elementType);
					return Expression.Call(contains, Visit(source), Visit(node.Arguments[1]));
				}
			}

			return base.VisitMethodCall(node);
		}

		/// <summary>
		/// The array behind an implicit array-to-span conversion, or null when the argument is something else.
		/// </summary>
		private static Expression UnwrapSpan(Expression argument)
		{
			var call = argument as MethodCallExpression;
			if (call != null && call.Method.Name == "op_Implicit" && call.Arguments.Count == 1 && call.Arguments[0].Type.IsArray)
			{
				return call.Arguments[0];
			}

			var unary = argument as UnaryExpression;
			if (unary != null && unary.NodeType == ExpressionType.Convert && unary.Operand.Type.IsArray)
			{
				return unary.Operand;
			}

			return null;
		}
	}
}
