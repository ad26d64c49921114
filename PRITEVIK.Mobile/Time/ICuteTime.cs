/*
 * Contract that formats a date and time as a string.
 */
using System;

namespace PRITEVIK.Mobile.Time
{
    public interface ICuteTime
    {
        string Format(DateTime dateTime);
    }
}
