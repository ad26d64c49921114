/*
 * Names three filter slots, numbered 0 to 2.
 */
namespace Mediathek.Core.ViewModels
{
    public enum FilterType
    {
        Filter1 = 0,
        Filter2 = 1,
        Filter3 = 2,
    }

}
