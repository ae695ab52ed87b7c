namespace alneMex
{
    /// <summary>
    /// The Camera Waveform window for models that are not Seti: the same waveform window as
    /// frmSetiCameraSetup (per-camera Df/Ct/Fd curves, min/max, Max Cut, waveform save/open), kept
    /// by frmMain in hgFrmCameraGraphMinMax instead of hgFrmSetiCameraSetup.
    /// </summary>
    public class frmCameraGraphMinMax : frmSetiCameraSetup
    {
        public frmCameraGraphMinMax(frmMain pParent)
            : base(pParent)
        {
        }

        /// <summary>
        /// Closing clears frmMain.hgFrmCameraGraphMinMax, so the next click makes a new window.
        /// </summary>
        protected override frmSetiCameraSetup hgFrmOpen
        {
            get { return hgFrmMain.hgFrmCameraGraphMinMax; }
            set { hgFrmMain.hgFrmCameraGraphMinMax = (frmCameraGraphMinMax)value; }
        }
    }
}
