/*
 * Turns the camera setup form's controls into device writes. Keys, numeric fields, buttons and
 * check boxes look up an entry with hgUSB.FindData(module, index) and then call SetDataUser or
 * SendRequestStartStop on it; a few buttons call hgUSB.SendDataDouble directly. Per-camera fields
 * write only when CheckOnlyOneCamera passes, and GetCameraDataModule turns the corner flags bLT,
 * bRT, bRB and bLB into the module byte. A red fore color marks a field edited for the selected
 * camera, and a field goes back to its minimum in black when the check fails. RequestCameraImage
 * starts or stops image streams for each corner and timer2 redraws them. FormClosing clears the
 * corner flags and sends the requests again before it detaches the USB handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmSetiCameraSetup : Form
    {
        /// <summary>
        /// Maps keys to commands. Escape offers a flash write when hgUSB.NeedToWriteFlash is set
        /// and then closes the form. F5 writes 0 to index 18 of module 0xE0 without asking. F6
        /// offers the same flash write and then writes 0 to index 16. Any exception from a lookup
        /// or write is caught by the empty catch, so a failed key action shows no message and the
        /// rest of that case is skipped.
        /// </summary>
        private void KeyProcess(KeyEventArgs e) 
        {
            
            try
            {
                // Shared by every case below; each case assigns it before use.
                hgData hd;
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        if (hgUSB.NeedToWriteFlash)
                        {
                            // Answering No skips only the index 18 write. Close on the next step
                            // runs in either case.
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                hd = hgUSB.FindData(0xe0, 18);
                                hd.SetDataUser(0);
                            }
                        }
                        Close();
                        break;
                    case Keys.F5:
                        // F5 writes with no prompt and no check of NeedToWriteFlash.
                        hd = hgUSB.FindData(0xe0, 18);
                        hd.SetDataUser(0);
                        break;
                    case Keys.F6:
                        if (hgUSB.NeedToWriteFlash)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                hd = hgUSB.FindData(0xe0, 18);
                                hd.SetDataUser(0);
                            }
                        }
                        // The index 16 write runs whether or not the user chose the flash write.
                        // When they chose it, index 18 is written before index 16.
                        hd = hgUSB.FindData(0xe0, 16);
                        hd.SetDataUser(0);
                        break;
                    default:
                        break;
                }
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes 1 to index 5 of module 0xE0. The Stop handler below writes 0 to the same entry,
        /// so the two buttons share one value.
        /// </summary>
        private void btnAutoAngleSetupStart_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(0xE0, 5);//AutoAngleSetup_START, 5 Module 224
            hd.SetDataUser(1);
        }

        private void btnAutoAngleSetupStop_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(0xE0, 5);//AutoAngleSetup_START, 5 Module 224
            hd.SetDataUser(0);
        }

        /// <summary>
        /// Returns the module byte for the selected corner: LT 0xF5, RT 0xF6, RB 0xF7, LB 0xF8. The
        /// flags are checked in that order, so the first set flag wins. If CheckOnlyOneCamera
        /// fails, or no flag is set, the result is 0.
        /// </summary>
        private Byte GetCameraDataModule()
        {
            if (CheckOnlyOneCamera())
            {
                if (bLT) return ((byte)(0xF5));
                if(bRT) return ((byte)(0xF6));
                if (bRB) return ((byte)(0xF7));
                if (bLB) return ((byte)(0xF8));
                return 0;
            }
            else
                return 0;
        }

        /// <summary>
        /// Writes to index 148 through a counter. A trace from a count of 0 with XStart_bool false:
        /// changes to 10 and 11 store 10 and then 11 in XStart_temp and send nothing, leaving the
        /// count at 2. A third change then sends the stored 11, not the new value, and resets the
        /// count to 0.
        /// </summary>
        private void numXStart_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                // This branch runs once the count has reached 2. It sends XStart_temp and does not
                // store or recolor the current value.
                if (XStart_temp_cnt > 1)
                {
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 148);
                    hd.SetDataUser(XStart_temp);
                    XStart_temp_cnt = 0;
                }
                else
                {
                    // The field is recolored red to mark an edit that belongs to the selected
                    // camera.
                    SetNumericUpDownInvoke(numXStart, numXStart.Value, Color.Red);
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 148);
                    XStart_temp = (double)numXStart.Value;
                    XStart_temp_cnt++;

                    // With XStart_bool false the value is only stored. With it true the current
                    // value is sent at once and the flag is cleared, so a direct send happens once
                    // each time the flag is set.
                    if (XStart_bool == false) { return; }
                    hd.SetDataUser((double)numXStart.Value);
                    XStart_bool = false;
                }
            }
            else
            {
                // No single camera is selected, so the field is set back to its Minimum in black
                // and nothing is sent.
                SetNumericUpDownInvoke(numXStart, numXStart.Minimum, Color.Black);
            }
        }
        /// <summary>
        /// A key press only recolors the field. Any write happens in ValueChanged, and only when
        /// one camera is selected.
        /// </summary>
        private void numXStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numXStart.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numXStart, numXStart.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Uses the same counter pattern as numXStart, with YStart_temp, YStart_temp_cnt and
        /// YStart_bool, and writes to index 149.
        /// </summary>
        private void numYStart_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                // With the count at 2, the value stored by the previous change is sent and the
                // count goes back to 0.
                if (YStart_temp_cnt > 1)
                {
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 149);
                    hd.SetDataUser(YStart_temp);
                    YStart_temp_cnt = 0;
                }
                else
                {
                    SetNumericUpDownInvoke(numYStart, numYStart.Value, Color.Red);
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 149);
                    YStart_temp = (double)numYStart.Value;
                    YStart_temp_cnt++;

                    // With YStart_bool false the change is only stored for a later send.
                    if (YStart_bool == false) { return; }
                    hd.SetDataUser((double)numYStart.Value);
                    YStart_bool = false;
                }
            }
            else
            {
                SetNumericUpDownInvoke(numYStart, numYStart.Minimum, Color.Black);
            }
        }
        private void numYStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numYStart.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numYStart, numYStart.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Sends the current value to index 152 on every change, with no counter or one-shot flag.
        /// </summary>
        private void numHBLANK_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numHBLANK, numHBLANK.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 152);
                hd.SetDataUser((double)numHBLANK.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numHBLANK, numHBLANK.Minimum, Color.Black);
            }
        }
        private void numHBLANK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numHBLANK.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numHBLANK, numHBLANK.Minimum, Color.Black);
            }
        }
        /// <summary>
        /// Sends the current value to index 153 on every change for the selected camera's module.
        /// </summary>
        private void numVBLANK_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numVBLANK, numVBLANK.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 153);
                hd.SetDataUser((double)numVBLANK.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numVBLANK, numVBLANK.Minimum, Color.Black);
            }
        }
        private void numVBLANK_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numVBLANK.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numVBLANK, numVBLANK.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Sends the current value to index 150 on every change.
        /// </summary>
        private void numXRESOL_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numXRESOL, numXRESOL.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 150);
                hd.SetDataUser((double)numXRESOL.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numXRESOL, numXRESOL.Minimum, Color.Black);
            }
        }
        private void numXRESOL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numXRESOL.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numXRESOL, numXRESOL.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Sends the current value to index 151 on every change.
        /// </summary>
        private void numYRESOL_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numYRESOL, numYRESOL.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 151);
                hd.SetDataUser((double)numYRESOL.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numYRESOL, numYRESOL.Minimum, Color.Black);
            }
        }
        private void numYRESOL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numYRESOL.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numYRESOL, numYRESOL.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Uses the same counter pattern as numXStart, with the GAIN_ fields, and writes to index
        /// 147. The third change sends the value stored by the second change.
        /// </summary>
        private void numGAIN_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                if (GAIN_temp_cnt > 1)
                {
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 147);
                    hd.SetDataUser(GAIN_temp);
                    GAIN_temp_cnt = 0;
                }else
                {
                    SetNumericUpDownInvoke(numGAIN, numGAIN.Value, Color.Red);
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 147);
                    GAIN_temp = (double)numGAIN.Value;
                    GAIN_temp_cnt++;
                    // With GAIN_bool false the value is only stored. With it true the value goes
                    // out now and the flag is cleared.
                    if (GAIN_bool == false) { return; }
                    hd.SetDataUser((double)numGAIN.Value);
                    GAIN_bool = false;
                }
            }
            else
            {
                SetNumericUpDownInvoke(numGAIN, numGAIN.Minimum, Color.Black);
            }
        }
        private void numGAIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numGAIN.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numGAIN, numGAIN.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Uses the same counter pattern as numXStart, with the EXP_ fields, and writes to index
        /// 146.
        /// </summary>
        private void numEXPO_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                if (EXP_temp_cnt > 1)
                {
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 146);
                    hd.SetDataUser(EXP_temp);
                    EXP_temp_cnt = 0;
                }
                else
                {
                    SetNumericUpDownInvoke(numEXPO, numEXPO.Value, Color.Red);
                    hgData hd = hgUSB.FindData(GetCameraDataModule(), 146);
                    EXP_temp = (double)numEXPO.Value;
                    EXP_temp_cnt++;
                    // With EXP_bool false the change is only stored until the count reaches 2.
                    if (EXP_bool == false) { return; }
                    hd.SetDataUser((double)numEXPO.Value);
                    EXP_bool = false;
                }
            }
            else
            {
                SetNumericUpDownInvoke(numEXPO, numEXPO.Minimum, Color.Black);
            }
        }
        private void numEXPO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numEXPO.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numEXPO, numEXPO.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Recolors the field only. The write to index 82 happens in ValueChanged.
        /// </summary>
        private void numCtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numCtRate.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numCtRate, numCtRate.Minimum, Color.Black);
            }
        }
        /// <summary>
        /// Sends the value to index 82, outside the 146–156 range used by the other per-camera
        /// fields, on every change.
        /// </summary>
        private void numCtRate_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numCtRate, numCtRate.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 82);
                hd.SetDataUser((double)numCtRate.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numCtRate, numCtRate.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Clears the four received and ready flags, then sets the stream state of each of modules
        /// 0xE5–0xE8 in the corner order LT, RT, RB, LB. A module gets start (1) on entries 97 and
        /// 98 only when its corner flag is set, ShowCameraImage is on and CheckOnlyOneCamera
        /// passes; otherwise it gets stop (0). For example, with only bRT set and the image shown,
        /// 0xE6 is started and 0xE5, 0xE7 and 0xE8 are stopped.
        /// </summary>
        private void RequestCameraImage()
        {
            // Cleared before any request goes out, so these flags start false for the new stream
            // state.
            ReceivedMask = false;
            ReceivedCameraImageSmall = false;
            MaskReady = false;
            CameraImageReady = false;

            if (bLT && ShowCameraImage && CheckOnlyOneCamera())
            {
                hgData hd1 = hgUSB.FindData(0xE5, 97);
                hd1.SendRequestStartStop(1);
                hd1 = hgUSB.FindData(0xE5, 98);
                hd1.SendRequestStartStop(1);
            }
            else
            {
                hgData hd1 = hgUSB.FindData(0xE5, 97);
                hd1.SendRequestStartStop(0);
                hd1 = hgUSB.FindData(0xE5, 98);
                hd1.SendRequestStartStop(0);
            }

            if (bRT && ShowCameraImage && CheckOnlyOneCamera())
            {
                hgData hd2 = hgUSB.FindData(0xE6, 97);
                hd2.SendRequestStartStop(1);
                hd2 = hgUSB.FindData(0xE6, 98);
                hd2.SendRequestStartStop(1);
            }
            else
            {
                hgData hd2 = hgUSB.FindData(0xE6, 97);
                hd2.SendRequestStartStop(0);
                hd2 = hgUSB.FindData(0xE6, 98);
                hd2.SendRequestStartStop(0);
            }

            if (bRB && ShowCameraImage && CheckOnlyOneCamera())
            {
                hgData hd3 = hgUSB.FindData(0xE7, 97);
                hd3.SendRequestStartStop(1);
                hd3 = hgUSB.FindData(0xE7, 98);
                hd3.SendRequestStartStop(1);
            }
            else
            {
                hgData hd3 = hgUSB.FindData(0xE7, 97);
                hd3.SendRequestStartStop(0);
                hd3 = hgUSB.FindData(0xE7, 98);
                hd3.SendRequestStartStop(0);
            }

            if (bLB && ShowCameraImage && CheckOnlyOneCamera())
            {
                hgData hd4 = hgUSB.FindData(0xE8, 97);
                hd4.SendRequestStartStop(1);
                hd4 = hgUSB.FindData(0xE8, 98);
                hd4.SendRequestStartStop(1);
            }
            else
            {
                hgData hd4 = hgUSB.FindData(0xE8, 97);
                hd4.SendRequestStartStop(0);
                hd4 = hgUSB.FindData(0xE8, 98);
                hd4.SendRequestStartStop(0);
            }

        }

        /// <summary>
        /// Stores the check state and sends the stream requests again. When showing, it enables
        /// timer2 for redraws. When hiding, it stops the timer and puts ImageBlankMap in
        /// pictureBox2, so the last frame does not stay on screen.
        /// </summary>
        private void checkBoxCameraImageSmall_CheckedChanged(object sender, EventArgs e)
        {
            ShowCameraImage = checkBoxCameraImageSmall.Checked;
            RequestCameraImage();
            if (ShowCameraImage)
            {
                timer2.Enabled = true;
            }
            else
            {
                timer2.Enabled = false;
                pictureBox2.Image = ImageBlankMap;
            }
        }

        /// <summary>
        /// Only stores the flag. Nothing is sent to the device here.
        /// </summary>
        private void checkBoxShowMask_CheckedChanged(object sender, EventArgs e)
        {
            ShowMask = checkBoxShowMask.Checked;
        }

        
        /// <summary>
        /// In cross mode with a non-zero Cross_data, writes 0 to entry 120 of module 0xF0 (240, the
        /// same entry the cross controls write). Then it stops timer1. If hgFrmOpen is set, it
        /// clears all corner flags, so RequestGraph and RequestCameraImage run with no corner
        /// selected, and RequestCameraImage therefore sends stop to every camera module. It then
        /// detaches both hgUSB handlers and nulls hgFrmOpen. Exceptions are swallowed, so closing
        /// goes on.
        /// </summary>
        private void frmSetiCameraSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (rbWaveModeCross.Checked == true && Cross_data!=0)
                {
                    hgData hd = hgUSB.FindData(0xF0, 120);	
                    hd.SetDataUser(0);
                }
                timer1.Enabled = false;
                if (hgFrmOpen != null)
                {
                    // The flags must be cleared before the two requests below; the requests read
                    // them.
                    bLT = false;
                    bRT = false;
                    bLB = false;
                    bRB = false;

                    RequestGraph();
                    RequestCameraImage();

                    hgUSB.OnDataReceived -= IncommingDataHandler;
                    hgUSB.OnDataStartStop -= IncommingStartStopHandler;

                    // Nulling hgFrmOpen means a second FormClosing skips the requests and the
                    // handler removal.
                    hgFrmOpen = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs only while the small image check box is checked, since that handler is the one that
        /// enables timer2 here.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            DrawCameraImage();
        }

        /// <summary>
        /// Lays out for the new size. pictureBox1 gets Width − 66. groupBox3.Left = Width − 557, so
        /// it is 909 at a width of 1466 and 743 at 1300. pictureBox2 takes the space left after
        /// groupBox3 plus 100, capped at 715. With groupBox3 400 wide, a width of 1466 leaves 966
        /// and gives 715, while a width of 1000 gives 500. Height is held to 680 or less.
        /// </summary>
        private void frmSetiCameraSetup_Resize(object sender, EventArgs e)
        {
            pictureBox1.Width = this.Width - 66;

            groupBox3.Left = 909 - (1466 - this.Size.Width);

            // This branch is taken when pictureBox2 no longer fits. It shrinks pictureBox2 to the
            // free space even when that space is still above 715.
            if (this.Width < pictureBox2.Width + groupBox3.Width + 100)
            {
                pictureBox2.Width = this.Width - groupBox3.Width - 100;
            }
            else if (this.Width - groupBox3.Width - 100 > 715)
            {
                pictureBox2.Width = 715;
            }
            else
            {
                pictureBox2.Width = this.Width - groupBox3.Width - 100;
            }

            if (this.Height > 680)
            {
                this.Height = 680;
            }
        }

        /// <summary>
        /// Writes 1 to entry 121 of module 240 (0xF0). The LT and RT buttons below use entries 122
        /// and 123.
        /// </summary>
        private void btnAutoWave_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(240, 121);
            hd.SetDataUser(1);
        }
        /// <summary>
        /// Sends the selected index to entry 120, the same entry the cross-mode handlers write
        /// corner values 1–4 and 0 to. A SelectedIndex of -1 would be sent as -1.
        /// </summary>
        private void CrossTestcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
                hgData hd = hgUSB.FindData(240, 120);
                hd.SetDataUser(CrossTestcomboBox.SelectedIndex);
        }

        private void btnAutoWave_LT_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(240, 122);
            hd.SetDataUser(1);
        }

        private void btnAutoWave_RT_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(240, 123);
            hd.SetDataUser(1);
        }

        /// <summary>
        /// Sends the value to index 155 of the selected camera's module on every change.
        /// </summary>
        private void numAGC_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numAGC, numAGC.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 155);
                hd.SetDataUser((double)numAGC.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numAGC, numAGC.Minimum, Color.Black);
            }
        }

        private void numAGC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numAGC.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numAGC, numAGC.Minimum, Color.Black);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the same 18 fixed values to indices 95–112 on each of modules 0xF5, 0xF6, 0xF7 and
        /// 0xF8, so 72 sends in all. It does not check which corner is selected. The button is
        /// disabled for the duration of the loop.
        /// </summary>
        private void btndesto_Click(object sender, EventArgs e)
        {
            btndesto.Enabled = false;

            byte module = 0xF5;
            for (int i = 0; i < 4; i++)
            {
                hgUSB.SendDataDouble(module, 95,  -0.148514175891258);
                hgUSB.SendDataDouble(module, 96,   0.254135200074923);
                hgUSB.SendDataDouble(module, 97,   1.28620856255089);
                hgUSB.SendDataDouble(module, 98,  -0.0747016238061651);
                hgUSB.SendDataDouble(module, 99,  -0.356213963811641);
                hgUSB.SendDataDouble(module, 100,  1.32125979944422);
                hgUSB.SendDataDouble(module, 101, -0.0074784948544851);
                hgUSB.SendDataDouble(module, 102,  0.861180277236915);
                hgUSB.SendDataDouble(module, 103,  1.11890299993961);
                hgUSB.SendDataDouble(module, 104,  0.272236216806826);
                hgUSB.SendDataDouble(module, 105, -0.0995873694262725);
                hgUSB.SendDataDouble(module, 106, -0.0298018832217549);
                hgUSB.SendDataDouble(module, 107,  0.659889261865564);
                hgUSB.SendDataDouble(module, 108, -0.587992909290817);
                hgUSB.SendDataDouble(module, 109,  0.0255046073004843);
                hgUSB.SendDataDouble(module, 110, -0.0988070603137031);
                hgUSB.SendDataDouble(module, 111,  0.137990075822962);
                hgUSB.SendDataDouble(module, 112, -0.0291059217688765);
                // Steps the module to the next corner. After four passes it has covered 0xF5
                // through 0xF8.
                module++;
            }
            btndesto.Enabled = true;
        }

        /// <summary>
        /// Writes 1 to index 156 on all four corner modules, 0xF5–0xF8, with no check of the
        /// selected camera and no prompt.
        /// </summary>
        private void btnBackup_mem_Click(object sender, EventArgs e)
        {
            byte module = 0xF5;
            for (int i = 0; i < 4; i++)
            {
                hgUSB.SendDataDouble(module, 156, 1);
                module++;
            }
        }

        /// <summary>
        /// One handler serves the three mode radios. Auto sends 0, SemiAuto 1 and Menual 2 to entry
        /// 251 of module 240. Any other sender leaves _s_data at -1 and nothing is sent.
        /// </summary>
        private void rbSetMode_Click(object sender, EventArgs e)
        {
            double _s_data = -1;
            if (sender.Equals(rbSetAuto))
            {
                _s_data = 0;
            }
            else if (sender.Equals(rbSetSemiAuto))
            {
                _s_data = 1;
            }
            else if (sender.Equals(rbSetMenual))
            {
                _s_data = 2;
            }
            
            if(_s_data >=0)
            { 
                hgData hd = hgUSB.FindData(240, 251);
                hd.SetDataUser(_s_data);
            }
        }

        /// <summary>
        /// Leaving cross mode: when the wave radio is checked and Cross_data is non-zero, writes 0
        /// to entry 120.
        /// </summary>
        private void rbWaveMode_Click(object sender, EventArgs e)
        {
            if (rbWaveModeWave.Checked == true && Cross_data!=0)
            {
                hgData hd = hgUSB.FindData(240, 120);
                hd.SetDataUser(0);
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. Each block also tests rbWaveModeCross.Checked, so
        /// unchecking sends nothing. No CheckOnlyOneCamera test is made here.
        /// </summary>
        private void rbWaveModeCross_CheckedChanged(object sender, EventArgs e)
        {
            // Values per corner are LT 1, RT 2, RB 3, LB 4, as the corner buttons write them.
            // When Cross_data is non-zero, a 0 is sent first, so the test is reset before the new
            // value. If several flags are set, each sends in turn, in the order LT, RT, RB, LB.
            if (bLT == true && rbWaveModeCross.Checked == true)
            {
                if (Cross_data != 0)
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(0);
                    hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(1);
                }
                else
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(1);
                }
            }
            if (bRT == true && rbWaveModeCross.Checked == true)
            {
                if (Cross_data != 0)
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(0);
                    hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(2);
                }
                else
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(2);
                }
            }
            if (bRB == true && rbWaveModeCross.Checked == true)
            {
                if (Cross_data != 0)
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(0);
                    hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(3);
                }
                else
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(3);
                }
            }
            if (bLB == true && rbWaveModeCross.Checked == true)
            {
                if (Cross_data != 0)
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(0);
                    hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(4);
                }
                else
                {
                    hgData hd = hgUSB.FindData(240, 120);
                    hd.SetDataUser(4);
                }
            }
        }

        /// <summary>
        /// All four shift-angle fields write index 154 through GetCameraDataModule. The module
        /// therefore comes from the selected corner, not from the field's name: editing
        /// numLT_SHIFT_ANGLE while only bRB is set writes to 0xF7.
        /// </summary>
        private void numLT_SHIFT_ANGLE_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numLT_SHIFT_ANGLE, numLT_SHIFT_ANGLE.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 154);
                hd.SetDataUser((double)numLT_SHIFT_ANGLE.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numLT_SHIFT_ANGLE, numLT_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        private void numLT_SHIFT_ANGLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numLT_SHIFT_ANGLE.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numLT_SHIFT_ANGLE, numLT_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Same write as the LT field: index 154 on whichever corner module is selected.
        /// </summary>
        private void numRT_SHIFT_ANGLE_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numRT_SHIFT_ANGLE, numRT_SHIFT_ANGLE.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 154);
                hd.SetDataUser((double)numRT_SHIFT_ANGLE.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numRT_SHIFT_ANGLE, numRT_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        private void numRT_SHIFT_ANGLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numRT_SHIFT_ANGLE.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numRT_SHIFT_ANGLE, numRT_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        private void numRB_SHIFT_ANGLE_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numRB_SHIFT_ANGLE, numRB_SHIFT_ANGLE.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 154);
                hd.SetDataUser((double)numRB_SHIFT_ANGLE.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numRB_SHIFT_ANGLE, numRB_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        private void numRB_SHIFT_ANGLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numRB_SHIFT_ANGLE.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numRB_SHIFT_ANGLE, numRB_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Same write to index 154. The LB prefix does not fix the module.
        /// </summary>
        private void numLB_SHIFT_ANGLE_ValueChanged(object sender, EventArgs e)
        {
            if (CheckOnlyOneCamera())
            {
                SetNumericUpDownInvoke(numLB_SHIFT_ANGLE, numLB_SHIFT_ANGLE.Value, Color.Red);
                hgData hd = hgUSB.FindData(GetCameraDataModule(), 154);
                hd.SetDataUser((double)numLB_SHIFT_ANGLE.Value);
            }
            else
            {
                SetNumericUpDownInvoke(numLB_SHIFT_ANGLE, numLB_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        private void numLB_SHIFT_ANGLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (CheckOnlyOneCamera()) numLB_SHIFT_ANGLE.ForeColor = Color.Red;
            else
            {
                SetNumericUpDownInvoke(numLB_SHIFT_ANGLE, numLB_SHIFT_ANGLE.Minimum, Color.Black);
            }
        }

        /// <summary>
        /// Writes 1 to entry 126 of module 0xF0 with no prompt.
        /// </summary>
        private void btnCam_backup_Click(object sender, EventArgs e)
        {
            hgData hd = hgUSB.FindData(0xF0, 126);
            hd.SetDataUser(1);
        }

        /// <summary>
        /// Writes 1 to entry 127 of module 0xF0 only after the user answers Yes. Answering No sends
        /// nothing.
        /// </summary>
        private void btnCam_Save_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You did not Restore data into the FLASH.\r\nDo You want to Restore data into the FLASH now? ", "Write Restore Data Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                hgData hd = hgUSB.FindData(0xF0, 127);
                hd.SetDataUser(1);
            }
        }

        /// <summary>
        /// Disposes the components container when it exists and disposing is true, then always
        /// calls the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
