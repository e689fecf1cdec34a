#region Using

using DevExpress.XtraEditors;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
	public interface IDXFrmTitle
	{
		/// <summary>
		/// On the commit.
		/// </summary>
		void OnCommit();

		/// <summary>
		/// On the confirm close.
		/// </summary>
		/// <returns>
		/// The on confirm close.
		/// </returns>
		bool OnConfirmClose();
	}
}
