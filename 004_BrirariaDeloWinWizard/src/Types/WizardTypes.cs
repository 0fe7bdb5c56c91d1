/*
 * Shared color enums, completion causes and delegate signatures; MessageBoxHandler matches
 * IProgress.MessageBox and CompliteHandler matches IProgress.Complite, so either interface call
 * can be forwarded to a delegate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;

namespace Briraria.Delo.WinWizard.Types
{
	public enum ColorScheme
	{
		None,
		Color1,
		Color2,
		Highlight
	}
	public enum ColorType
	{
		Back1,
		Back2,
		Text,
		Highlight,
		HighlightText
	}

	public delegate DialogResult MessageBoxHandler(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon);

  public enum CompliteType
  {
    Success,
    Failed,
    Canceled
  }

	public delegate void CompliteHandler(CompliteType cause);

  public delegate void WriteLogHandler(SourceLevels level, Dictionary<String, Object> rec);
}
