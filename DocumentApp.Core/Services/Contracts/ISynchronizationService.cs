/*
 * Contract that tells whether a sync is required or already running, starts a sync, and computes
 * missing hashes.
 */
using System.Threading.Tasks;

namespace DocumentApp.Core.Services.Contracts
{
    public interface ISynchronizationService
    {
        bool IsSyncRequired { get; }
        bool IsSyncronizing { get; }
        Task PerformSynchronizationAsync ();
        Task ComputeAllMissingHashesAsync ();
    }
}
