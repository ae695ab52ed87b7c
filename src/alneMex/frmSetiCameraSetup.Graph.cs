/*
 * Shows camera data for a device reached through hgUSB on this setup form and sends the form's
 * button actions to it as requests. The Load handler sizes the image buffers, asks the device for
 * its settings, draws a fixed grid bitmap once and only then starts timer1. On every tick,
 * DrawGraph copies that grid, draws the selected cameras' curves and marker lines on the copy and
 * refreshes the wave labels and buttons. Four flags (bLT, bRT, bRB, bLB) pick cameras 0 to 3 and
 * three flags (bDf, bCt, bFd) pick which curve sets are drawn; the click handlers below only flip
 * these flags and write device values. DrawCameraImage builds the camera picture the same way:
 * fill the pixels, then draw overlays on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
	/// <summary>
	/// Summary description for frmSetiCameraSetup.
	/// </summary>
	public partial class frmSetiCameraSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies only as many bytes as the shorter array holds: a 10-byte source into a 6-byte
		/// destination copies indexes 0 to 5, and the rest of a longer destination keeps its old
		/// bytes. A null array throws inside the try, so nothing is copied and no error reaches the
		/// caller.
		/// </summary>
		private void CopyArray(byte[]SourceArray, byte[]destinationArray)
		{
			try 
			{
				// Ensure we don't go beyond the length of destination array
				int copyLength = SourceArray.Length;
				// Clamp the count so the loop can never index past the end of the destination.
				if (destinationArray.Length < copyLength)
				{
					copyLength = destinationArray.Length;
				}
				for (int idx = 0; idx < copyLength; idx++) 
				{
					destinationArray[idx] = SourceArray[idx];
				}
			} 
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds the camera picture in ImageMap and puts it in pictureBox2; any exception is
		/// swallowed, so a failed frame leaves the previous image on screen.
		/// </summary>
		private void DrawCameraImage( )
		{
			try
			{
                // Builds the mask overlay only once a mask has been received: a masked-in cell
                // (value above 0) becomes fully transparent and any other cell becomes
                // half-transparent red (alpha 128), so masked-out areas show tinted.
                if (ShowMask && ReceivedMask)
                {
                    for (int y = 0; y < CameraHeight; y++)
                    {
                        for (int x = 0; x < CameraWidth; x++)
                        {
                            if (ImageMask[x, y] > 0)
                            {
                                ImageMaskMap.SetPixel(x, y, Color.FromArgb(0, 0, 0, 0));
                            }
                            else
                            {
                                ImageMaskMap.SetPixel(x, y, Color.FromArgb(128, 255, 0, 0));
                            }
                        }
                    }
                    // Marks the overlay as built, so later frames may draw it even when this
                    // branch is skipped.
                    MaskReady = true;
                }
				// Each pixel gets the same byte in red, green and blue, so a value of 200 becomes
				// the gray (200, 200, 200).
				if (ShowCameraImage && ReceivedCameraImageSmall && CheckOnlyOneCamera())
				{
					for(int yStart = 0; yStart < CameraHeight; yStart++)
					{
						for (int xStart = 0; xStart < CameraWidth; xStart++)
						{
							ImageMap.SetPixel(
								xStart,
								yStart,
								Color.FromArgb(
								(int)ImageValue[xStart + 0, yStart],
								(int)ImageValue[xStart + 0, yStart],
								(int)ImageValue[xStart + 0, yStart]));
						}
					}
				}
				else
				{
					// Without an image to show, the bitmap is swapped for a copy of the navy
					// blank, which makes the drawing steps below use a fresh bitmap.
					ImageMap.Dispose();
					ImageMap = (Bitmap)ImageBlankMap.Clone();
				}
				Graphics g = Graphics.FromImage(ImageMap);
                CameraImageReady = true;
                // Green outline over rows 49 to 60 across the full 715-pixel width, drawn on every
                // frame whether or not a camera image is shown.
                g.DrawRectangle(GreenPen, 0, 49, 714, 11);
				// The mask goes on last so it tints the gray image; MaskReady keeps a mask bitmap
				// that was never filled from being drawn.
				if (ShowCameraImage && ShowMask && MaskReady)
				{
					g.DrawImage(ImageMaskMap, 0, 0);
				}
				g.Dispose();
				pictureBox2.Image = ImageMap;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Redraws the graph on each timer tick; exceptions are swallowed so one failed draw does
		/// not stop later ticks.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				DrawGraph();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Sets up buffers, device requests, pens and the grid before the timer is enabled, because
		/// every tick runs DrawGraph, which needs the bitmaps and pens created here.
		/// </summary>
		private void frmSetiCameraSetup_Load(object sender, System.EventArgs e)
		{
			ShowMask = false;
			ShowCameraImage = false;
			checkBoxCameraImageSmall.Checked = false;
			checkBoxShowMask.Checked = false;

            // Camera image size: a 715 x 100 grid of bytes, with matching bitmaps for the image,
            // the mask overlay and the blank background.
            CameraWidth = 715;
			CameraHeight = 100;
			ImageValue = new byte[CameraWidth, CameraHeight];
			ImageMap = new Bitmap(CameraWidth, CameraHeight);
			ImageMask = new byte[CameraWidth, CameraHeight];
			ImageMaskMap = new Bitmap(CameraWidth, CameraHeight);
			ImageBlankMap = new Bitmap(CameraWidth, CameraHeight);
			Graphics g = Graphics.FromImage(ImageBlankMap);
			g.FillRectangle(Brushes.Navy, 0, 0, 714, 99);
			g.Dispose();

			// Called with the same 1430 used for the graph bitmap width below.
			SetArray(1430);

			groupBox2.Visible = true;
			btnSend.Visible = true;
			groupBox1.Visible = false;


			// Asks the device for its current values in this order. Each per-camera block repeats
			// the same second bytes under first bytes 0xf5 to 0xf8, which the trailing comments
			// tie to Cam0 to Cam3.
			hgUSB.SendRequest(0xe0, 0x21); // mask
			
			hgUSB.SendRequest(0xf0, 0x40);
			hgUSB.SendRequest(0xf0, 0x41);
			hgUSB.SendRequest(0xf0, 0x42);
			hgUSB.SendRequest(0xf0, 0x91);  // USB or Serial
			hgUSB.SendRequest(0xf0, 0x78);  // Cross
			hgUSB.SendRequest(0xf0, 0xfb);

			hgUSB.SendRequest(0xf5, 0x50);  // Cam0 wave LT
			hgUSB.SendRequest(0xf5, 0x51);  // Cam0 wave RT
			hgUSB.SendRequest(0xf5, 0x52);  // Cam0 wave RB

			hgUSB.SendRequest(0xf6, 0x50);  // Cam1 wave LT
			hgUSB.SendRequest(0xf6, 0x51);  // Cam1 wave RT
			hgUSB.SendRequest(0xf6, 0x52);  // Cam1 wave RB

			hgUSB.SendRequest(0xf7, 0x50);  // Cam2 wave LT
			hgUSB.SendRequest(0xf7, 0x51);  // Cam2 wave RT
			hgUSB.SendRequest(0xf7, 0x52);  // Cam2 wave RB

			hgUSB.SendRequest(0xf8, 0x50);  // Cam3 wave LT
			hgUSB.SendRequest(0xf8, 0x51);  // Cam3 wave RT
			hgUSB.SendRequest(0xf8, 0x52);  // Cam3 wave RB
			
			hgUSB.SendRequest(0xf5, 0xa0);  // Cam0 Gain, fpslect
			hgUSB.SendRequest(0xf5, 0xa1);  // Cam0 Gain, fpsmag

			hgUSB.SendRequest(0xf6, 0xa0);  // Cam1 Gain, fpslect
			hgUSB.SendRequest(0xf6, 0xa1);  // Cam1 Gain, fpsmag

			hgUSB.SendRequest(0xf7, 0xa0);  // Cam2 Gain, fpslect
			hgUSB.SendRequest(0xf7, 0xa1);  // Cam2 Gain, fpsmag

			hgUSB.SendRequest(0xf8, 0xa0);  // Cam3 Gain, fpslect
			hgUSB.SendRequest(0xf8, 0xa1);  // Cam3 Gain, fpsmag

			hgUSB.SendRequest(0xf5, 0x92);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x93);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x94);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x95);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x96);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x97);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x98);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x99);  // Cam0 Gain
			hgUSB.SendRequest(0xf5, 0x9a);  // Cam0 Gain
			
			hgUSB.SendRequest(0xf6, 0x92);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x93);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x94);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x95);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x96);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x97);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x98);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x99);  // Cam1 Gain
			hgUSB.SendRequest(0xf6, 0x9a);  // Cam1 Gain
			
			hgUSB.SendRequest(0xf7, 0x92);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x93);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x94);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x95);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x96);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x97);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x98);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x99);  // Cam2 Gain
			hgUSB.SendRequest(0xf7, 0x9a);  // Cam2 Gain
			
			hgUSB.SendRequest(0xf8, 0x92);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x93);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x94);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x95);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x96);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x97);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x98);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x99);  // Cam3 Gain
			hgUSB.SendRequest(0xf8, 0x9a);  // Cam3 Gain
            
			// No camera and no curve set is selected at start, so the first ticks draw only the
			// grid.
			bLT = false;
			bRT = false;
			bLB = false;
			bRB = false;
			bDf = false;
			bCt = false;
			bFd = false;
			
			GridMap = new Bitmap(1430, 256);
            GraphMap = new Bitmap(1430, 256);
			
			GridPen = new Pen(Color.LightGray);
            GrayPen = new Pen(Color.DarkGray);
							
			BlackPen = new Pen(Color.Black);
            
			RedPen = new Pen(Color.Red);
			// The "2" pens are the same hue at alpha 100 and the "3" pens are 1.5 pixels wide, so
			// the three curve sets of one camera share a color but look different.
			Red2Pen = new Pen(Color.FromArgb(100,Color.Red));
			Red3Pen = new Pen(Color.Red,1.5f);
			
			BluePen = new Pen(Color.Blue);
			Blue2Pen = new Pen(Color.FromArgb(100,Color.Blue));
			Blue3Pen = new Pen(Color.Blue,1.5f);
			
			OrangePen = new Pen(Color.Orange);
			Orange2Pen = new Pen(Color.FromArgb(100,Color.Orange));
			Orange3Pen = new Pen(Color.Orange,1.5f);

			VioletPen = new Pen(Color.Violet);
			Violet2Pen = new Pen(Color.FromArgb(100,Color.Violet));
			Violet3Pen = new Pen(Color.Violet,1.5f);
			
			GreenPen = new Pen(Color.Green);

			// 格線
			
			g = Graphics.FromImage(GridMap);
			// The grid is drawn once into GridMap; DrawGraph clones it on every tick instead of
			// redrawing it.
			g.Clear(Color.White);
			g.DrawRectangle(GridPen, 0, 0, 1429, 255);

			Font font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Regular);
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;

			// Axis labels 100 to 1400, each moved 10 pixels left of its value and placed at y 240
			// near the bottom edge.
			for (int x = 100; x < 1401; x = x + 100)
			{
				System.Single posX = (System.Single) x -10;
				g.DrawString ( x.ToString(), font, Brushes.Black, posX, 240 );
			}

			// Vertical lines at x 49, 99, 149 and on to 1399, every 50 pixels.
			for (int x = 49; x <= 1429; x = x + 50)
			{
				g.DrawLine(GridPen, x, 0, x, 255);
			}
			// Horizontal lines at y 205, 155, 105, 55 and 5; since DrawGraph plots 255 minus the
			// value, these sit at values 50, 100, 150, 200 and 250.
			for (int y = 205; y >= 0; y = y - 50)
			{
				g.DrawLine(GridPen, 0, y, 1429, y);
			}

			GridPen_Min = new Pen( Color.Green);
			GridPen_Max = new Pen( Color.Green );
			// Green reference lines at y 225 and y 40, which match plotted values 30 and 215.
			g.DrawLine(GridPen_Min, 0, 225, 1429, 225);
			g.DrawLine(GridPen_Min, 0, 40, 1429, 40);
			g.Dispose();

			pictureBox1.Image = GridMap;
			// Starting both labels at "0" makes DrawGraph draw its gray min and max lines at x 0
			// until they change.
			SetLabelInvoke(lblMin, "0");
			SetLabelInvoke(lblMax, "0");

			btnMin.Enabled = false;
			btnMinMinus.Enabled = false;
			btnMinPlus.Enabled = false;
			btnMax.Enabled = false;
			btnMaxMinus.Enabled = false;
			btnMaxPlus.Enabled = false;
			
			timer1.Enabled = true;

            // Keeps the window on the primary screen: with a screen width of 1920, X at 800 and a
            // width of 1400, the right edge 2200 passes 1920, so the width becomes 1920 - 800 - 50
            // = 1070.
            if (this.Location.X + this.Width > Screen.PrimaryScreen.Bounds.Width)
            {
                this.Width = (Screen.PrimaryScreen.Bounds.Width - this.Location.X - 50);
            }
		}

		/// <summary>
		/// Starts from a fresh copy of the grid on each call, so curves from the last tick do not
		/// pile up; the old GraphMap is disposed before it is replaced.
		/// </summary>
		private void DrawGraph()
		{
			GraphMap.Dispose();
			GraphMap = (Bitmap)GridMap.Clone();
			
			Graphics g = Graphics.FromImage(GraphMap);

			// Draws a gray vertical line at the column given by each label. Text that does not
			// parse as an unsigned 16-bit number, such as a negative value, goes to the catch and
			// that line is skipped.
			if (lblMin.Text != "")
			{
				try
				{
					ushort nuiMin = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
					g.DrawLine(GrayPen, (int)nuiMin, 0, (int)nuiMin, 255);
				}
				catch
				{
				}
			}
			if (lblMax.Text != "")
			{
				try
				{
					ushort nuiMax = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
					g.DrawLine(GrayPen, (int)nuiMax, 0, (int)nuiMax, 255);
				}
				catch
				{
				}
			}
            // The black min/max columns of each selected camera are drawn only when
            // CheckOnlyOneCamera returns true.
            if (CheckOnlyOneCamera())
            {
                if (bLT)
                {
                    g.DrawLine(BlackPen, (float)Cam0_Min, 0, (float)Cam0_Min, 255);
                    g.DrawLine(BlackPen, (float)Cam0_Max, 0, (float)Cam0_Max, 255);
                }
                if (bRT)
                {
                    g.DrawLine(BlackPen, (float)Cam1_Min, 0, (float)Cam1_Min, 255);
                    g.DrawLine(BlackPen, (float)Cam1_Max, 0, (float)Cam1_Max, 255);
                }
                if (bRB)
                {
                    g.DrawLine(BlackPen, (float)Cam2_Min, 0, (float)Cam2_Min, 255);
                    g.DrawLine(BlackPen, (float)Cam2_Max, 0, (float)Cam2_Max, 255);
                }
                if (bLB)
                {
                    g.DrawLine(BlackPen, (float)Cam3_Min, 0, (float)Cam3_Min, 255);
                    g.DrawLine(BlackPen, (float)Cam3_Max, 0, (float)Cam3_Max, 255);
                }
            }
			// Joins point x to point x+1, so x runs 0 to 1428 and reads indexes up to 1429; every
			// curve array drawn must hold at least 1430 entries. Values are flipped as 255 minus
			// the value, so 0 sits at the bottom row and 200 at y 55.
			for (int x = 0; x <= 1428; x++)
			{
				if (bLT)
				{
					if (bDf)
						g.DrawLine(RedPen, x, 255 - Cam0_DF[x], x+1, 255 - Cam0_DF[x + 1]);
					if (bCt)
						g.DrawLine(Red2Pen, x, 255 - Cam0_CT[x], x+1, 255 - Cam0_CT[x + 1]);
					if (bFd)
						g.DrawLine(Red3Pen, x, 255 - Cam0_FD[x], x+1, 255 - Cam0_FD[x + 1]);
				}
				if (bRT)
				{
					if (bDf)
						g.DrawLine(BluePen, x, 255 - Cam1_DF[x], x+1, 255 - Cam1_DF[x + 1]);
					if (bCt)
						g.DrawLine(Blue2Pen, x, 255 - Cam1_CT[x], x+1, 255 - Cam1_CT[x + 1]);
					if (bFd)
						g.DrawLine(Blue3Pen, x, 255 - Cam1_FD[x], x+1, 255 - Cam1_FD[x + 1]);
				}
				if (bRB)
				{
					if (bDf)
						g.DrawLine(OrangePen, x, 255 - Cam2_DF[x], x+1, 255 - Cam2_DF[x + 1]);
					if (bCt)
						g.DrawLine(Orange2Pen, x, 255 - Cam2_CT[x], x+1, 255 - Cam2_CT[x + 1]);
					if (bFd)
						g.DrawLine(Orange3Pen, x, 255 - Cam2_FD[x], x+1, 255 - Cam2_FD[x + 1]);
				}
				if (bLB)
				{
					if (bDf)
						g.DrawLine(VioletPen, x, 255 - Cam3_DF[x], x+1, 255 - Cam3_DF[x + 1]);
					if (bCt)
						g.DrawLine(Violet2Pen, x, 255 - Cam3_CT[x], x+1, 255 - Cam3_CT[x + 1]);
					if (bFd)
						g.DrawLine(Violet3Pen, x, 255 - Cam3_FD[x], x+1, 255 - Cam3_FD[x + 1]);
				}
			}

			// For each selected camera, MinMax is enabled, and the Min and Max buttons are enabled
			// only while both the Df and Ct curves are shown. The labels come from the FD curve
			// when Fd is on, otherwise from the DF curve, otherwise they read "0". The average is
			// worked out only from DF, so with Fd on it shows "0". A camera that is not selected
			// disables its buttons and keeps its last label values.
			if (bLT)
			{
				btnLTMinMax.Enabled = true;
				if (bDf && bCt)
				{
					btnLTMin.Enabled = true;
					btnLTMax.Enabled = true;
				}
				else
				{
					btnLTMin.Enabled = false;
					btnLTMax.Enabled = false;
				}
				if (bFd)
				{
					// Min and max are searched within the camera's own Cam0_Min to Cam0_Max range,
					// each cast to ushort.
					SetLabelInvoke(lblWaveMinLT, Detect_Min(Cam0_FD, (ushort)Cam0_Min, (ushort)Cam0_Max).ToString());
                    SetLabelInvoke(lblWaveMaxLT, Detect_Max(Cam0_FD, (ushort)Cam0_Min, (ushort)Cam0_Max).ToString());
					SetLabelInvoke(lblWaveAvgLT, "0");
				}
				else if (bDf)
				{
					SetLabelInvoke(lblWaveMinLT, Detect_Min(Cam0_DF, (ushort)Cam0_Min, (ushort)Cam0_Max).ToString());
					SetLabelInvoke(lblWaveMaxLT, Detect_Max(Cam0_DF, (ushort)Cam0_Min, (ushort)Cam0_Max).ToString());
					SetLabelInvoke(lblWaveAvgLT, Detect_Avg(Cam0_DF, (ushort)Cam0_Min, (ushort)Cam0_Max).ToString());
				}
				else
				{
					SetLabelInvoke(lblWaveMinLT, "0");
					SetLabelInvoke(lblWaveMaxLT, "0");
					SetLabelInvoke(lblWaveAvgLT, "0");
				}
			}
			else
			{
				btnLTMinMax.Enabled = false;
				btnLTMin.Enabled = false;
				btnLTMax.Enabled = false;
			}
			if (bRT)
			{
				btnRTMinMax.Enabled = true;
				if (bDf && bCt)
				{
					btnRTMin.Enabled = true;
					btnRTMax.Enabled = true;
				}
				else
				{
					btnRTMin.Enabled = false;
					btnRTMax.Enabled = false;
				}
				if (bFd)
				{
					SetLabelInvoke(lblWaveMinRT, Detect_Min(Cam1_FD, (ushort)Cam1_Min, (ushort)Cam1_Max).ToString());
                    SetLabelInvoke(lblWaveMaxRT, Detect_Max(Cam1_FD, (ushort)Cam1_Min, (ushort)Cam1_Max).ToString());
					SetLabelInvoke(lblWaveAvgRT, "0");
				}
				else if (bDf)
				{
					SetLabelInvoke(lblWaveMinRT, Detect_Min(Cam1_DF, (ushort)Cam1_Min, (ushort)Cam1_Max).ToString());
                    SetLabelInvoke(lblWaveMaxRT, Detect_Max(Cam1_DF, (ushort)Cam1_Min, (ushort)Cam1_Max).ToString());
					SetLabelInvoke(lblWaveAvgRT, Detect_Avg(Cam1_DF, (ushort)Cam1_Min, (ushort)Cam1_Max).ToString());
				}
				else
				{
					SetLabelInvoke(lblWaveMinRT, "0");
					SetLabelInvoke(lblWaveMaxRT, "0");
					SetLabelInvoke(lblWaveAvgRT, "0");
				}
			}
			else
			{
				btnRTMinMax.Enabled = false;
				btnRTMin.Enabled = false;
				btnRTMax.Enabled = false;
			}
			if (bRB)
			{
				btnRBMinMax.Enabled = true;
				if (bDf && bCt)
				{
					btnRBMin.Enabled = true;
					btnRBMax.Enabled = true;
				}
				else
				{
					btnRBMin.Enabled = false;
					btnRBMax.Enabled = false;
				}
				if (bFd)
				{
					SetLabelInvoke(lblWaveMinRB, Detect_Min(Cam2_FD, (ushort)Cam2_Min, (ushort)Cam2_Max).ToString());
                    SetLabelInvoke(lblWaveMaxRB, Detect_Max(Cam2_FD, (ushort)Cam2_Min, (ushort)Cam2_Max).ToString());
					SetLabelInvoke(lblWaveAvgRB, "0");
				}
				else if (bDf)
				{
					SetLabelInvoke(lblWaveMinRB, Detect_Min(Cam2_DF, (ushort)Cam2_Min, (ushort)Cam2_Max).ToString());
                    SetLabelInvoke(lblWaveMaxRB, Detect_Max(Cam2_DF, (ushort)Cam2_Min, (ushort)Cam2_Max).ToString());
					SetLabelInvoke(lblWaveAvgRB, Detect_Avg(Cam2_DF, (ushort)Cam2_Min, (ushort)Cam2_Max).ToString());
				}
				else
				{
					SetLabelInvoke(lblWaveMinRB, "0");
					SetLabelInvoke(lblWaveMaxRB, "0");
					SetLabelInvoke(lblWaveAvgRB, "0");
				}
			}
			else
			{
				btnRBMinMax.Enabled = false;
				btnRBMin.Enabled = false;
				btnRBMax.Enabled = false;
			}
			if (bLB)
			{
				btnLBMinMax.Enabled = true;
				if (bDf && bCt)
				{
					btnLBMin.Enabled = true;
					btnLBMax.Enabled = true;
				}
				else
				{
					btnLBMin.Enabled = false;
					btnLBMax.Enabled = false;
				}
				if (bFd)
				{
					SetLabelInvoke(lblWaveMinLB, Detect_Min(Cam3_FD, (ushort)Cam3_Min, (ushort)Cam3_Max).ToString());
                    SetLabelInvoke(lblWaveMaxLB, Detect_Max(Cam3_FD, (ushort)Cam3_Min, (ushort)Cam3_Max).ToString());
					SetLabelInvoke(lblWaveAvgLB, "0");
				}
				else if (bDf)
				{
					SetLabelInvoke(lblWaveMinLB, Detect_Min(Cam3_DF, (ushort)Cam3_Min, (ushort)Cam3_Max).ToString());
                    SetLabelInvoke(lblWaveMaxLB, Detect_Max(Cam3_DF, (ushort)Cam3_Min, (ushort)Cam3_Max).ToString());
					SetLabelInvoke(lblWaveAvgLB, Detect_Avg(Cam3_DF, (ushort)Cam3_Min, (ushort)Cam3_Max).ToString());
				}
				else
				{
					SetLabelInvoke(lblWaveMinLB, "0");
					SetLabelInvoke(lblWaveMaxLB, "0");
					SetLabelInvoke(lblWaveAvgLB, "0");
				}
			}
			else
			{
				btnLBMinMax.Enabled = false;
				btnLBMin.Enabled = false;
				btnLBMax.Enabled = false;
			}
			g.Dispose();
			pictureBox1.Image = GraphMap;
		}


		/// <summary>
		/// Sends 0 to the value at (0xe0, 0x12), the same write the save-to-FLASH prompts make when
		/// the user answers Yes.
		/// </summary>
		private void btnSaveNow_Click(object sender, System.EventArgs e)
		{
			hgData hgD = hgUSB.FindData(0xe0,0x12);
			hgD.SetDataUser(0);
		}

		/// <summary>
		/// If hgUSB still reports unsaved data, the user can save it to FLASH first. Either way the
		/// reset value is written afterwards, so the save request always goes out before the reset.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			if (hgUSB.NeedToWriteFlash == true)
			{
				if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					hgData hgD0 = hgUSB.FindData(0xe0, 0x12);
					hgD0.SetDataUser(0);
				}
			}

			hgData hgD = hgUSB.FindData(0xe0, 0x10); // reset
			hgD.SetDataUser(0);
		}

		/// <summary>
		/// Toggles the USB-or-Serial value: 0 becomes 1, and 1 or any other nonzero value becomes
		/// 0.
		/// </summary>
		private void btnUSB_Click(object sender, System.EventArgs e)
		{
			hgData hgD = hgUSB.FindData(0xf0, 0x91); // USB or Serial
			if (hgD.Data == 0)
			{
				hgD.SetDataUser(1);
			}
			else
			{
				hgD.SetDataUser(0);
			}
		}

		/// <summary>
		/// Stops the timer first so DrawGraph does not run while the form shuts down. The four
		/// camera flags are cleared before the two Request calls, so those calls see no camera
		/// selected. All errors are swallowed so that Close always runs.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				timer1.Enabled = false;
				
				bLT = false;
				bRT = false;
				bLB = false;
				bRB = false;
				RequestGraph();			
				RequestCameraImage(); 

				// Detaching both handlers and clearing hgFrmOpen stops device events from reaching
				// this form after it closes.
				hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
				hgUSB.OnDataStartStop -= new DataStartStopEventHandler(IncommingStartStopHandler);
				hgFrmOpen = null;
			
				if (hgUSB.NeedToWriteFlash == true)
				{
					if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						hgData hgD0 = hgUSB.FindData(0xe0, 0x12);
						hgD0.SetDataUser(0);
					}
				}
			}
			catch
			{
			}
			this.Close();
		}

		/// <summary>
		/// Toggles cameras 0 and 1 together: if both are on, both go off; otherwise both go on and
		/// Df is turned on too, so a curve appears. Turning them off leaves bDf unchanged.
		/// </summary>
		private void btnAll_Click(object sender, System.EventArgs e)
		{
			if (bLT && bRT)
			{
				bLT = false;
				bRT = false;
			}
			else
			{
				bLT = true;
				bRT = true;
				bDf = true;
			}
			RequestGraph();			
		}

		/// <summary>
		/// Flips camera 0. When it is turned on in Cross mode, the Cross value is set to 1. A
		/// nonzero Cross_data makes the code write 0 first and then 1; otherwise 1 is written
		/// directly. Turning the camera off writes nothing to Cross.
		/// </summary>
		private void btnLeftTop_Click(object sender, System.EventArgs e)
		{
			bLT = !bLT;
            if (bLT && rbWaveModeCross.Checked)
            {
                if (Cross_data != 0)
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(0);

                    hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(1);
                }
                else
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(1);
                }
            }
            RequestGraph();			
			RequestCameraImage();
		}

		/// <summary>
		/// Same as the camera 0 handler for camera 1, with Cross value 2.
		/// </summary>
		private void btnRightTop_Click(object sender, System.EventArgs e)
		{
			bRT = !bRT;
			if (bRT && rbWaveModeCross.Checked)
            {
                if (Cross_data != 0)
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(0);

                    hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(2);
                }
                else
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(2);
                }
            }
            RequestGraph();			
			RequestCameraImage();
		}

		/// <summary>
		/// Same pattern for bLB, whose curves DrawGraph reads from the Cam3 arrays; its Cross value
		/// is 4.
		/// </summary>
		private void btnLeftBottom_Click(object sender, System.EventArgs e)
		{
			bLB = !bLB;
            if (bLB && rbWaveModeCross.Checked)
            {
                if (Cross_data != 0)
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(0);

                    hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(4);
                }
                else
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(4);
                }
            }
            
            RequestGraph();			
			RequestCameraImage();
		}

		/// <summary>
		/// Same pattern for bRB, whose curves DrawGraph reads from the Cam2 arrays; its Cross value
		/// is 3.
		/// </summary>
		private void btnRightBottom_Click(object sender, System.EventArgs e)
		{
			bRB = !bRB;
            if (bRB && rbWaveModeCross.Checked)
            {
                if (Cross_data != 0)
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(0);

                    hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(3);
                }
                else
                {
                    hgData hgD = hgUSB.FindData(0xf0, 0x78); // Cross
                    hgD.SetDataUser(3);
                }
            }
            RequestGraph();			
			RequestCameraImage();
		}

		/// <summary>
		/// Only flips the flag and calls RequestGraph; the curve appears or disappears on the next
		/// timer tick, when DrawGraph runs again.
		/// </summary>
		private void btnDf_Click(object sender, System.EventArgs e)
		{
			bDf = !bDf;
			RequestGraph();			
		}

		private void btnCt_Click(object sender, System.EventArgs e)
		{
			bCt = !bCt;
			RequestGraph();		
		}

		/// <summary>
		/// Turning Fd on also switches the wave labels to the FD curve, and their average values
		/// then read "0".
		/// </summary>
		private void btnFd_Click(object sender, System.EventArgs e)
		{
			bFd = !bFd;
			RequestGraph();		
		}
    }
}
