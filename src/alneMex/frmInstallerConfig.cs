using System;
using System.Windows.Forms;

namespace alneMex
{
	/// <summary>
	/// Installer Config for models that are not 4-camera ones: the same settings window as the
	/// 4-camera first step, opened modeless as frmMain's single instance hgInstallerConfig.
	/// </summary>
	public class frmInstallerConfig : frmInstallerConfigBasic
	{
		private frmMain hgFrmMain;

		public frmInstallerConfig(frmMain pParent) : base(pParent)
		{
			hgFrmMain = pParent;
			this.FormClosed += new FormClosedEventHandler(this.frmInstallerConfig_FormClosed);
		}

		/// <summary>
		/// No modal step follows this window, so Close ends it as Esc does: the flash write is
		/// offered, and no reset is sent and no DialogResult set.
		/// </summary>
		protected override void btnClose_Click(object sender, EventArgs e)
		{
			KeyProcess(new KeyEventArgs(Keys.Escape));
		}

		private void frmInstallerConfig_FormClosed(object sender, FormClosedEventArgs e)
		{
			hgFrmMain.hgInstallerConfig = null;
		}
	}
}
