/*
 * Rewrites a phone number into a digits-only international form, using a fixed table of dialling
 * prefixes for each country. A static constructor fills a shared concurrent dictionary once; after
 * that the dictionary is only read. Each entry is keyed by the code passed to Convert and holds an
 * international prefix, a calling code and a national prefix. Convert trims the number, turns a
 * leading plus into the source entry's international prefix and strips every non-digit. When the
 * result then starts with that prefix followed by the target entry's calling code, it removes the
 * target's national prefix from what follows. An unknown code leaves the number as typed, apart
 * from trimming and the removal of spaces.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using Braroren.e2go.Core.Models;

namespace Braroren.e2go.Core.Infrastructure
{
	/// <summary>
	/// Instances hold no state of their own, and every instance reads the same static table, so
	/// creating several behaves the same as sharing one.
	/// </summary>
	public class PhoneNumberFormatter
	{
		/// <summary>
		/// Filled by the static constructor and read afterwards through GetCountryParameter; the
		/// concurrent type lets several threads read it at once. Keys are matched case-sensitively,
		/// which is why Convert upper-cases its codes before looking them up.
		/// </summary>
		private static readonly ConcurrentDictionary<string, CountryPhoneParameter> phoneParameters;

		/// <summary>
		/// Runs once, before the class is first used. TryAdd returns false instead of throwing when
		/// a key already exists, so if a key appeared twice the first entry would stay and the
		/// later one would be dropped without notice.
		/// </summary>
		static PhoneNumberFormatter()
		{
			// See : http://en.wikipedia.org/wiki/List_of_country_calling_codes

			phoneParameters = new ConcurrentDictionary<string, CountryPhoneParameter>();
			// In each entry, IddPrefix replaces a leading plus and opens the prefix Convert looks
			// for, and CountryCode follows it in that prefix. NddPrefix is the part Convert
			// removes right after that prefix. An empty NddPrefix matches any remainder and
			// removes nothing.
			phoneParameters.TryAdd("AF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "93", NddPrefix = "0" });
			phoneParameters.TryAdd("AL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "355", NddPrefix = "0" });
			// Non-digits in IddPrefix are dropped both after the plus is replaced and when the
			// expected prefix is built, so '00P' acts as '00'. For example, '+2137123' from DZ
			// becomes '00P2137123', then '002137123'. After '00213' the remainder '7123' loses its
			// leading 7, giving '00213123'.
			phoneParameters.TryAdd("DZ", new CountryPhoneParameter { IddPrefix = "00P", CountryCode = "213", NddPrefix = "7" });
			// The hyphen is dropped when the prefix is built, so '011' followed by '1-684' gives
			// '0111684'.
			phoneParameters.TryAdd("AS", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-684", NddPrefix = "" });
			phoneParameters.TryAdd("AD", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "376", NddPrefix = "" });
			phoneParameters.TryAdd("AO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "244", NddPrefix = "0" });
			phoneParameters.TryAdd("AI", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-264", NddPrefix = "" });
			phoneParameters.TryAdd("AQ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "672", NddPrefix = "0" });
			phoneParameters.TryAdd("AG", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-268", NddPrefix = "" });
			phoneParameters.TryAdd("AR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "54", NddPrefix = "0" });
			phoneParameters.TryAdd("AM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "374", NddPrefix = "8" });
			phoneParameters.TryAdd("AW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "297", NddPrefix = "" });
			phoneParameters.TryAdd("AU", new CountryPhoneParameter { IddPrefix = "0011", CountryCode = "61", NddPrefix = "0" });
			phoneParameters.TryAdd("AT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "43", NddPrefix = "0" });
			phoneParameters.TryAdd("AZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "994", NddPrefix = "8" });
			phoneParameters.TryAdd("BS", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-242", NddPrefix = "" });
			phoneParameters.TryAdd("BH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "973", NddPrefix = "" });
			phoneParameters.TryAdd("BD", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "880", NddPrefix = "0" });
			phoneParameters.TryAdd("BB", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-246", NddPrefix = "" });
			// '8P10' yields the digits '810'. From BY, '+375 29 1234567' becomes
			// '810375291234567'. With NddPrefix '8', a leading 8 after '810375' would be removed;
			// here the remainder starts with 2, so the number stays whole.
			phoneParameters.TryAdd("BY", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "375", NddPrefix = "8" });
			phoneParameters.TryAdd("BE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "32", NddPrefix = "0" });
			phoneParameters.TryAdd("BZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "501", NddPrefix = "" });
			phoneParameters.TryAdd("BJ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "229", NddPrefix = "" });
			phoneParameters.TryAdd("BM", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-441", NddPrefix = "" });
			phoneParameters.TryAdd("BT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "975", NddPrefix = "" });
			// A national prefix of several digits is removed only as a whole: after '0010591' the
			// remainder must start with '010'.
			phoneParameters.TryAdd("BO", new CountryPhoneParameter { IddPrefix = "0010", CountryCode = "591", NddPrefix = "010" });
			phoneParameters.TryAdd("BA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "387", NddPrefix = "0" });
			phoneParameters.TryAdd("BW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "267", NddPrefix = "" });
			phoneParameters.TryAdd("BR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "55", NddPrefix = "0" });
			phoneParameters.TryAdd("IO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "246", NddPrefix = "" });
			phoneParameters.TryAdd("VG", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-284", NddPrefix = "" });
			phoneParameters.TryAdd("BN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "673", NddPrefix = "0" });
			phoneParameters.TryAdd("BG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "359", NddPrefix = "0" });
			phoneParameters.TryAdd("BF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "226", NddPrefix = "" });
			phoneParameters.TryAdd("BI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "257", NddPrefix = "" });
			phoneParameters.TryAdd("KH", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "855", NddPrefix = "0" });
			phoneParameters.TryAdd("CM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "237", NddPrefix = "" });
			// CountryCode and NddPrefix are both '1' here. '+1 1 555 0100' becomes '011115550100',
			// the remainder '15550100' loses its 1, and the result is '01115550100'. '+1 555 0100'
			// gives the same string, because the check fails and the digits are returned
			// unchanged.
			phoneParameters.TryAdd("CA", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1", NddPrefix = "1" });
			phoneParameters.TryAdd("CV", new CountryPhoneParameter { IddPrefix = "0", CountryCode = "238", NddPrefix = "" });
			phoneParameters.TryAdd("BQ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "599", NddPrefix = "" });
			phoneParameters.TryAdd("KY", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-345", NddPrefix = "" });
			phoneParameters.TryAdd("CF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "236", NddPrefix = "" });
			phoneParameters.TryAdd("TD", new CountryPhoneParameter { IddPrefix = "15", CountryCode = "235", NddPrefix = "" });
			phoneParameters.TryAdd("CL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "56", NddPrefix = "0" });
			phoneParameters.TryAdd("CN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "86", NddPrefix = "0" });
			// CX, CC and AU share the calling code 61. Entries are told apart only by key, so one
			// calling code may sit under several keys, as 599 does for BQ and CW.
			phoneParameters.TryAdd("CX", new CountryPhoneParameter { IddPrefix = "0011", CountryCode = "61", NddPrefix = "0" });
			phoneParameters.TryAdd("CC", new CountryPhoneParameter { IddPrefix = "0011", CountryCode = "61", NddPrefix = "0" });
			phoneParameters.TryAdd("CO", new CountryPhoneParameter { IddPrefix = "009", CountryCode = "57", NddPrefix = "0" });
			phoneParameters.TryAdd("KM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "269", NddPrefix = "" });
			phoneParameters.TryAdd("CD", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "243", NddPrefix = "" });
			phoneParameters.TryAdd("CG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "242", NddPrefix = "" });
			phoneParameters.TryAdd("CK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "682", NddPrefix = "00" });
			phoneParameters.TryAdd("CR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "506", NddPrefix = "" });
			phoneParameters.TryAdd("CI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "225", NddPrefix = "0" });
			phoneParameters.TryAdd("HR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "385", NddPrefix = "0" });
			phoneParameters.TryAdd("CU", new CountryPhoneParameter { IddPrefix = "119", CountryCode = "53", NddPrefix = "0" });
			phoneParameters.TryAdd("CW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "599", NddPrefix = "" });
			phoneParameters.TryAdd("CY", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "357", NddPrefix = "" });
			phoneParameters.TryAdd("CZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "420", NddPrefix = "" });
			phoneParameters.TryAdd("DK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "45", NddPrefix = "" });
			phoneParameters.TryAdd("DJ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "253", NddPrefix = "" });
			phoneParameters.TryAdd("DM", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-767", NddPrefix = "" });
			phoneParameters.TryAdd("DO", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-829", NddPrefix = "" });
			phoneParameters.TryAdd("EC", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "593", NddPrefix = "0" });
			phoneParameters.TryAdd("EG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "20", NddPrefix = "0" });
			phoneParameters.TryAdd("SV", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "503", NddPrefix = "" });
			phoneParameters.TryAdd("GQ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "240", NddPrefix = "" });
			phoneParameters.TryAdd("ER", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "291", NddPrefix = "0" });
			phoneParameters.TryAdd("EE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "372", NddPrefix = "" });
			phoneParameters.TryAdd("ET", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "251", NddPrefix = "0" });
			phoneParameters.TryAdd("FK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "500", NddPrefix = "" });
			phoneParameters.TryAdd("FO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "298", NddPrefix = "" });
			phoneParameters.TryAdd("FJ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "679", NddPrefix = "" });
			phoneParameters.TryAdd("FI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "358", NddPrefix = "0" });
			phoneParameters.TryAdd("FR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "33", NddPrefix = "0" });
			phoneParameters.TryAdd("GF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "594", NddPrefix = "0" });
			phoneParameters.TryAdd("PF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "689", NddPrefix = "" });
			phoneParameters.TryAdd("GA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "241", NddPrefix = "" });
			phoneParameters.TryAdd("GM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "220", NddPrefix = "" });
			phoneParameters.TryAdd("GE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "995", NddPrefix = "0" });
			phoneParameters.TryAdd("DE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "49", NddPrefix = "0" });
			phoneParameters.TryAdd("GH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "233", NddPrefix = "0" });
			phoneParameters.TryAdd("GI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "350", NddPrefix = "" });
			phoneParameters.TryAdd("GR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "30", NddPrefix = "" });
			phoneParameters.TryAdd("GL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "299", NddPrefix = "" });
			phoneParameters.TryAdd("GD", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-473", NddPrefix = "" });
			phoneParameters.TryAdd("GP", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "590", NddPrefix = "0" });
			phoneParameters.TryAdd("GU", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-671", NddPrefix = "" });
			phoneParameters.TryAdd("GT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "502", NddPrefix = "" });
			phoneParameters.TryAdd("GG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "44", NddPrefix = "0" });
			phoneParameters.TryAdd("GN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "224", NddPrefix = "0" });
			phoneParameters.TryAdd("GW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "245", NddPrefix = "" });
			phoneParameters.TryAdd("GY", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "592", NddPrefix = "0" });
			phoneParameters.TryAdd("HT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "509", NddPrefix = "" });
			phoneParameters.TryAdd("HN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "504", NddPrefix = "0" });
			phoneParameters.TryAdd("HK", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "852", NddPrefix = "" });
			// With '06' as national prefix, the remainder after '0036' must begin with both
			// digits, or the number comes back unchanged.
			phoneParameters.TryAdd("HU", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "36", NddPrefix = "06" });
			phoneParameters.TryAdd("IS", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "354", NddPrefix = "" });
			phoneParameters.TryAdd("IN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "91", NddPrefix = "0" });
			phoneParameters.TryAdd("ID", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "62", NddPrefix = "0" });
			phoneParameters.TryAdd("IR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "98", NddPrefix = "0" });
			phoneParameters.TryAdd("IQ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "964", NddPrefix = "0" });
			phoneParameters.TryAdd("IE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "353", NddPrefix = "0" });
			phoneParameters.TryAdd("IM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "44", NddPrefix = "0" });
			phoneParameters.TryAdd("IL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "972", NddPrefix = "0" });
			phoneParameters.TryAdd("IT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "39", NddPrefix = "" });
			phoneParameters.TryAdd("JM", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-876", NddPrefix = "" });
			phoneParameters.TryAdd("JP", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "81", NddPrefix = "0" });
			phoneParameters.TryAdd("JE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "44", NddPrefix = "0" });
			phoneParameters.TryAdd("JO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "962", NddPrefix = "0" });
			phoneParameters.TryAdd("KZ", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "7", NddPrefix = "8" });
			phoneParameters.TryAdd("KE", new CountryPhoneParameter { IddPrefix = "000", CountryCode = "254", NddPrefix = "0" });
			phoneParameters.TryAdd("KI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "686", NddPrefix = "0" });
			phoneParameters.TryAdd("KP", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "850", NddPrefix = "0" });
			phoneParameters.TryAdd("KR", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "82", NddPrefix = "0" });
			phoneParameters.TryAdd("KW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "965", NddPrefix = "0" });
			phoneParameters.TryAdd("KG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "996", NddPrefix = "0" });
			phoneParameters.TryAdd("LA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "856", NddPrefix = "0" });
			phoneParameters.TryAdd("LV", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "371", NddPrefix = "" });
			phoneParameters.TryAdd("LB", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "961", NddPrefix = "0" });
			phoneParameters.TryAdd("LS", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "266", NddPrefix = "0" });
			phoneParameters.TryAdd("LR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "231", NddPrefix = "22" });
			phoneParameters.TryAdd("LY", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "218", NddPrefix = "0" });
			phoneParameters.TryAdd("LI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "423", NddPrefix = "" });
			phoneParameters.TryAdd("LT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "370", NddPrefix = "0" });
			phoneParameters.TryAdd("LU", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "352", NddPrefix = "" });
			phoneParameters.TryAdd("MO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "853", NddPrefix = "0" });
			phoneParameters.TryAdd("MK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "389", NddPrefix = "0" });
			phoneParameters.TryAdd("MG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "261", NddPrefix = "0" });
			phoneParameters.TryAdd("MW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "265", NddPrefix = "" });
			phoneParameters.TryAdd("MY", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "60", NddPrefix = "0" });
			phoneParameters.TryAdd("MV", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "960", NddPrefix = "" });
			phoneParameters.TryAdd("ML", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "223", NddPrefix = "0" });
			phoneParameters.TryAdd("MT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "356", NddPrefix = "" });
			phoneParameters.TryAdd("MH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "692", NddPrefix = "" });
			phoneParameters.TryAdd("MQ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "596", NddPrefix = "0" });
			phoneParameters.TryAdd("MR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "222", NddPrefix = "0" });
			phoneParameters.TryAdd("MU", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "230", NddPrefix = "" });
			phoneParameters.TryAdd("YT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "262", NddPrefix = "0" });
			phoneParameters.TryAdd("MX", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "52", NddPrefix = "01" });
			phoneParameters.TryAdd("FM", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "691", NddPrefix = "1" });
			// Lookups match keys exactly, so this entry is reached only when '71' itself is passed
			// as a country code.
			phoneParameters.TryAdd("71", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-808", NddPrefix = "" });
			phoneParameters.TryAdd("MD", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "373", NddPrefix = "0" });
			phoneParameters.TryAdd("MC", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "377", NddPrefix = "" });
			phoneParameters.TryAdd("MN", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "976", NddPrefix = "0" });
			phoneParameters.TryAdd("ME", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "382", NddPrefix = "0" });
			phoneParameters.TryAdd("MS", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-664", NddPrefix = "" });
			phoneParameters.TryAdd("MA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "212", NddPrefix = "0" });
			phoneParameters.TryAdd("MZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "258", NddPrefix = "0" });
			phoneParameters.TryAdd("MM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "95", NddPrefix = "" });
			phoneParameters.TryAdd("NA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "264", NddPrefix = "0" });
			phoneParameters.TryAdd("NR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "674", NddPrefix = "0" });
			// As with '71', this entry is found only by the exact key '76'. Its values are the
			// same as those of US.
			phoneParameters.TryAdd("76", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1", NddPrefix = "1" });
			phoneParameters.TryAdd("NP", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "977", NddPrefix = "0" });
			phoneParameters.TryAdd("NL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "31", NddPrefix = "0" });
			phoneParameters.TryAdd("NC", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "687", NddPrefix = "0" });
			phoneParameters.TryAdd("NZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "64", NddPrefix = "0" });
			phoneParameters.TryAdd("NI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "505", NddPrefix = "0" });
			phoneParameters.TryAdd("NE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "227", NddPrefix = "0" });
			phoneParameters.TryAdd("NG", new CountryPhoneParameter { IddPrefix = "009", CountryCode = "234", NddPrefix = "0" });
			phoneParameters.TryAdd("NU", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "683", NddPrefix = "0" });
			phoneParameters.TryAdd("NF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "672", NddPrefix = "" });
			phoneParameters.TryAdd("MP", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-670", NddPrefix = "" });
			phoneParameters.TryAdd("NO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "47", NddPrefix = "" });
			phoneParameters.TryAdd("OM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "968", NddPrefix = "" });
			phoneParameters.TryAdd("PK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "92", NddPrefix = "0" });
			phoneParameters.TryAdd("PW", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "680", NddPrefix = "" });
			phoneParameters.TryAdd("PA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "507", NddPrefix = "" });
			phoneParameters.TryAdd("PG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "675", NddPrefix = "" });
			phoneParameters.TryAdd("PY", new CountryPhoneParameter { IddPrefix = "002", CountryCode = "595", NddPrefix = "0" });
			phoneParameters.TryAdd("PE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "51", NddPrefix = "0" });
			phoneParameters.TryAdd("PH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "63", NddPrefix = "0" });
			// With an empty IddPrefix, a leading plus is simply removed, and the expected prefix
			// is the calling code alone, '872'.
			phoneParameters.TryAdd("PN", new CountryPhoneParameter { IddPrefix = "", CountryCode = "872", NddPrefix = "" });
			// '0P0' reduces to the digits '00' wherever the prefix is used.
			phoneParameters.TryAdd("PL", new CountryPhoneParameter { IddPrefix = "0P0", CountryCode = "48", NddPrefix = "" });
			phoneParameters.TryAdd("PT", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "351", NddPrefix = "" });
			phoneParameters.TryAdd("PR", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1", NddPrefix = "" });
			phoneParameters.TryAdd("QA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "974", NddPrefix = "" });
			phoneParameters.TryAdd("RE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "262", NddPrefix = "0" });
			phoneParameters.TryAdd("RO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "40", NddPrefix = "0" });
			// The remainder compared with NddPrefix holds digits only, while '8P' keeps its
			// letter, so this comparison does not match. Numbers under the prefix '8107' are
			// therefore returned as their full digit string, with nothing removed.
			phoneParameters.TryAdd("RU", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "7", NddPrefix = "8P" });
			phoneParameters.TryAdd("RW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "250", NddPrefix = "0" });
			phoneParameters.TryAdd("SH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "290", NddPrefix = "" });
			phoneParameters.TryAdd("KN", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-869", NddPrefix = "" });
			phoneParameters.TryAdd("LC", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-758", NddPrefix = "" });
			phoneParameters.TryAdd("MF", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "590", NddPrefix = "0" });
			phoneParameters.TryAdd("PM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "508", NddPrefix = "0" });
			phoneParameters.TryAdd("VC", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-784", NddPrefix = "" });
			phoneParameters.TryAdd("WS", new CountryPhoneParameter { IddPrefix = "0", CountryCode = "685", NddPrefix = "0" });
			phoneParameters.TryAdd("SM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "378", NddPrefix = "0" });
			phoneParameters.TryAdd("ST", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "239", NddPrefix = "0" });
			phoneParameters.TryAdd("SA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "966", NddPrefix = "0" });
			phoneParameters.TryAdd("SN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "221", NddPrefix = "0" });
			phoneParameters.TryAdd("RS", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "381", NddPrefix = "0" });
			phoneParameters.TryAdd("SC", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "248", NddPrefix = "" });
			phoneParameters.TryAdd("SL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "232", NddPrefix = "0" });
			phoneParameters.TryAdd("SG", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "65", NddPrefix = "" });
			phoneParameters.TryAdd("SX", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-721", NddPrefix = "" });
			phoneParameters.TryAdd("SK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "421", NddPrefix = "0" });
			phoneParameters.TryAdd("SI", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "386", NddPrefix = "0" });
			phoneParameters.TryAdd("SB", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "677", NddPrefix = "" });
			phoneParameters.TryAdd("SO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "252", NddPrefix = "" });
			phoneParameters.TryAdd("ZA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "27", NddPrefix = "0" });
			phoneParameters.TryAdd("ES", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "34", NddPrefix = "" });
			phoneParameters.TryAdd("LK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "94", NddPrefix = "0" });
			phoneParameters.TryAdd("SD", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "249", NddPrefix = "0" });
			phoneParameters.TryAdd("SR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "597", NddPrefix = "" });
			// '00' followed by '47-790' gives the expected prefix '0047790' once the hyphen is
			// dropped.
			phoneParameters.TryAdd("SJ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "47-790", NddPrefix = "" });
			phoneParameters.TryAdd("SZ", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "268", NddPrefix = "" });
			phoneParameters.TryAdd("SE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "46", NddPrefix = "0" });
			phoneParameters.TryAdd("CH", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "41", NddPrefix = "0" });
			phoneParameters.TryAdd("SY", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "963", NddPrefix = "0" });
			phoneParameters.TryAdd("TW", new CountryPhoneParameter { IddPrefix = "002", CountryCode = "886", NddPrefix = "0" });
			phoneParameters.TryAdd("TJ", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "992", NddPrefix = "8" });
			phoneParameters.TryAdd("TZ", new CountryPhoneParameter { IddPrefix = "000", CountryCode = "255", NddPrefix = "0" });
			phoneParameters.TryAdd("TH", new CountryPhoneParameter { IddPrefix = "001", CountryCode = "66", NddPrefix = "0" });
			phoneParameters.TryAdd("TL", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "670", NddPrefix = "" });
			phoneParameters.TryAdd("TG", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "228", NddPrefix = "" });
			phoneParameters.TryAdd("TK", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "690", NddPrefix = "" });
			phoneParameters.TryAdd("TO", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "676", NddPrefix = "" });
			phoneParameters.TryAdd("TT", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-868", NddPrefix = "" });
			phoneParameters.TryAdd("TN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "216", NddPrefix = "0" });
			phoneParameters.TryAdd("TR", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "90", NddPrefix = "0" });
			phoneParameters.TryAdd("TM", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "993", NddPrefix = "8" });
			phoneParameters.TryAdd("TC", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-649", NddPrefix = "" });
			phoneParameters.TryAdd("TV", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "688", NddPrefix = "" });
			phoneParameters.TryAdd("UG", new CountryPhoneParameter { IddPrefix = "000", CountryCode = "256", NddPrefix = "0" });
			phoneParameters.TryAdd("UA", new CountryPhoneParameter { IddPrefix = "0P0", CountryCode = "380", NddPrefix = "0" });
			phoneParameters.TryAdd("AE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "971", NddPrefix = "0" });
			phoneParameters.TryAdd("GB", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "44", NddPrefix = "0" });
			phoneParameters.TryAdd("US", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1", NddPrefix = "1" });
			phoneParameters.TryAdd("UY", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "598", NddPrefix = "0" });
			phoneParameters.TryAdd("UZ", new CountryPhoneParameter { IddPrefix = "8P10", CountryCode = "998", NddPrefix = "8" });
			phoneParameters.TryAdd("VU", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "678", NddPrefix = "" });
			phoneParameters.TryAdd("VA", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "379", NddPrefix = "" });
			phoneParameters.TryAdd("VE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "58", NddPrefix = "0" });
			phoneParameters.TryAdd("VN", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "84", NddPrefix = "0" });
			phoneParameters.TryAdd("VI", new CountryPhoneParameter { IddPrefix = "011", CountryCode = "1-340", NddPrefix = "" });
			// '19P' reduces to '19' once non-digits are removed.
			phoneParameters.TryAdd("WF", new CountryPhoneParameter { IddPrefix = "19P", CountryCode = "681", NddPrefix = "" });
			// Like PN, an empty IddPrefix means a leading plus is dropped and the expected prefix
			// is just '212'.
			phoneParameters.TryAdd("EH", new CountryPhoneParameter { IddPrefix = "", CountryCode = "212", NddPrefix = "" });
			phoneParameters.TryAdd("YE", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "967", NddPrefix = "0" });
			phoneParameters.TryAdd("ZM", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "260", NddPrefix = "0" });
			phoneParameters.TryAdd("ZW", new CountryPhoneParameter { IddPrefix = "00", CountryCode = "263", NddPrefix = "0" });

		}

		/// <summary>
		/// Returns the entry stored under exactly the given key, or null when the key is not in the
		/// table. No case folding happens here, so 'de' returns null while Convert, which
		/// upper-cases first, finds 'DE'.
		/// </summary>
		public CountryPhoneParameter GetCountryParameter(string countryCode)
		{
			CountryPhoneParameter parameter = null;
			// A null key is looked up as the empty string, which is not a key, so null input
			// returns null instead of the ArgumentNullException that TryGetValue throws for a null
			// key.
			phoneParameters.TryGetValue(countryCode ?? "", out parameter);
			return parameter;
		}

		/// <summary>
		/// The result is a digits-only string on every path where both codes are known.
		/// fromCountryCode chooses the international prefix that stands in for a leading plus.
		/// toCountryCode chooses the calling code expected after that prefix and the national
		/// prefix to remove.
		/// </summary>
		public string Convert(string originalPhoneNr, string fromCountryCode, string toCountryCode)
		{
			// Null, empty or whitespace-only input returns the empty string before any country
			// code is checked.
			if (string.IsNullOrWhiteSpace(originalPhoneNr)) { return string.Empty; }
			// The delegate reassigns the captured fromCountryCode and toCountryCode parameters.
			// These belong to the current call and the delegate runs only once, so concurrent
			// calls do not share them.
			Func<string, string> action = (phoneNr) =>
			{
				// Upper-casing matches the table's upper-case keys; ToUpper without arguments uses
				// the current culture.
				fromCountryCode = fromCountryCode?.ToUpper();
				toCountryCode = toCountryCode?.ToUpper();
				// A blank target falls back to the source, so passing one country code converts a
				// number within that country.
				if (string.IsNullOrWhiteSpace(toCountryCode))
				{
					toCountryCode = fromCountryCode;
				}

				// Trimming makes a plus that follows leading spaces still count as the first
				// character.
				phoneNr = phoneNr.Trim();
				// The target entry supplies the calling code and the national prefix; the source
				// entry supplies the international prefix.
				var newParams = GetCountryParameter(toCountryCode);
				var oldParams = GetCountryParameter(fromCountryCode);

				// If either code is unknown or null, the trimmed text is returned without digit
				// stripping. Only spaces are removed later, so '+49 (0) 171' comes back as
				// '+49(0)171'.
				if (oldParams == null || newParams == null)
				{
					return phoneNr;
				}

				// oldParams is not null at this point; its IddPrefix is what someone in the source
				// country dials in place of the plus.
				var defaultIddPrefix = oldParams?.IddPrefix ?? "";

				if (phoneNr.StartsWith("+"))
				{
					// A lone plus becomes just the prefix. From DE it becomes '00', which then
					// fails the prefix check and is returned as '00'.
					if (phoneNr == "+")
					{
						phoneNr = defaultIddPrefix;
					}
					else
					{
						// Only the first character is replaced, because the pattern is anchored by
						// ^. A later plus is removed with the other non-digits. The table's
						// prefixes contain no '$', so they are inserted literally as the
						// replacement text.
						phoneNr = Regex.Replace(phoneNr, "^[\\+]", defaultIddPrefix);
					}
				}

				// Everything except the digits 0 to 9 is removed, including letters carried in
				// from prefixes such as '8P10'. From here phoneNr is digits only. Input with no
				// digits becomes empty and comes back empty, because every expected prefix has at
				// least one digit.
				phoneNr = Regex.Replace(phoneNr, "[^0-9]", string.Empty);

				if (oldParams != null && newParams != null)
				{
					// The expected prefix joins the source's international prefix with the
					// target's calling code, both reduced to digits. From DE to GB this is '00'
					// followed by '44', giving '0044'; from US to AS it is '011' followed by
					// '1-684', giving '0111684'.
					var oldPrefix = Regex.Replace(oldParams.IddPrefix + newParams.CountryCode, "[^0-9]", string.Empty);
					// A number not written in that international form, such as the national
					// '01711234567' from DE, is returned as its digits and nothing else.
					if (!phoneNr.StartsWith(oldPrefix))
					{
						return phoneNr;
					}
					// oldPrefix holds digits only, so as a pattern it matches literally, and ^
					// removes only the leading copy.
					var rest = Regex.Replace(phoneNr, "^" + oldPrefix, string.Empty);

					// The remainder must begin with the target's national prefix; an empty prefix
					// always matches.
					if (!rest.StartsWith(newParams.NddPrefix))
					{
						// From US to US, '+1 555 0100' gives '01115550100', and the remainder
						// '5550100' lacks the leading '1', so that full string is returned with
						// nothing removed.
						return phoneNr;
					}

					// NddPrefix is used as a regex pattern. The table's values contain no special
					// characters, so only the literal leading digits are removed, and only once.
					rest = Regex.Replace(rest, "^" + newParams.NddPrefix, string.Empty);

					// Traced from DE to DE: '+49 (0) 171 1234567' becomes '0049 (0) 171 1234567',
					// then '004901711234567'. The remainder '01711234567' loses its '0', and the
					// result is '00491711234567'.
					return oldPrefix + rest;
				}

				return phoneNr;
			};

			// Removes spaces from every result. Only the unknown-country path can still contain
			// them; other characters on that path, such as '+' or '-', remain.
			return action (originalPhoneNr).Replace(" ", "");
		}
	}
}
