using System.Threading.Tasks;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// Contains service shared for app url handling
    /// </summary>
    public interface IAppUrlService
    {
        /// <summary>
        /// Opens to web links.
        /// </summary>
        /// <param name="sUrl"></param>
        /// <param name="isAndroid"></param>
        /// <returns></returns>
        Task<bool> OpenUrlAsync(string sUrl, bool isAndroid = false);
    }
}
