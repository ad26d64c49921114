// Stands in for Xam.Plugins.Settings' ISettings (Plugin.Settings.Abstractions): typed values kept under string keys
// across app launches.
namespace Plugin.Settings.Abstractions
{
	public interface ISettings
	{
		/// <summary>
		/// The stored value, or defaultValue when the key holds none.
		/// </summary>
		T GetValueOrDefault<T>(string key, T defaultValue = default(T));

		/// <summary>
		/// Stores the value; a null value removes the key. Returns whether the stored value changed.
		/// </summary>
		bool AddOrUpdateValue<T>(string key, T value);
	}
}
