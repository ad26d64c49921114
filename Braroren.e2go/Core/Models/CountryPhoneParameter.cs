namespace Braroren.e2go.Core.Models
{
	/// <summary>
	/// The dialling prefixes of a country: the international (IDD) prefix, the country code and
	/// the national (NDD) prefix, all as digits.
	/// </summary>
	public class CountryPhoneParameter
	{
		public string IddPrefix { get; set; }
		public string CountryCode { get; set; }
		public string NddPrefix { get; set; }
	}
}
