namespace DocumentApp.Core.Services.Contracts
{
    /// <summary>
    /// The synchronization handler that reads the data of the initial load (the Initial zip
    /// unpacked on the device) instead of asking the server item by item.
    /// </summary>
    public interface IInitialSynchronizationHandler : ISynchronizationHandler
    {
    }
}
