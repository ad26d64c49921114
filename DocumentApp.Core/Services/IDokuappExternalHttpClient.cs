/*
 * Extends IExternalHttpClient with two overloads that set a country header, one of them taking an
 * explicit Country.
 */
using System.Net.Http;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using DocumentApp.Core.Enums;

namespace DocumentApp.Core.Services
{
    public interface IDokuappExternalHttpClient : IExternalHttpClient
    {
        void SetCountryHeader ();
        void SetCountryHeader (Country country);
    }
}
