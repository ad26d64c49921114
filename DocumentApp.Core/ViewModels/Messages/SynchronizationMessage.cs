/*
 * Describes synchronization state as one of three cases: a start, a successful finish, or a
 * failure carrying the exception.
 */
using System;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
    public class SynchronizationMessage : MvxMessage
    {
        /// <summary>
        /// started true gives Started true and Success false; started false means a finished run,
        /// so Success is true.
        /// </summary>
        public SynchronizationMessage(object sender, bool started) : base(sender)
        {
            Success = !started;
            Started = started;
        }

        public SynchronizationMessage(object sender, Exception ex) : base(sender)
        {
            Success = false;
            Error = ex;  //in case of error --> Success = false and Error != null
            Started = false;
        }

        public bool Success { get; private set; }

        public Exception Error { get; private set; }

        public bool Started { get; private set; }
    }
}
