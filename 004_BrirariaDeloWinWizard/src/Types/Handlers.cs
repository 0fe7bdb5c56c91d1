using System;

namespace Briraria.Delo.WinWizard.Types
{
	public delegate void StringEventHandler(Object sender, StringEventArgs e);
	public delegate void IntEventHandler(Object sender, IntEventArgs e);
	public delegate void BoolEventHandler(Object sender, BoolEventArgs e);
	public delegate void ProgressHandler(Object sender, ProgressArgs e);
	public delegate void GetPageTypeHandler(Object sender, GetPageTypeArgs e);
	/// <summary>
	/// Same parameters as IProgress.ShowAdditionalMessage, with no sender.
	/// </summary>
	public delegate void ShowAdditionalMessageHandler(String title, String text, String additionalText);

	/// <summary>
	/// Windows is zero, so an unset theme falls back to the Windows style.
	/// </summary>
	public enum ThemeType
	{
		/// <summary>
		/// Стиль по умолчанию
		/// </summary>
		Windows,
		/// <summary>
		/// Голубой стиль по умолчанию
		/// </summary>
		Blue,
		/// <summary>
		/// Оливковый стиль по умолчанию
		/// </summary>
		Olive
	}
}
