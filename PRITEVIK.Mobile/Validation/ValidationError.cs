/*
 * Describes one failed validation by property name and error type, with a message only for custom
 * errors. The name is given as a string or taken from a lambda by ExpressionHelper.GetName.
 */
using System;
using System.Linq.Expressions;
using PRITEVIK.Mobile.Helpers;

namespace PRITEVIK.Mobile.Validation
{
	public class ValidationError
	{
		public ValidationError (Expression<Func<object>> expr, ValidationErrorType errorType)
		{
			Type = errorType;
			PropertyName = ExpressionHelper.GetName (expr);
		}

		public ValidationError (string property, ValidationErrorType type)
		{
			Type = type;
			PropertyName = property;
		}

		public ValidationError (string property, string errorMessage)
		{
			// This is the only constructor that sets ErrorMessage; the other two leave it null.
			Type = ValidationErrorType.Custom;
			PropertyName = property;
			ErrorMessage = errorMessage;
		}

		public string ErrorMessage {
			get;
			private set;
		}

		public string PropertyName {
			get;
			private set;
		}

		public ValidationErrorType Type {
			get;
			private set;
		}
	}
}
