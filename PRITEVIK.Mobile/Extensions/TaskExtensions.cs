/*
 * Lets a caller start a task without awaiting it: Forget awaits the task inside an async void
 * method and logs any exception through an ILogger resolved from IoC.
 */
namespace PRITEVIK.Mobile.Extensions
{
    using System;
    using System.Threading.Tasks;

    using PRITEVIK.Mobile.Infrastructure;
    using PRITEVIK.Mobile.Inversion;

    public static class TaskExtensions
    {
        public static async void Forget(this Task task)
        {
            try
            {
                await task.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                IoC.Resolve<ILogger>().Error("Fire & forget method failed", ex);
            }
        }
    }
}
