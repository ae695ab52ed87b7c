/*
 * A form that listens to the main form's USB data and draws a full-screen background image.
 * Construction attaches the data handler. Load maximizes the form, reads the screen size from
 * WinApi and creates the pens, the translucent brushes and the bitmaps. It then draws a tan fill,
 * green centre lines and diagonals, and a brown polygon into GridMap, and shows the result in a
 * picture box sized to the screen. The Full Screen and Normal buttons call FormState's Maximize
 * and Restore, and Escape closes the form. DrawAngle fills a red wedge from the top-left corner
 * for a given angle and width.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace alneMex
{
    public partial class frmViewSimulation : Form
    {
        #region defs

        /// <summary>
        /// Zero until Load has run, since iScreenX and iScreenY are set only there.
        /// </summary>
        public int ScreenX
        {
            get { return iScreenX; }
        }
        public int ScreenY
        {
            get { return iScreenY; }
        }

        /// <summary>
        /// Load and both buttons share this one instance, so Restore acts on the same object that
        /// Maximize used.
        /// </summary>
        FormState formState = new FormState();

        Bitmap GridMap;
        Bitmap GraphMap;
        Bitmap GraphMap2;

        Pen GridPen;
        Pen GrayPen;
        Pen BlackPen;
        Pen RedPen;
        Pen BluePen;
        Pen DarkBluePen;
        Pen BrownPen;

        Pen GridPen_MidX;
        Pen GridPen_MidY;

        Brush RedBush;
        Brush BlueBush;
        Brush DarkBlueBush;
        Brush BrownBush;

        Color RedColor;
        Color BlueColor;
        Color DarkBlueColor;
        Color BrownColor;

        PictureBox PictureBoxMain;

        hgComm hgUSB;
        frmMain hgFrmMain;

        int iScreenX;
        int iScreenY;

        #endregion

        /// <summary>
        /// pParent must be a frmMain, or the cast throws. The USB handler is attached before the
        /// controls exist and removed when the window closes.
        /// </summary>
        public frmViewSimulation(Form pParent)
        {
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            // Removing with a freshly created delegate works because delegates compare equal when
            // their target and method match.
            this.FormClosed += (s, ev) => hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);

            InitializeComponent();
        }

        #region button click events

        private void button1_Click(object sender, EventArgs e)
        {
            formState.Maximize(this);
        }
        
        private void button2_Click(object sender, EventArgs e)
        {
            formState.Restore(this);
        }
        

        #endregion

        #region load/keydown

        private void frmViewSimulation_Load(object sender, EventArgs e)
        {
            // Any exception in this block is caught and dropped, leaving the fields after the
            // failing step unset.
            try
            {
                formState.Maximize(this);

                // All later sizes come from WinApi rather than from the form's own size after
                // maximizing.
                iScreenX = WinApi.ScreenX;
                iScreenY = WinApi.ScreenY;

                
                string strScreenSize = "ScreenX: ";
                strScreenSize += iScreenX.ToString();
                strScreenSize += "\t";
                strScreenSize += "ScreenY: ";
                strScreenSize += iScreenY.ToString();

                Console.WriteLine(strScreenSize);

                // Each bitmap covers the full screen. A zero or negative size makes the
                // constructor throw, and the empty catch absorbs it.
                GridMap = new Bitmap(iScreenX, iScreenY);
                GraphMap = new Bitmap(iScreenX, iScreenY);                

                PictureBoxMain = pictureBox1;

                // common
                GridPen = new Pen(Color.LightGray);
                GrayPen = new Pen(Color.DarkGray);
                BlackPen = new Pen(Color.Black);
                RedPen = new Pen(Color.Red);
                BluePen = new Pen(Color.Blue);
                DarkBluePen = new Pen(Color.DarkBlue);
                BrownPen = new Pen(Color.Brown);

                // An alpha of 100 out of 255 makes these fill colours partly transparent, so
                // overlapping fills show through.
                RedColor = Color.FromArgb(100, Color.Red);
                BlueColor = Color.FromArgb(100, Color.Blue);
                DarkBlueColor = Color.FromArgb(100, Color.DarkBlue);
                BrownColor = Color.FromArgb(100, Color.Brown);


                RedBush = new SolidBrush(RedColor);
                BlueBush = new SolidBrush(BlueColor);
                DarkBlueBush = new SolidBrush(DarkBlueColor);
                BrownBush = new SolidBrush(BrownColor);


                // specific

                Graphics graph = Graphics.FromImage(GridMap);
                
                graph.Clear(Color.Tan);
                graph.DrawRectangle(GridPen, 0, 0, iScreenX, iScreenY);

                GridPen_MidX = new Pen(Color.Green);
                GridPen_MidY = new Pen(Color.Green);

                // Integer halving, e.g. 1080 → 540, places the horizontal and vertical centre
                // lines. The next two calls draw both corner-to-corner diagonals.
                graph.DrawLine(GridPen_MidX, 0, iScreenY / 2, iScreenX - 1, iScreenY / 2);
                graph.DrawLine(GridPen_MidY, iScreenX / 2, 0, iScreenX / 2, iScreenY - 1);

                graph.DrawLine(GridPen_MidX, 0, 0, iScreenX - 1, iScreenY - 1);
                graph.DrawLine(GridPen_MidX, iScreenX - 1, 0, 0, iScreenY - 1);

                Point[] pts = new Point[3];
                pts[0].X = 0;
                pts[0].Y = 0;
                // Points beyond the bitmap are allowed, because drawing is clipped to its bounds.
                pts[1].X = 10000;
                pts[1].Y = 500;
                pts[2].X = 5000;
                pts[2].Y = 5000;

                graph.FillPolygon(BrownBush, pts);

                // Disposing the Graphics keeps the drawn pixels in GridMap.
                graph.Dispose();

                // The picture box grows from its designer size to cover the whole screen, placed
                // at the form's top-left corner.
                PictureBoxMain.Width = iScreenX;
                PictureBoxMain.Height = iScreenY;

                Point loc = new Point();
                loc.X = 0;
                loc.Y = 0;
                PictureBoxMain.Location = loc;
                PictureBoxMain.Image = GridMap;
                
                GraphMap = GridMap;
                GraphMap2 = GridMap;
            }
            catch
            { }
        }

        private void frmViewSimulation_KeyDown(object sender, KeyEventArgs e)
        {
            // Closing also raises FormClosed, whose handler detaches from the USB data.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion

        private void IncommingDataHandler(object sender, hgData e)
        {
            In_dataAngle(e);
        }

        private bool In_dataAngle(hgData e)
        {
            return true;
        }

        private bool In_dataCoordinate(hgData e)
        {
            return true;
        }

        private bool DrawAngle(Graphics g,int camera, float value,float width, float depth)
        {
            bool bReturn = false;

            try
            {
                int iXmax = iScreenX - 1;
                int iYmax = iScreenY - 1;

                double angle1;
                double angle2;

                double midangle;

                // angle1 is the angle from the top-left corner to the bottom-right one. Rays below
                // it reach the right edge and all others reach the bottom edge. For example,
                // 1920×1080 gives iXmax 1919, iYmax 1079 and angle1 ≈ 0.512 rad (29.3°).
                angle1 = Math.Atan((double)iYmax / (double)iXmax);
                angle2 = Math.Atan((double)iXmax / (double)iYmax);

                midangle=Math.Atan((double)iYmax / (double)iXmax);
                midangle=Math.Atan((double)iXmax / (double)iYmax);

                // value and width are in degrees, and the wedge spans value ± width/2. For
                // example, value 20 with width 10 gives 15° to 25°, which are converted to radians
                // below.
                double halfwidth = width / 2.0;
                double start = value - halfwidth;
                double end = value + halfwidth;

                double NewAngleStart=start * Math.PI / 180.0;
                double NewAngleEnd = end * Math.PI / 180.0;

                double NewAngle;

                Point[] pts = new Point[3];

                bReturn = true;

                switch (camera )
                {
                    case 0:
                        // Camera 0 puts the wedge's apex at the top-left corner. Because GDI+ y
                        // grows downward, angles turn clockwise from the top edge toward the left
                        // edge.
                        pts[0].X = 0;
                        pts[0].Y = 0;

                        NewAngle = NewAngleStart;
                        if (NewAngle < angle1)
                        {

                            // Right-edge hit at y = iXmax·tan(angle). For example, 15° gives 1919
                            // × 0.268 ≈ 514 after truncation to int.
                            pts[1].X = iXmax;
                            pts[1].Y = (int)(iXmax * Math.Tan(NewAngle));
                        }
                        else
                        {
                            // Bottom-edge hit at x = iYmax·tan(90° − angle), which equals iYmax
                            // divided by tan(angle).
                            pts[1].X = (int)(iYmax * Math.Tan(Math.PI/2-NewAngle));
                            pts[1].Y = iYmax;
                        }

                        NewAngle = NewAngleEnd;
                        if (NewAngleEnd < angle1)
                        {

                            pts[2].X = iXmax;
                            pts[2].Y = (int)(iXmax * Math.Tan(NewAngleEnd));
                        }
                        else
                        {
                            pts[2].X = (int)(iYmax * Math.Tan(Math.PI / 2 - NewAngleEnd));
                            pts[2].Y = iYmax;
                        }
                        // In the 15°–25° example the filled triangle is (0,0), (1919,514),
                        // (1919,894).
                        g.FillPolygon(RedBush, pts);
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    default:
                        // Any camera outside 0–3 returns false.
                        bReturn = false;
                        break;
                }
            }
            catch
            { }

            return bReturn;
        }

        private bool DrawCoordinate(Graphics g,int pair,float value,float width,float depth)
        {
            bool bReturn = false;

            try
            {
                bReturn = true;
            }
            catch
            { }

            return bReturn;
        }
    }
}
