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

		private void frmInstallerConfig_FormClosed(object sender, FormClosedEventArgs e)
		{
			hgFrmMain.hgInstallerConfig = null;
		}
	}
}
