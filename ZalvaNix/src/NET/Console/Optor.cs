using System;

namespace ZalvaNix.NET.Console
{
	#region Optor Helper Types
	/// <summary>
	/// An enumeration used for command line option processing.
	/// </summary>
	public enum OptionValueType
	{
		/// <summary>
		/// Option value type is unknown.
		/// </summary>
		None,
		/// <summary>
		/// Option value is optional.
		/// </summary>
		Optional,
		/// <summary>
		/// Option value is required.
		/// </summary>
		Required
	}
	/// <summary>
	/// A delegate type that represents the action for an OptionSet.
	/// </summary>
	/// <typeparam name="TKey">Key for action on a specific OptionSet.</typeparam>
	/// <typeparam name="TValue">Value for action on a specific OptionSet.</typeparam>
	/// <param name="key">Key</param>
	/// <param name="value">Value</param>
	public delegate void OptionAction<TKey, TValue>(TKey key, TValue value);
	#endregion
}
