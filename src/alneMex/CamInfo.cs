/*
 * Holds the state of one camera: its module byte, model and version with flags that say whether
 * each has been received, a selection checkbox, and its current and previous state codes.
 */
namespace alneMex
{
    using System.Windows.Forms;

    internal class CamInfo
    {
        public CamInfo()
        {
            this.m_bModelReceived = false;
            this.m_bVersionReceived = false;
        }

        /// <summary>
        /// Copies the current state into m_iStatePrev before overwriting it, so one earlier state
        /// is kept for comparison.
        /// </summary>
        public void ChangeState(int state)
        {
            this.m_iStatePrev = this.m_iState;
            this.m_iState = state;
        }

        /// <summary>
        /// Maps m_CamIndex 0 to 3 to a label, for example 2 gives "CAM2 [RB]" and 3 gives "CAM3
        /// [LB]"; any other index falls through the switch and returns just "CAM".
        /// </summary>
        public string CamIndexStr()
        {
            string str = "CAM";
            switch (this.m_CamIndex)
            {
                case 0:
                    return ( str + "0 [LT]" );

                case 1:
                    return ( str + "1 [RT]" );

                case 2:
                    return ( str + "2 [RB]" );

                case 3:
                    str = str + "3 [LB]";
                    break;
            }
            return str;
        }

        public byte m_Module { get; set; }

        public int m_iModel { get; set; }

        public int m_iVersion { get; set; }

        public CheckBox m_cCheckBox { get; set; }

        public bool m_bSelect { get; set; }

        public int m_iState { get; set; }

        public int m_iStatePrev { get; set; }

        public bool m_bModelReceived { get; set; }

        public bool m_bVersionReceived { get; set; }

        public int m_CamIndex { get; set; }
    }
}
