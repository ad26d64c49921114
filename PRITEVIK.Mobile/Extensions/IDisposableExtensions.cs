namespace PRITEVIK.Mobile.Extensions
{
    using System;

    using PRITEVIK.Mobile.Infrastructure;
    using PRITEVIK.Mobile.Inversion;

    public static class IDisposableExtensions
    {
        private static ILogger _logger;

        /// <summary>
        /// Gets the logger object defined on the platform specific DI.
        /// </summary>
        /// <value>
        /// The logger object.
        /// </value>
        private static ILogger LoggerObject
        {
            get
            {
                if (null == _logger)
                {
                    _logger = IoC.Resolve<ILogger>();
                }

                return _logger;
            }
        }

        /// <summary>
        /// Disposes an object without errors.
        /// Useful for things like dialogs, when the app might be closing before they are.
        /// </summary>
        /// <typeparam name="T">Type of disposable.</typeparam>
        /// <param name="disposable">Object to dispose.</param>
        /// <returns>True if object was disposed correctly, false on exception.</returns>
        public static bool SafeDispose<T>(this T disposable) where T : IDisposable
        {
            // Only ObjectDisposedException is caught; any other exception from Dispose still
            // propagates.
            try
            {
                // A null disposable counts as success and returns true.
                if (disposable != null)
                {
                    disposable.Dispose();
                }

                return true;
            }
            catch (ObjectDisposedException ex)
            {
                LoggerObject.Error("Object disposing exception", ex);
                return false;
            }
        }

        /// <summary>
        /// Disposes the object when it is disposable; a null or non-disposable object is left as
        /// it is.
        /// </summary>
        /// <param name="instance">Object to dispose.</param>
        public static void DisposeIfDisposable(this object instance)
        {
            var disposable = instance as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
