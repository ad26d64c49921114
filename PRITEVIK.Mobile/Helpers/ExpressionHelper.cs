using System;
using System.Linq.Expressions;

namespace PRITEVIK.Mobile.Helpers
{
	public static class ExpressionHelper
	{
		/// <summary>
		/// The name of the member the expression reads: () => Person.Name gives "Name". A value
		/// type member comes boxed in a conversion, which is looked through.
		/// </summary>
		public static string GetName(Expression<Func<object>> expression)
		{
			var body = expression.Body;
			var unary = body as UnaryExpression;
			if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
			{
				body = unary.Operand;
			}

			var member = body as MemberExpression;
			if (member == null)
			{
				throw new ArgumentException("The expression must read a property or field: " + expression, nameof(expression));
			}

			return member.Member.Name;
		}
	}
}
