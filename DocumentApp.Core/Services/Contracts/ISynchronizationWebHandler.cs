namespace DocumentApp.Core.Services.Contracts
{
    /// <summary>
    /// The synchronization handler that loads the data from the server's web service.
    /// </summary>
    public interface ISynchronizationWebHandler : ISynchronizationHandler
    {
    }
}
