namespace ZalvaNix.NET.Logging
{
	/// <summary>
	/// Defines the logging level for detailing log information.
	/// Higher level values are more severe; Verbose logs the most detail.
	/// </summary>
	public enum LoggingLevel
	{
		/// <summary>
		/// Disable logging completely.
		/// </summary>
		None = 0,
		/// <summary>
		/// Verbose logging contains the most detail.
		/// </summary>
		Verbose = 1,
		/// <summary>
		/// Debugging logging states details for debugging.
		/// </summary>
		Debug = 2,
		/// <summary>
		/// Informational logging shows information about the app.
		/// </summary>
		Info = 3,
		/// <summary>
		/// Warning logging states details that an error has occurred, but the application can continue without failing.
		/// </summary>
		Warn = 4,
		/// <summary>
		/// Error logging states details that an error has occurred that causes the application to not work as it was intended.
		/// </summary>
		Error = 5,
		/// <summary>
		/// Fatal logging states details that a fatal error has occurred that will cause the application to terminate.
		/// </summary>
		Fatal = 6,
	}
}
