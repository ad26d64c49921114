/*
 * Operating systems the code tells apart. Unknown is the zero value, so it is the default.
 */
using System;

namespace PRITEVIK.Mobile.Infrastructure
{
    public enum OperatingSystem
    {
        Unknown,
        iOS,
        Android
    }
}
