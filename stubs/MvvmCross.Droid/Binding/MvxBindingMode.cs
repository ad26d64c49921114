// Stands in for MvvmCross 5's MvxBindingMode (MvvmCross.Binding): which way a binding carries values. Default is the
// target's own default: two-way for what a person edits (EditText text, checked state, spinner and list selection,
// properties with a XxxChanged event), one-way for the rest.
namespace MvvmCross.Binding
{
	public enum MvxBindingMode
	{
		Default,
		TwoWay,
		OneWay,
		OneTime,
		OneWayToSource
	}
}
