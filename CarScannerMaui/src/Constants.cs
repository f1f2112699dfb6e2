namespace CarScannerMaui;

public static class Constants
{
	/// <summary>
	/// The Wi-Fi adapter's host and port; set here to point at an adapter on this machine.
	/// </summary>
	public static string XtremeOBD { get; set; } = "localhost";

	public static int XtremeTCP { get; set; } = 35000;

	public static class DeviceConstants
	{
		public static class Fields
		{
			public static class UTType
			{
				public const string Image = "public.image";

				public static class PathExtensions
				{
					public const string IsPNG = "png";
					public const string IsJPEG = "jpeg";
					public const string IsJPG = "jpg";
					public const string IsHEJR = "heic";
				}
			}
		}
	}
}
