using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// The client of the app's content server: requests go to IAppSettings.ApiUrl and carry the
    /// chosen country in the "Country" header (the enum name, e.g. "DE"), so the server answers
    /// with that country's content. Registered by the setup for both IDokuappExternalHttpClient
    /// and IExternalHttpClient, so one instance, and one header, serves every service.
    /// </summary>
    public class DokuappExternalHttpClient : ExternalHttpClient, IDokuappExternalHttpClient
    {
        private const string COUNTRY_HEADER = "Country";

        private readonly IAppSettings _appSettings;

        public DokuappExternalHttpClient(IAppSettings appSettings, IMobileFrameworkHelper mobileFrameworkHelper) : base(appSettings, mobileFrameworkHelper)
        {
            _appSettings = appSettings;
        }

        public override string ApiUrl
        {
            get { return _appSettings.ApiUrl; }
        }

        /// <summary>
        /// Uses the country stored in the settings.
        /// </summary>
        public void SetCountryHeader()
        {
            SetCountryHeader(_appSettings.Country);
        }

        /// <summary>
        /// Replaces any earlier country header; NotDefined sends no header.
        /// </summary>
        public void SetCountryHeader(Country country)
        {
            var headers = CustomizedHttpClient.DefaultRequestHeaders;
            headers.Remove(COUNTRY_HEADER);
            if (country != Country.NotDefined)
            {
                headers.Add(COUNTRY_HEADER, country.ToString());
            }
        }
    }
}
