namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	/// <summary>
	/// A camera resolution in pixels.
	/// </summary>
	public class CameraSize
	{
		public int Width { get; set; }
		public int Height { get; set; }
	}
}
