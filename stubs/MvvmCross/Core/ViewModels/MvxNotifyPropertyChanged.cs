// Stands in for MvvmCross 5's MvxNotifyPropertyChanged (MvvmCross.Core.ViewModels): INotifyPropertyChanged with the
// helpers view models use. PropertyChanged is raised through the registered IMvxMainThreadDispatcher, or at once on
// the calling thread when none is registered.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.ViewModels
{
	public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged for the property the expression reads, e.g. () => Title.
		/// </summary>
		public void RaisePropertyChanged<T>(Expression<Func<T>> property)
		{
			RaisePropertyChanged(PropertyName(property));
		}

		public virtual void RaisePropertyChanged([CallerMemberName] string whichProperty = "")
		{
			RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));
		}

		public virtual void RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
		{
			MvxMainThread.Run(() => PropertyChanged?.Invoke(this, changedArgs));
		}

		/// <summary>
		/// Stores the value and raises PropertyChanged; does nothing and returns false when the value is equal
		/// to the stored one.
		/// </summary>
		protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(storage, value))
			{
				return false;
			}

			storage = value;
			RaisePropertyChanged(propertyName);
			return true;
		}

		private static string PropertyName<T>(Expression<Func<T>> property)
		{
			var body = property.Body;
			var unary = body as UnaryExpression;
			if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
			{
				body = unary.Operand;
			}

			var member = body as MemberExpression;
			if (member == null)
			{
				throw new ArgumentException("The expression must read a property, e.g. () => Title", nameof(property));
			}

			return member.Member.Name;
		}
	}
}
