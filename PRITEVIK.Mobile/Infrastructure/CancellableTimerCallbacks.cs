/*
 * Callback delegate types for timers; the second one also receives a cancellation token.
 */
using System.Threading;

namespace PRITEVIK.Mobile.Infrastructure
{
    public delegate void TimerCallback(object state);
    public delegate void CancellableTimerCallback(object state, CancellationToken token);
}
