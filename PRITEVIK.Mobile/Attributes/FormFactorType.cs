/*
 * The two form factors that a FormFactorAttribute can require.
 */
namespace PRITEVIK.Mobile.Attributes
{
    public enum FormFactorType
    {
        Phone,
        Tablet
    }
}
