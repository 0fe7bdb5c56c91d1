/*
 * Contracts between the wizard and its add-ins: an add-in reports its name, description and page
 * types, and runs Prepare and Install against an IProgress, which takes progress text and
 * position, exposes cancellation, shows messages and signals completion.
 */
using System;
using System.Windows.Forms;

namespace Briraria.Delo.WinWizard.Types
{
	public interface ISetupAddin
	{
		String GetName();
		String GetDescription();
		String GetOperName();
		void Prepare(IProgress pr);
		void Install(IProgress pr);
		Type[] GetPageTypes();
	}

	public interface IProgress
	{
		void SetProgressDescription(String desc);
		void SetPosition(Int32 pos);
		Boolean Canceled { get; }
		DialogResult MessageBox(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon);
		void ShowAdditionalMessage(String title, String text, String additionalText);
		void Complite(CompliteType cause);
	}

	public interface IWizard
	{
		bool CanPrev();
		Type PrevPageType();
		bool CanNext();
		Type NextPageType();
		bool CanCancel();
		void LoadSession();
		void SaveSession();
	}
}
