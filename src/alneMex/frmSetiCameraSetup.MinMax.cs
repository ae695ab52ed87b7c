/*
 * Selects which of four sources (flags bLT, bRT, bLB, bRB) and which of three waveform kinds (bDf,
 * bCt, bFd) stream from the device, then edits and saves a min/max pixel range for a single
 * selected source. Nearly every handler first sets those flags and then calls RequestGraph.
 * RequestGraph recolors the toggle buttons and starts or stops each of the twelve streams. When
 * exactly one source is selected, it also enables the range controls and shows that source's
 * stored min and max. The lblMin and lblMax texts are the shared working values: mouse moves, the
 * plus/minus buttons and the auto scans change them or the items behind them, and a click on the
 * picture or Send writes them to the selected source's items 80 and 0x51. Waveforms can also be
 * written to, or loaded back from, tab-separated text files.
 */
namespace alneMex
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmSetiCameraSetup : Form
    {
        /// <summary>
        /// Paints every toggle button from its flag, then drives the streams. For each source, item
        /// 0x20 follows bDf, 0x21 follows bCt and 0x22 follows bFd. A deselected source gets all
        /// three stopped, whatever the kind flags say. Handlers rely on calling this after any flag
        /// change, because it is the only place the streams and the range controls are brought in
        /// line with the flags.
        /// </summary>
        public void RequestGraph()
        {
            if (this.bMin)
            {
                this.btnMin.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMin.BackColor = Color.Transparent;
            }
            if (this.bMax)
            {
                this.btnMax.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMax.BackColor = Color.Transparent;
            }
            if (this.bLT)
            {
                this.btnLeftTop.BackColor = Color.Red;
            }
            else
            {
                this.btnLeftTop.BackColor = Color.Transparent;
            }
            if (this.bRT)
            {
                this.btnRightTop.BackColor = Color.Blue;
            }
            else
            {
                this.btnRightTop.BackColor = Color.Transparent;
            }
            if (this.bLB)
            {
                this.btnLeftBottom.BackColor = Color.Violet;
            }
            else
            {
                this.btnLeftBottom.BackColor = Color.Transparent;
            }
            if (this.bRB)
            {
                this.btnRightBottom.BackColor = Color.Orange;
            }
            else
            {
                this.btnRightBottom.BackColor = Color.Transparent;
            }
            if (this.bDf)
            {
                this.btnDf.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnDf.BackColor = Color.Transparent;
            }
            if (this.bCt)
            {
                this.btnCt.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnCt.BackColor = Color.Transparent;
            }
            if (this.bFd)
            {
                this.btnFd.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnFd.BackColor = Color.Transparent;
            }
            // The same three sub-keys appear under each source key; the save routine labels them
            // DF, CT and FD, matching bDf, bCt and bFd.
            hgData data = this.hgUSB.FindData(0xe5, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe5, 0x21);
            hgData data3 = this.hgUSB.FindData(0xe5, 0x22);
            // A stream gets 1.0 only when both its source flag and its kind flag are set. For
            // example, bLT true, bDf true and bCt false sends 1.0 to 0xe5/0x20 and 0.0 to
            // 0xe5/0x21.
            if (this.bLT)
            {
                if (this.bDf)
                {
                    data.SendRequestStartStop(1.0);
                }
                else
                {
                    data.SendRequestStartStop(0.0);
                }
                if (this.bCt)
                {
                    data2.SendRequestStartStop(1.0);
                }
                else
                {
                    data2.SendRequestStartStop(0.0);
                }
                if (this.bFd)
                {
                    data3.SendRequestStartStop(1.0);
                }
                else
                {
                    data3.SendRequestStartStop(0.0);
                }
            }
            else
            {
                data.SendRequestStartStop(0.0);
                data2.SendRequestStartStop(0.0);
                data3.SendRequestStartStop(0.0);
            }
            // 230 is 0xe6 written in decimal; this block serves bRT.
            data = this.hgUSB.FindData(230, 0x20);
            data2 = this.hgUSB.FindData(230, 0x21);
            data3 = this.hgUSB.FindData(230, 0x22);
            if (this.bRT)
            {
                if (this.bDf)
                {
                    data.SendRequestStartStop(1.0);
                }
                else
                {
                    data.SendRequestStartStop(0.0);
                }
                if (this.bCt)
                {
                    data2.SendRequestStartStop(1.0);
                }
                else
                {
                    data2.SendRequestStartStop(0.0);
                }
                if (this.bFd)
                {
                    data3.SendRequestStartStop(1.0);
                }
                else
                {
                    data3.SendRequestStartStop(0.0);
                }
            }
            else
            {
                data.SendRequestStartStop(0.0);
                data2.SendRequestStartStop(0.0);
                data3.SendRequestStartStop(0.0);
            }
            // Waveform key 0xe7 goes with bRB here and 0xe8 with bLB, the same pairing the
            // single-source id below uses (bRB→0xf7, bLB→0xf8).
            data = this.hgUSB.FindData(0xe7, 0x20);
            data2 = this.hgUSB.FindData(0xe7, 0x21);
            data3 = this.hgUSB.FindData(0xe7, 0x22);
            if (this.bRB)
            {
                if (this.bDf)
                {
                    data.SendRequestStartStop(1.0);
                }
                else
                {
                    data.SendRequestStartStop(0.0);
                }
                if (this.bCt)
                {
                    data2.SendRequestStartStop(1.0);
                }
                else
                {
                    data2.SendRequestStartStop(0.0);
                }
                if (this.bFd)
                {
                    data3.SendRequestStartStop(1.0);
                }
                else
                {
                    data3.SendRequestStartStop(0.0);
                }
            }
            else
            {
                data.SendRequestStartStop(0.0);
                data2.SendRequestStartStop(0.0);
                data3.SendRequestStartStop(0.0);
            }
            data = this.hgUSB.FindData(0xe8, 0x20);
            data2 = this.hgUSB.FindData(0xe8, 0x21);
            data3 = this.hgUSB.FindData(0xe8, 0x22);
            if (this.bLB)
            {
                if (this.bDf)
                {
                    data.SendRequestStartStop(1.0);
                }
                else
                {
                    data.SendRequestStartStop(0.0);
                }
                if (this.bCt)
                {
                    data2.SendRequestStartStop(1.0);
                }
                else
                {
                    data2.SendRequestStartStop(0.0);
                }
                if (this.bFd)
                {
                    data3.SendRequestStartStop(1.0);
                }
                else
                {
                    data3.SendRequestStartStop(0.0);
                }
            }
            else
            {
                data.SendRequestStartStop(0.0);
                data2.SendRequestStartStop(0.0);
                data3.SendRequestStartStop(0.0);
            }
            // The range editor works only on one target, so the min/max buttons are enabled only
            // when exactly one source flag is set.
            if (this.CheckOnlyOneCamera())
            {
                this.btnMin.Enabled = true;
                this.btnMinMinus.Enabled = true;
                this.btnMinPlus.Enabled = true;
                this.btnMax.Enabled = true;
                this.btnMaxMinus.Enabled = true;
                this.btnMaxPlus.Enabled = true;
                // The chain maps the single set flag to its settings id. Because
                // CheckOnlyOneCamera just returned true, exactly one assignment runs and id cannot
                // stay 0 here.
                byte id = 0;
                if (this.bLT)
                {
                    id = 0xf5;
                }
                if (this.bRT)
                {
                    id = 0xf6;
                }
                if (this.bLB)
                {
                    id = 0xf8;
                }
                if (this.bRB)
                {
                    id = 0xf7;
                }
                if (id != 0)
                {
                    // Items 80 and 0x51 are the ones the labels below display and that Send and a
                    // picture click write back. The other looked-up items are requested alongside
                    // them.
                    hgData data4 = this.hgUSB.FindData(id, 160);
                    data4.SendRequest();
                    hgData data5 = this.hgUSB.FindData(id, 0xa1);
                    data5.SendRequest();
                    hgData data6 = this.hgUSB.FindData(id, 80);
                    data6.SendRequest();
                    hgData data7 = this.hgUSB.FindData(id, 0x51);
                    data7.SendRequest();
                    hgData data8 = this.hgUSB.FindData(id, 0x52);
                    data8.SendRequest();
                    // These codes are requested by id and code through hgUSB.SendRequest directly,
                    // without looking up an hgData item first.
                    this.hgUSB.SendRequest(id, (byte)0x92);
                    this.hgUSB.SendRequest(id, (byte)0x93);
                    this.hgUSB.SendRequest(id, (byte)0x94);
                    this.hgUSB.SendRequest(id, (byte)0x95);
                    this.hgUSB.SendRequest(id, (byte)150);
                    this.hgUSB.SendRequest(id, (byte)0x97);
                    this.hgUSB.SendRequest(id, (byte)0x98);
                    this.hgUSB.SendRequest(id, (byte)0x99);
                    this.hgUSB.SendRequest(id, (byte)0x9b);
                    this.hgUSB.SendRequest(id, (byte)0x9a);
                    // The labels take whatever Data items 80 and 0x51 hold at this moment.
                    // SetLabelInvoke is used for the label writes here and in the other handlers.
                    this.SetLabelInvoke(this.lblMin, data6.Data.ToString());
                    this.SetLabelInvoke(this.lblMax, data7.Data.ToString());
                }
            }
            else
            {
                // With zero or several sources selected, both labels read 0 and every range button
                // is disabled, so nothing can be committed to an ambiguous target.
                this.SetLabelInvoke(this.lblMin, "0");
                this.SetLabelInvoke(this.lblMax, "0");
                this.btnMin.Enabled = false;
                this.btnMinMinus.Enabled = false;
                this.btnMinPlus.Enabled = false;
                this.btnMax.Enabled = false;
                this.btnMaxMinus.Enabled = false;
                this.btnMaxPlus.Enabled = false;
            }
        }

        /// <summary>
        /// Only the source flags are cleared; bDf, bCt and bFd keep their values. RequestGraph then
        /// sends 0.0 to all twelve streams and disables the range controls before the image is
        /// requested.
        /// </summary>
        public void btnStopAll_Click(object sender, EventArgs e)
        {
            this.bLT = false;
            this.bRT = false;
            this.bLB = false;
            this.bRB = false;
            this.RequestGraph();
            this.RequestCameraImage();
        }

        /// <summary>
        /// Scans leftward from the middle toward index 1 and considers only pixels where the DF
        /// value is below the CT value. Among those, it follows a strictly falling DF run and keeps
        /// the index of the lowest value. The first considered pixel that is not lower, once
        /// something has been found, ends the scan. Pixels with DF at or above CT are skipped
        /// without ending the scan. The result is written to tmpMin only when both waveforms have
        /// been received and an index was found.
        /// </summary>
        private void LRTB_GetMinAuto(hgData tmpDF, hgData tmpCT, hgData tmpMin, ushort tmpTotalPixel)
        {
            bool foundBelow;
            // Starts at 255 so any smaller DF value can become the first match. A DF of exactly
            // 255 is never taken as a new lowest.
            byte lowestLevel = 0xff;
            ushort edgePixel = 0;
            foundBelow = false;
            if ((tmpDF.Status == DataStatusType.Received) && (tmpCT.Status == DataStatusType.Received))
            {
                // With the 1430-pixel total the button handlers pass, the scan starts at index
                // 715.
                ushort index = (ushort) (tmpTotalPixel / 2);
                // Index 0 is never examined. Because of this, edgePixel == 0 below can safely mean
                // "nothing found".
                while (index >= 1)
                {
                    // Example: DF[715]=40 < CT gives lowest 40 at 715, DF[714]=35 moves the edge
                    // to 714, and DF[713]=35 is not lower, so the scan stops with the min at 714.
                    if (tmpDF.LongData[index] < tmpCT.LongData[index])
                    {
                        if (lowestLevel > tmpDF.LongData[index])
                        {
                            lowestLevel = tmpDF.LongData[index];
                            edgePixel = index;
                            foundBelow = true;
                        }
                        else if (foundBelow)
                        {
                            break;
                        }
                    }
                    index = (ushort) (index - 1);
                }
                if (edgePixel != 0)
                {
                    tmpMin.SetDataUser((uint)edgePixel);
                }
            }
        }

        /// <summary>
        /// Mirror of LRTB_GetMinAuto: it walks rightward from the middle and follows the strictly
        /// falling DF run, among pixels where DF is below CT, to write an edge into tmpMax. For a
        /// total of 1430 it starts at 715, so a found edge is never 0 and the edgePixel != 0 test
        /// means only "nothing found".
        /// </summary>
        private void LRTB_GetMaxAuto(hgData tmpDF, hgData tmpCT, hgData tmpMax, ushort tmpTotalPixel)
        {
            bool foundBelow;
            byte lowestLevel = 0xff;
            ushort edgePixel = 0;
            foundBelow = false;
            if ((tmpDF.Status == DataStatusType.Received) && (tmpCT.Status == DataStatusType.Received))
            {
                ushort index = (ushort) (tmpTotalPixel / 2);
                // The comparison is done in int, so tmpTotalPixel - 2 does not wrap; for 1430 the
                // last index examined is 1428.
                while (index <= (tmpTotalPixel - 2))
                {
                    if (tmpDF.LongData[index] < tmpCT.LongData[index])
                    {
                        if (lowestLevel > tmpDF.LongData[index])
                        {
                            lowestLevel = tmpDF.LongData[index];
                            edgePixel = index;
                            foundBelow = true;
                        }
                        else if (foundBelow)
                        {
                            break;
                        }
                    }
                    index = (ushort) (index + 1);
                }
                if (edgePixel != 0)
                {
                    tmpMax.SetDataUser((uint)edgePixel);
                }
            }
        }

        /// <summary>
        /// Walks from the current max down toward the current min. Pixels with DF at or above CT
        /// are passed over until a run with DF below CT begins. The first pixel after that run
        /// where DF is no longer below CT is taken as the cut, and the max is pulled two pixels
        /// inside it. Example: max 900, min 100, DF&lt;CT from 900 down to 850 and not at 849 gives
        /// cut 849, so the max becomes 847. If no run starts, or the run lasts down to the min, the
        /// max is left unchanged.
        /// </summary>
        private void LRTB_GetMaxAuto_Cut(hgData tmpDF, hgData tmpCT, hgData tmpMin, hgData tmpMax)
        {
            bool inRun;
            ushort cutPixel = 0;
            inRun = false;
            // Any exception thrown while reading the items or indexing the arrays is caught here,
            // leaving the max as it was.
            try
            {
                ushort minPixel = (ushort)tmpMin.Data;
                ushort maxPixel = (ushort)tmpMax.Data;
                if ((tmpDF.Status == DataStatusType.Received) && (tmpCT.Status == DataStatusType.Received))
                {
                    ushort index = maxPixel;
                    while (index >= minPixel)
                    {
                        if (tmpDF.LongData[index] < tmpCT.LongData[index])
                        {
                            if (!inRun)
                            {
                                inRun = true;
                            }
                        }
                        else if (inRun)
                        {
                            cutPixel = index;
                            break;
                        }
                        index = (ushort) (index - 1);
                    }
                    // A cut found at index 1 or 2 would wrap below zero through the two
                    // decrements. A stop at 0 is ignored by the cutPixel != 0 test.
                    if (inRun && (cutPixel != 0))
                    {
                        cutPixel = (ushort) (cutPixel - 1);
                        cutPixel = (ushort) (cutPixel - 1);
                        tmpMax.SetDataUser((uint)cutPixel);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 0x596 is 1430, the same pixel count the save loop writes (0..0x595) and the mouse
        /// mapping scales to. This pairs source 0xe5's DF and CT waveforms with settings id 0xf5's
        /// item 80, the min.
        /// </summary>
        private void btnLTMin_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe5, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe5, 0x21);
            hgData tmpMin = this.hgUSB.FindData(0xf5, 80);
            this.LRTB_GetMinAuto(data, data2, tmpMin, tmpTotalPixel);
        }

        /// <summary>
        /// Same pairing as btnLTMin_Click, but the found edge goes into item 0x51, the max.
        /// </summary>
        private void btnLTMax_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe5, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe5, 0x21);
            hgData tmpMax = this.hgUSB.FindData(0xf5, 0x51);
            this.LRTB_GetMaxAuto(data, data2, tmpMax, tmpTotalPixel);
        }

        /// <summary>
        /// Source 0xe6 waveforms feed settings id 0xf6.
        /// </summary>
        private void btnRTMin_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe6, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe6, 0x21);
            hgData tmpMin = this.hgUSB.FindData(0xf6, 80);
            this.LRTB_GetMinAuto(data, data2, tmpMin, tmpTotalPixel);
        }

        private void btnRTMax_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(230, 0x20);
            hgData data2 = this.hgUSB.FindData(230, 0x21);
            hgData tmpMax = this.hgUSB.FindData(0xf6, 0x51);
            this.LRTB_GetMaxAuto(data, data2, tmpMax, tmpTotalPixel);
        }

        /// <summary>
        /// Source 0xe7 pairs with settings id 0xf7, matching the bRB mapping in RequestGraph.
        /// </summary>
        private void btnRBMin_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe7, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe7, 0x21);
            hgData tmpMin = this.hgUSB.FindData(0xf7, 80);
            this.LRTB_GetMinAuto(data, data2, tmpMin, tmpTotalPixel);
        }

        private void btnRBMax_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe7, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe7, 0x21);
            hgData tmpMax = this.hgUSB.FindData(0xf7, 0x51);
            this.LRTB_GetMaxAuto(data, data2, tmpMax, tmpTotalPixel);
        }

        /// <summary>
        /// Source 0xe8 pairs with settings id 0xf8, matching the bLB mapping.
        /// </summary>
        private void btnLBMin_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe8, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe8, 0x21);
            hgData tmpMin = this.hgUSB.FindData(0xf8, 80);
            this.LRTB_GetMinAuto(data, data2, tmpMin, tmpTotalPixel);
        }

        private void btnLBMax_Click(object sender, EventArgs e)
        {
            ushort tmpTotalPixel = 0x596;
            hgData data = this.hgUSB.FindData(0xe8, 0x20);
            hgData data2 = this.hgUSB.FindData(0xe8, 0x21);
            hgData tmpMax = this.hgUSB.FindData(0xf8, 0x51);
            this.LRTB_GetMaxAuto(data, data2, tmpMax, tmpTotalPixel);
        }

        /// <summary>
        /// Selects all four sources and streams DF and CT only, the two waveforms the edge scans
        /// compare. Since four sources are set, RequestGraph leaves the range controls disabled.
        /// </summary>
        private void btnMinMaxAuto_Click(object sender, EventArgs e)
        {
            this.bLT = true;
            this.bRT = true;
            this.bLB = true;
            this.bRB = true;
            this.bDf = true;
            this.bCt = true;
            this.bFd = false;
            this.RequestGraph();
        }

        /// <summary>
        /// Selects only the LT source with DF and CT streaming. Because exactly one source is then
        /// set, RequestGraph enables the range buttons and loads that source's min and max.
        /// </summary>
        private void btnLTMinMax_Click(object sender, EventArgs e)
        {
            this.bLT = true;
            this.bRT = false;
            this.bLB = false;
            this.bRB = false;
            this.bDf = true;
            this.bCt = true;
            this.bFd = false;
            this.RequestGraph();
        }

        private void btnRTMinMax_Click(object sender, EventArgs e)
        {
            this.bLT = false;
            this.bRT = true;
            this.bLB = false;
            this.bRB = false;
            this.bDf = true;
            this.bCt = true;
            this.bFd = false;
            this.RequestGraph();
        }

        private void btnLBMinMax_Click(object sender, EventArgs e)
        {
            this.bLT = false;
            this.bRT = false;
            this.bLB = true;
            this.bRB = false;
            this.bDf = true;
            this.bCt = true;
            this.bFd = false;
            this.RequestGraph();
        }

        private void btnRBMinMax_Click(object sender, EventArgs e)
        {
            this.bLT = false;
            this.bRT = false;
            this.bLB = false;
            this.bRB = true;
            this.bDf = true;
            this.bCt = true;
            this.bFd = false;
            this.RequestGraph();
        }

        /// <summary>
        /// Min edit mode can be turned on only with a single source; in any other case it is forced
        /// off. RequestGraph repaints the same button color again and refreshes the streams.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            if (this.CheckOnlyOneCamera())
            {
                this.bMin = !this.bMin;
            }
            else
            {
                this.bMin = false;
            }
            if (this.bMin)
            {
                this.btnMin.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMin.BackColor = Color.Transparent;
            }
            this.RequestGraph();
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            if (this.CheckOnlyOneCamera())
            {
                this.bMax = !this.bMax;
            }
            else
            {
                this.bMax = false;
            }
            if (this.bMax)
            {
                this.btnMax.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMax.BackColor = Color.Transparent;
            }
            this.RequestGraph();
        }

        /// <summary>
        /// Returns true only when exactly one of the four source flags is set; none or two or more
        /// give false.
        /// </summary>
        private bool CheckOnlyOneCamera()
        {
            bool flag;
            byte num = 0;
            flag = false;
            if (this.bLT)
            {
                num = (byte) (num + 1);
            }
            if (this.bRT)
            {
                num = (byte) (num + 1);
            }
            if (this.bLB)
            {
                num = (byte) (num + 1);
            }
            if (this.bRB)
            {
                num = (byte) (num + 1);
            }
            if (num == 1)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// While a mode is on, the label tracks the pointer, scaled to 0..1430 and truncated.
        /// Example: width 715 and x 100 give 1430*100/715 = 200. If both modes are on, both labels
        /// follow the same value. If the selection is no longer single, both modes are dropped.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.CheckOnlyOneCamera())
            {
                if (this.bMin)
                {
                    this.SetLabelInvoke(this.lblMin, ((int)((1430.0 * e.X) / ((double)this.pictureBox1.Width))).ToString());
                }
                if (this.bMax)
                {
                    this.SetLabelInvoke(this.lblMax, ((int)((1430.0 * e.X) / ((double)this.pictureBox1.Width))).ToString());
                }
            }
            else
            {
                this.bMin = false;
                this.bMax = false;
            }
        }

        /// <summary>
        /// A click ends both edit modes first, so the buttons below always paint transparent. It
        /// then commits the current label values to items 80 and 0x51 of the selected source.
        /// Parsing uses NumberStyles.Number under the current culture.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.bMin = false;
            this.bMax = false;
            if (this.CheckOnlyOneCamera())
            {
                byte id = 0;
                if (this.bLT)
                {
                    id = 0xf5;
                }
                if (this.bRT)
                {
                    id = 0xf6;
                }
                if (this.bLB)
                {
                    id = 0xf8;
                }
                if (this.bRB)
                {
                    id = 0xf7;
                }
                if (id != 0)
                {
                    hgData data = this.hgUSB.FindData(id, 80);
                    hgData data2 = this.hgUSB.FindData(id, 0x51);
                    data.SetDataUser(double.Parse(this.lblMin.Text, NumberStyles.Number));
                    data2.SetDataUser(double.Parse(this.lblMax.Text, NumberStyles.Number));
                }
            }
            if (this.bMin)
            {
                this.btnMin.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMin.BackColor = Color.Transparent;
            }
            if (this.bMax)
            {
                this.btnMax.BackColor = Color.LightBlue;
            }
            else
            {
                this.btnMax.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// The subtraction is cast back to ushort, so a label of 0 becomes 65535.
        /// </summary>
        private void btnMinMinus_Click(object sender, EventArgs e)
        {
            ushort num = ushort.Parse(this.lblMin.Text, NumberStyles.Number);
            num = (ushort) (num - 1);
            this.SetLabelInvoke(this.lblMin, num.ToString());
        }

        /// <summary>
        /// ushort.Parse fails on text above 65535 or below 0, and the empty catch then leaves the
        /// label as it was. A label of 65535 wraps to 0.
        /// </summary>
        private void btnMinPlus_Click(object sender, EventArgs e)
        {
            try
            {
                ushort num = ushort.Parse(this.lblMin.Text, NumberStyles.Number);
                num = (ushort) (num + 1);
                this.SetLabelInvoke(this.lblMin, num.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same stepping as the min minus button, applied to the max label; a failed parse is
        /// ignored.
        /// </summary>
        private void btnMaxMinus_Click(object sender, EventArgs e)
        {
            try
            {
                ushort num = ushort.Parse(this.lblMax.Text, NumberStyles.Number);
                num = (ushort) (num - 1);
                this.SetLabelInvoke(this.lblMax, num.ToString());
            }
            catch
            {
            }
        }

        private void btnMaxPlus_Click(object sender, EventArgs e)
        {
            try
            {
                ushort num = ushort.Parse(this.lblMax.Text, NumberStyles.Number);
                num = (ushort) (num + 1);
                this.SetLabelInvoke(this.lblMax, num.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Commits both labels to the selected source's items 80 and 0x51, like a picture click,
        /// but leaves the edit modes and button colors alone.
        /// </summary>
        public void btnSend_Click(object sender, EventArgs e)
        {
            if (this.CheckOnlyOneCamera())
            {
                byte id = 0;
                if (this.bLT)
                {
                    id = 0xf5;
                }
                if (this.bRT)
                {
                    id = 0xf6;
                }
                if (this.bLB)
                {
                    id = 0xf8;
                }
                if (this.bRB)
                {
                    id = 0xf7;
                }
                if (id != 0)
                {
                    hgData data = this.hgUSB.FindData(id, 80);
                    hgData data2 = this.hgUSB.FindData(id, 0x51);
                    data.SetDataUser(double.Parse(this.lblMin.Text, NumberStyles.Number));
                    data2.SetDataUser(double.Parse(this.lblMax.Text, NumberStyles.Number));
                }
            }
        }

        /// <summary>
        /// Returns the smallest byte in buff over the inclusive range. The starting value 0x270f
        /// exceeds any byte, so the first element always replaces it. An empty range (min above
        /// max) returns 0x270f itself. An exception, such as an index past the buffer, returns 0.
        /// </summary>
        public ushort Detect_Min(byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            try
            {
                ushort index;
                ushort num2 = 0x270f;
                for (index = outline_Min; index <= outLine_Max; index = (ushort) (index + 1))
                {
                    if (buff[index] < num2)
                    {
                        num2 = buff[index];
                    }
                }
                return num2;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Returns the largest byte in the inclusive range. It starts from 0, so an empty range and
        /// an exception both return 0.
        /// </summary>
        public ushort Detect_Max(byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            try
            {
                ushort index;
                ushort num2 = 0;
                for (index = outline_Min; index <= outLine_Max; index = (ushort) (index + 1))
                {
                    if (buff[index] > num2)
                    {
                        num2 = buff[index];
                    }
                }
                return num2;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Integer mean of buff over the inclusive range, truncated. Example: values 10, 11 and 13
        /// at indices 5..7 sum to 34 over a count of 3, giving 11.
        /// </summary>
        public ushort Detect_Avg(byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            try
            {
                ushort index;
                ushort num3 = 0;
                uint num2 = 0;
                // The count is computed in ushort, so it becomes 0 when outline_Min is one more
                // than outLine_Max (for example min 10, max 9: 9-10 wraps to 65535, then +1 wraps
                // to 0). The guard below returns 0 instead of dividing.
                ushort num4 = outLine_Max;
                num4 = (ushort) (num4 - outline_Min);
                num4 = (ushort) (num4 + 1);
                for (index = outline_Min; index <= outLine_Max; index = (ushort) (index + 1))
                {
                    num2 += buff[index];
                }
                if (num4 != 0)
                {
                    num3 = (ushort) (num2 / ((uint)num4));
                }
                else
                {
                    num3 = 0;
                }
                return num3;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Runs only with a single source. It calls RequestGraph first to refresh the streams and
        /// the settings, then picks both that source's waveform key and its settings id before
        /// cutting the max. The waveforms compared are whatever the items hold when the cut runs.
        /// </summary>
        public void btnMaxCut_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.CheckOnlyOneCamera())
                {
                    this.RequestGraph();
                    byte id = 0;
                    byte num2 = 0;
                    if (this.bLT)
                    {
                        id = 0xf5;
                        num2 = 0xe5;
                    }
                    if (this.bRT)
                    {
                        id = 0xf6;
                        num2 = 230;
                    }
                    if (this.bLB)
                    {
                        id = 0xf8;
                        num2 = 0xe8;
                    }
                    if (this.bRB)
                    {
                        id = 0xf7;
                        num2 = 0xe7;
                    }
                    if (id != 0)
                    {
                        hgData tmpDF = this.hgUSB.FindData(num2, 0x20);
                        hgData tmpCT = this.hgUSB.FindData(num2, 0x21);
                        hgData tmpMin = this.hgUSB.FindData(id, 80);
                        hgData tmpMax = this.hgUSB.FindData(id, 0x51);
                        this.LRTB_GetMaxAuto_Cut(tmpDF, tmpCT, tmpMin, tmpMax);
                    }
                }
            }
            catch
            {
            }
        }

        private void frmSetiCameraSetup_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the two bottom sources together. If both are on, both go off; otherwise both go
        /// on and DF streaming is enabled. LT and RT keep their state, and with two or more sources
        /// on the range controls end up disabled.
        /// </summary>
        private void btnAllBottom_Click(object sender, EventArgs e)
        {
            if (this.bLB && this.bRB)
            {
                this.bLB = false;
                this.bRB = false;
            }
            else
            {
                this.bLB = true;
                this.bRB = true;
                this.bDf = true;
            }
            this.RequestGraph();
        }

        /// <summary>
        /// Opens one graph window per selected file, titled with the text after the last backslash.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = Application.StartupPath;
            this.openFileDialog1.Filter = "텍스트 파일 (*.txt)|*.txt";
            this.openFileDialog1.Multiselect = true;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string str in this.openFileDialog1.FileNames)
                {
                    try
                    {
                        frmCameraViewGraph graph = new frmCameraViewGraph {
                            Text = str.Substring(str.LastIndexOf(@"\") + 1)
                        };
                        using (StreamReader reader = new StreamReader(str))
                        {
                            // Skips the header line that btnSave_Click writes first.
                            reader.ReadLine();
                            string str2 = null;
                            while ((str2 = reader.ReadLine()) != null)
                            {
                                try
                                {
                                    // Expected row: index, then twelve byte columns in the order
                                    // camera 0..3 × DF, CT, FD. Only row 0's four OnTime columns,
                                    // 13 through 16, are read. The trailing tab of a saved row
                                    // yields an extra empty field that is ignored. A row that
                                    // fails to parse is skipped on its own without aborting the
                                    // file.
                                    string[] strArray = str2.Split(new char[] { '\t' });
                                    int index = int.Parse(strArray[0]);
                                    graph.tmpCam0_DF[index] = byte.Parse(strArray[1]);
                                    graph.tmpCam0_CT[index] = byte.Parse(strArray[2]);
                                    graph.tmpCam0_FD[index] = byte.Parse(strArray[3]);
                                    graph.tmpCam1_DF[index] = byte.Parse(strArray[4]);
                                    graph.tmpCam1_CT[index] = byte.Parse(strArray[5]);
                                    graph.tmpCam1_FD[index] = byte.Parse(strArray[6]);
                                    graph.tmpCam2_DF[index] = byte.Parse(strArray[7]);
                                    graph.tmpCam2_CT[index] = byte.Parse(strArray[8]);
                                    graph.tmpCam2_FD[index] = byte.Parse(strArray[9]);
                                    graph.tmpCam3_DF[index] = byte.Parse(strArray[10]);
                                    graph.tmpCam3_CT[index] = byte.Parse(strArray[11]);
                                    graph.tmpCam3_FD[index] = byte.Parse(strArray[12]);
                                    if (index == 0)
                                    {
                                        graph.tmpCam0_OnTime = byte.Parse(strArray[13]);
                                        graph.tmpCam1_OnTime = byte.Parse(strArray[14]);
                                        graph.tmpCam2_OnTime = byte.Parse(strArray[15]);
                                        graph.tmpCam3_OnTime = byte.Parse(strArray[0x10]);
                                    }
                                }
                                catch
                                {
                                }
                            }
                            graph.DrawGraph();
                            graph.Show();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Failures opening or reading a file show a message and the loop moves on
                        // to the next selected file.
                        MessageBox.Show("Cannot display the image: " + str.Substring(str.LastIndexOf(@"\")) + ". You may not have permission to read the file, or it may be corrupt.\n\nReported error: " + exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Looks through the current working directory for a file whose name starts with kind and
        /// contains sn. A match shows a FAIL box and returns true, and the scan stops at the first
        /// match. Any exception ends the scan and returns whatever the flag holds at that point.
        /// </summary>
        private bool CompareSN(string kind, string sn)
        {
            bool flag = false;
            try
            {
                string directoryName = Directory.GetCurrentDirectory();
                DirectoryInfo info = new DirectoryInfo(directoryName);
                foreach (FileInfo info2 in info.GetFiles())
                {
                    string name = info2.Name;
                    if (name.StartsWith(kind))
                    {
                        int index = name.IndexOf(sn);
                        if (index >= 0)
                        {
                            string str3 = name.Substring(index, sn.Length);
                            if (str3.Equals(sn))
                            {
                                string text = "\n--------------------------- ---------------------------";
                                string message = text + "\n This is Same Serial Number \n" + sn + text;
                                MessageBox.Show(message, "FAIL", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                flag = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return flag;
        }

        /// <summary>
        /// Builds a default name of the form
        /// Waveform_Model(m)_Inch(i)_SN(s)_Date(yyMMdd)_Time(HHmm). Any device item not yet
        /// received is written as Not_Found.
        /// </summary>
        public void btnSave_Click(object sender, EventArgs e)
        {
            string prefix = "Waveform_";
            string filterName = prefix + "Model(";
            hgData data = this.hgUSB.FindData(240, 0x42);
            if (data.Status == DataStatusType.Received)
            {
                filterName = filterName + data.Data.ToString();
            }
            else
            {
                filterName = filterName + "Not_Found";
            }
            filterName = filterName + ")_Inch(";
            data = this.hgUSB.FindData(240, 0x9e);
            if (data.Status == DataStatusType.Received)
            {
                filterName = filterName + data.Data.ToString();
            }
            else
            {
                filterName = filterName + "Not_Found";
            }
            filterName = filterName + ")_";
            data = this.hgUSB.FindData(240, 0x41);
            string str = "SN(";
            if (data.Status == DataStatusType.Received)
            {
                str = (string) (str + data.Data.ToString());
            }
            else
            {
                str = (string) (str + "Not_Found");
            }
            filterName = filterName + str;
            filterName = filterName + ")_";
            filterName = filterName + "Date(" + DateTime.Now.ToString("yyMMdd");
            filterName = filterName + ")_";
            filterName = filterName + "Time(" + DateTime.Now.ToString("HHmm");
            filterName = filterName + ")";
            // Selects all four sources with DF and CT before saving; bFd is left as it was.
            this.bLT = true;
            this.bRT = true;
            this.bLB = true;
            this.bRB = true;
            this.bDf = true;
            this.bCt = true;
            this.RequestGraph();
            this.saveFileDialog1.InitialDirectory = Application.StartupPath;
            this.saveFileDialog1.FileName = filterName;
            this.saveFileDialog1.Filter = "텍스트 파일 (*.txt)|*.txt";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.saveFileDialog1.FileName;
                // str is "SN(" plus the serial. If a saved file in the working directory already
                // contains it, nothing is written.
                if (!this.CompareSN(prefix, str))
                {
                    hgData tmpCam0_DF = this.hgUSB.FindData(0xe5, 0x20);
                    hgData tmpCam0_CT = this.hgUSB.FindData(0xe5, 0x21);
                    hgData tmpCam0_FD = this.hgUSB.FindData(0xe5, 0x22);
                    hgData tmpCam1_DF = this.hgUSB.FindData(230, 0x20);
                    hgData tmpCam1_CT = this.hgUSB.FindData(230, 0x21);
                    hgData tmpCam1_FD = this.hgUSB.FindData(230, 0x22);
                    hgData tmpCam2_DF = this.hgUSB.FindData(0xe7, 0x20);
                    hgData tmpCam2_CT = this.hgUSB.FindData(0xe7, 0x21);
                    hgData tmpCam2_FD = this.hgUSB.FindData(0xe7, 0x22);
                    hgData tmpCam3_DF = this.hgUSB.FindData(0xe8, 0x20);
                    hgData tmpCam3_CT = this.hgUSB.FindData(0xe8, 0x21);
                    hgData tmpCam3_FD = this.hgUSB.FindData(0xe8, 0x22);
                    hgData tmpCam0_OnTime = this.hgUSB.FindData(0xf5, 160);
                    hgData tmpCam1_OnTime = this.hgUSB.FindData(0xf6, 160);
                    hgData tmpCam2_OnTime = this.hgUSB.FindData(0xf7, 160);
                    hgData tmpCam3_OnTime = this.hgUSB.FindData(0xf8, 160);

                    using (StreamWriter writer = new StreamWriter(fileName))
                    {
                        writer.WriteLine("Index\ttmpCam0_DF\ttmpCam0_CT\ttmpCam0_FD\ttmpCam1_DF\ttmpCam1_CT\ttmpCam1_FD\ttmpCam2_DF\ttmpCam2_CT\ttmpCam2_FD\ttmpCam3_DF\ttmpCam3_CT\ttmpCam3_FD\ttmpCam0_OnTime\ttmpCam1_OnTime\ttmpCam2_OnTime\ttmpCam3_OnTime");
                        // Writes rows 0 through 0x595 (1430 rows). A waveform whose LongDataUsed
                        // is false is written as "0" on every row, and each row repeats the four
                        // OnTime values and ends with a tab.
                        for (int i = 0; i <= 0x595; i++)
                        {
                            string str3 = "0";
                            string str4 = "0";
                            string str5 = "0";
                            string str6 = "0";
                            string str7 = "0";
                            string str8 = "0";
                            string str9 = "0";
                            string str10 = "0";
                            string str11 = "0";
                            string str12 = "0";
                            string str13 = "0";
                            string str14 = "0";
                            if (tmpCam0_DF.LongDataUsed)
                            {
                                str3 = tmpCam0_DF.LongData[i].ToString();
                            }
                            if (tmpCam0_CT.LongDataUsed)
                            {
                                str4 = tmpCam0_CT.LongData[i].ToString();
                            }
                            if (tmpCam0_FD.LongDataUsed)
                            {
                                str5 = tmpCam0_FD.LongData[i].ToString();
                            }
                            if (tmpCam1_DF.LongDataUsed)
                            {
                                str6 = tmpCam1_DF.LongData[i].ToString();
                            }
                            if (tmpCam1_CT.LongDataUsed)
                            {
                                str7 = tmpCam1_CT.LongData[i].ToString();
                            }
                            if (tmpCam1_FD.LongDataUsed)
                            {
                                str8 = tmpCam1_FD.LongData[i].ToString();
                            }
                            if (tmpCam2_DF.LongDataUsed)
                            {
                                str9 = tmpCam2_DF.LongData[i].ToString();
                            }
                            if (tmpCam2_CT.LongDataUsed)
                            {
                                str10 = tmpCam2_CT.LongData[i].ToString();
                            }
                            if (tmpCam2_FD.LongDataUsed)
                            {
                                str11 = tmpCam2_FD.LongData[i].ToString();
                            }
                            if (tmpCam3_DF.LongDataUsed)
                            {
                                str12 = tmpCam3_DF.LongData[i].ToString();
                            }
                            if (tmpCam3_CT.LongDataUsed)
                            {
                                str13 = tmpCam3_CT.LongData[i].ToString();
                            }
                            if (tmpCam3_FD.LongDataUsed)
                            {
                                str14 = tmpCam3_FD.LongData[i].ToString();
                            }
                            writer.WriteLine(string.Concat(new object[] { 
                            i, "\t", str3, "\t", str4, "\t", str5, "\t", str6, "\t", str7, "\t", str8, "\t", str9, "\t", str10, "\t", str11, "\t", str12, "\t", str13, "\t", str14, "\t", tmpCam0_OnTime.Data, "\t", tmpCam1_OnTime.Data, "\t", tmpCam2_OnTime.Data, "\t", tmpCam3_OnTime.Data, 
                            "\t"
                         }));

                        }
                        MessageBox.Show(prefix + " Save Complete ", "PASS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Writes 75 to item 0x52 and 30 to item 0x92 for each of the four settings ids 0xf5..0xf8.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            hgData data = this.hgUSB.FindData(0xf5, 0x52);
            data.SetDataUser(75.0);
            data = this.hgUSB.FindData(0xf6, 0x52);
            data.SetDataUser(75.0);
            data = this.hgUSB.FindData(0xf7, 0x52);
            data.SetDataUser(75.0);
            data = this.hgUSB.FindData(0xf8, 0x52);
            data.SetDataUser(75.0);
            data = this.hgUSB.FindData(0xf5, 0x92);
            data.SetDataUser(30.0);
            data = this.hgUSB.FindData(0xf6, 0x92);
            data.SetDataUser(30.0);
            data = this.hgUSB.FindData(0xf7, 0x92);
            data.SetDataUser(30.0);
            data = this.hgUSB.FindData(0xf8, 0x92);
            data.SetDataUser(30.0);
        }

        /// <summary>
        /// Writes 40 to items 160 and 0xa1 and 50 to item 0x52 for each settings id 0xf5..0xf8,
        /// then 0 to items 0x12 and 0x10 under key 0xe0.
        /// </summary>
        private void btnFocusConfig_Click(object sender, EventArgs e)
        {
            hgData data = this.hgUSB.FindData(0xf5, 160);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf6, 160);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf7, 160);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf8, 160);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf5, 0xa1);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf6, 0xa1);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf7, 0xa1);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf8, 0xa1);
            data.SetDataUser(40.0);
            data = this.hgUSB.FindData(0xf5, 0x52);
            data.SetDataUser(50.0);
            data = this.hgUSB.FindData(0xf6, 0x52);
            data.SetDataUser(50.0);
            data = this.hgUSB.FindData(0xf7, 0x52);
            data.SetDataUser(50.0);
            data = this.hgUSB.FindData(0xf8, 0x52);
            data.SetDataUser(50.0);
            data = this.hgUSB.FindData(0xe0, 0x12);
            data.SetDataUser(0.0);
            data = this.hgUSB.FindData(0xe0, 0x10);
            data.SetDataUser(0.0);
        }


        /// <summary>
        /// Hands every released key to KeyProcess.
        /// </summary>
        private void frmSetiCameraSetup_KeyUp(object sender, KeyEventArgs e)
        {
            this.KeyProcess(e);
        }
    }
}
