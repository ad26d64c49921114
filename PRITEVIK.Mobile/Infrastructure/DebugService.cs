/*
 * Exposes the current call stack as text, captured fresh on each read of StackTrace.
 */
using System;
using System.Diagnostics;
using PRITEVIK.Mobile.Attributes;

namespace PRITEVIK.Mobile.Infrastructure
{
    using PRITEVIK.Mobile.Infrastructure.Contracts;

    [AutoRegister]
    public class DebugService : IDebugService
    {
        public string StackTrace {
            get {
                return Environment.StackTrace;
            }
        }
    }
}
