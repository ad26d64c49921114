// Stands in for MvvmCross 5's fluent bindings (MvvmCross.Binding.BindingContext): MvxFluentBindingDescriptionSet and
// MvxFluentBindingDescription. Bind(target).For(target property).To(source path).WithConversion(..).OneWay()
// describe a binding (a description may go on with the next .Bind); Apply makes each described binding against the
// owner's binding context (its DataContext is the source), registered under the target so that ClearBindings(target)
// ends it.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Platform.Converters;

namespace MvvmCross.Binding.BindingContext
{
	public partial class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> : MvxFluentBindingDescriptionSetBase<TSource>
		where TOwningTarget : class, IMvxBindingContextOwner
	{
		public MvxFluentBindingDescriptionSet(TOwningTarget bindingContextOwner) : base(bindingContextOwner)
		{
		}
	}

	/// <summary>
	/// The described bindings of one owner; a description can go on to Bind the next target of its set, and Apply on
	/// any of them applies the set.
	/// </summary>
	public abstract partial class MvxFluentBindingDescriptionSetBase<TSource>
	{
		private readonly IMvxBindingContextOwner _bindingContextOwner;
		private readonly List<IMvxFluentBindingDescription> _descriptions = new List<IMvxFluentBindingDescription>();

		protected MvxFluentBindingDescriptionSetBase(IMvxBindingContextOwner bindingContextOwner)
		{
			_bindingContextOwner = bindingContextOwner;
		}

		public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
			where TChildTarget : class
		{
			var description = new MvxFluentBindingDescription<TChildTarget, TSource>(this, _bindingContextOwner, childTarget);
			_descriptions.Add(description);
			return description;
		}

		/// <summary>
		/// Makes the described bindings; each description is applied once.
		/// </summary>
		public void Apply()
		{
			var descriptions = _descriptions.ToArray();
			_descriptions.Clear();
			foreach (var description in descriptions)
			{
				description.ApplyOne();
			}
		}
	}

	public partial interface IMvxFluentBindingDescription
	{
		void ApplyOne();
	}

	public partial class MvxFluentBindingDescription<TTarget, TSource> : IMvxFluentBindingDescription
		where TTarget : class
	{
		private readonly MvxFluentBindingDescriptionSetBase<TSource> _set;
		private readonly IMvxBindingContextOwner _bindingContextOwner;
		private readonly TTarget _target;
		private readonly MvxBindingDescription _description = new MvxBindingDescription();

		public MvxFluentBindingDescription(MvxFluentBindingDescriptionSetBase<TSource> set, IMvxBindingContextOwner bindingContextOwner, TTarget target)
		{
			_set = set;
			_bindingContextOwner = bindingContextOwner;
			_target = target;
		}

		/// <summary>
		/// Goes on to describe a binding of the next target in the same set.
		/// </summary>
		public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget)
			where TChildTarget : class
		{
			return _set.Bind(childTarget);
		}

		public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
		{
			_description.TargetName = MvxPropertyPath.Of(targetPropertyPath);
			return this;
		}

		public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath)
		{
			_description.SourcePath = MvxPropertyPath.Of(sourcePropertyPath);
			return this;
		}

		public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
		{
			_description.Converter = converter;
			_description.ConverterParameter = converterParameter;
			return this;
		}

		private MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode)
		{
			_description.Mode = mode;
			return this;
		}

		public MvxFluentBindingDescription<TTarget, TSource> OneWay()
		{
			return Mode(MvxBindingMode.OneWay);
		}

		/// <summary>
		/// Applies the set this description belongs to.
		/// </summary>
		public void Apply()
		{
			_set.Apply();
		}

		void IMvxFluentBindingDescription.ApplyOne()
		{
			var context = _bindingContextOwner.BindingContext;
			if (context == null)
			{
				throw new InvalidOperationException("The binding context of " + _bindingContextOwner.GetType().Name + " is not set");
			}

			context.RegisterBinding(_target, new MvxFullBinding(_target, _description));
		}
	}

	/// <summary>
	/// The dotted property path an expression reads: v => v.A.B gives "A.B", v => v gives ".".
	/// </summary>
	internal static partial class MvxPropertyPath
	{
		public static string Of(LambdaExpression expression)
		{
			var names = new List<string>();
			var body = expression.Body;
			while (true)
			{
				var unary = body as UnaryExpression;
				if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
				{
					body = unary.Operand;
					continue;
				}

				var member = body as MemberExpression;
				if (member != null)
				{
					names.Insert(0, member.Member.Name);
					body = member.Expression;
					continue;
				}

				break;
			}

			if (!(body is ParameterExpression))
			{
				throw new ArgumentException("Binding expressions must read properties of their parameter: " + expression);
			}

			return names.Count == 0 ? "." : string.Join(".", names);
		}
	}
}
