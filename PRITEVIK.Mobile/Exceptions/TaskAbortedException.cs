namespace PRITEVIK.Mobile.Exceptions
{
    using System;

    /// <summary>
    /// Exception used for making task abort on cancel token request.
    /// </summary>
    public class TaskAbortedException : Exception
    {
    }
}
