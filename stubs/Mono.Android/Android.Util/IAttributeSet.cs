// Stands in for Android.Util.IAttributeSet of Mono.Android: the XML attributes a view is inflated with. The
// inflater hands views an XmlAttributeSet over the layout element.
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }

		string ClassAttribute { get; }

		string IdAttribute { get; }

		string PositionDescription { get; }

		int StyleAttribute { get; }

		string GetAttributeName (int index);

		string GetAttributeValue (int index);

		string GetAttributeValue (string namespaceURI, string name);

		bool GetAttributeBooleanValue (string namespaceURI, string attribute, bool defaultValue);

		float GetAttributeFloatValue (string namespaceURI, string attribute, float defaultValue);

		int GetAttributeIntValue (string namespaceURI, string attribute, int defaultValue);

		int GetAttributeResourceValue (string namespaceURI, string attribute, int defaultValue);

		int GetAttributeResourceValue (int index, int defaultValue);
	}
}
