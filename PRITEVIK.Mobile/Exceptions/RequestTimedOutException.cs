/*
 * Empty Exception subclass that callers can throw and catch by type.
 */
namespace PRITEVIK.Mobile.Exceptions
{
    using System;

    public class RequestTimedOutException : Exception
    {
    }
}
