/*
 * Messenger message for a chosen country and an optional language, plus the country selection view
 * model that sent it.
 */
using DocumentApp.Core.Enums;
using DocumentApp.Core.Models;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Messages
{
	public class CountrySelectedMessage : MvxMessage
	{
		public Country Country { get; set; }

		public Brand Language { get; set; }

		public bool IsMultiLingual
		{
			get
			{
				return this.Language != null;
			}
		}

		/// <summary>
		/// Returns null when no language is set. An unrecognised language name gives an empty
		/// string. Otherwise the result is a language prefix plus the Country enum member's name;
		/// for example, a Brand named "Français" gives "fr-" followed by that name. The name is
		/// lowercased before matching, so case does not matter.
		/// </summary>
		public string MultiLingualCultureCode
		{
			get
			{
				string code = "";

				if (this.IsMultiLingual)
				{
					switch (this.Language.Name.ToLower())
					{
						case "deutsch":
							code = "de-" + this.Country;
							break;
						case "français":
							code = "fr-" + this.Country;
							break;
						case "nederlands":
							code = "nl-" + this.Country;
							break;
						default:
							code = "";
							break;
					}

					return code;
				}
				else
				{
					return null;
				}
			}
		}

		public CountrySelectionViewModel CountrySelection { get; set; }

		public CountrySelectedMessage(object sender, Country country, Brand language, CountrySelectionViewModel countrySelection)
			: base(sender)
		{
			this.Country = country;
			this.Language = language;
			this.CountrySelection = countrySelection;
		}
	}
}
