/*
 * Contract with a single asynchronous ResetAll operation that returns no value.
 */
using System.Threading.Tasks;
using PRITEVIK.Mobile.Data;
using DocumentApp.Core.Repositories.Contracts;
using Plugin.Settings.Abstractions;
using DocumentApp.Core.Models;

namespace DocumentApp.Core.Services
{
    public interface IResetService
    {
        Task ResetAll ();
    }
}
