/*
 * Watches for two touch devices, each identified by its own vendor and product ID, and opens the
 * main form that matches whichever one arrives. On load the form shows itself and creates two HID
 * watchers bound to its window handle, and WndProc passes each window message to them. When a
 * watched device arrives, or a hidden Run button is clicked, CheckVersionAfter tears both watchers
 * down and the matching main form opens modally. A Retry result restarts watching; any other
 * result closes every open form. The usbV2 and usbV3 fields are shared, so CheckVersionBefore must
 * run before each CheckVersionAfter.
 */
using System;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmVersionChecker : System.Windows.Forms.Form
    {
        public frmVersionChecker()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both watchers see every message while they exist. The finally block makes sure normal
        /// message handling still runs if parsing throws.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                if (usbV2 != null)
                {
                    usbV2.ParseMessages(ref m);
                }
                if (usbV3 != null)
                {
                    usbV3.ParseMessages(ref m);
                }
            }
            finally
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Show comes first so that Handle refers to this form's window, which both watchers
        /// register with. CheckDevicePresent is called only after both watchers are configured and
        /// subscribed, so any arrival event it raises reaches the handlers.
        /// </summary>
        public void CheckVersionBefore()
        {
            Show();

            usbV2 = new UsbLibrary.UsbHidPort();
            usbV2.RegisterHandle(Handle);
            usbV2.InterfaceIndex = -1;
            usbV2.ProductId = 33941;
            usbV2.VendorId = 4292;
            usbV2.OnDeviceArrived += new EventHandler(usb_OnDeviceArrivedV2);
            usbV2.OnSpecifiedDeviceArrived += new EventHandler(usb_OnSpecifiedDeviceArrivedV2);

            usbV3 = new UsbLibrary.UsbHidPort();
            usbV3.RegisterHandle(Handle);
            usbV3.InterfaceIndex = -1;
            usbV3.ProductId = 0x44c;
            usbV3.VendorId = 0x2219;
            usbV3.OnDeviceArrived += new EventHandler(usb_OnDeviceArrivedV3);
            usbV3.OnSpecifiedDeviceArrived += new EventHandler(usb_OnSpecifiedDeviceArrivedV3);

            if (usbV2 != null)
            {
                usbV2.CheckDevicePresent();
            }
            if (usbV3 != null)
            {
                usbV3.CheckDevicePresent();
            }

        }

        /// <summary>
        /// Both watcher fields are used without null checks, so a second call without
        /// CheckVersionBefore in between throws. Setting them to null afterwards stops WndProc from
        /// forwarding messages.
        /// </summary>
        public void CheckVersionAfter()
        {
            Hide();
            
            usbV2.OnDeviceArrived -= new EventHandler(usb_OnSpecifiedDeviceArrivedV2);
            usbV2.UnregisterHandle();
            usbV2.Dispose();
            usbV2 = null;

            usbV3.OnDeviceArrived -= new EventHandler(usb_OnSpecifiedDeviceArrivedV3);
            usbV3.UnregisterHandle();
            usbV3.Dispose();
            usbV3 = null;

            CloseAllForms();
        }

        /// <summary>
        /// Watching ends before the modal main form opens, so arrivals during that session cannot
        /// start another one.
        /// </summary>
        void usb_OnSpecifiedDeviceArrivedV2(object sender, EventArgs e)
        {
            CheckVersionAfter();
            Run_welmeTix();            
        }
        void usb_OnSpecifiedDeviceArrivedV3(object sender, EventArgs e)
        {
            CheckVersionAfter();
            Run_alneMex();
        }
        void usb_OnDeviceArrivedV2(object sender, EventArgs e)
        {          
        }
        void usb_OnDeviceArrivedV3(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// ShowDialog blocks until the main form closes. Retry creates fresh watchers and waits for
        /// a device again; any other result, for example Cancel, closes the other forms and then
        /// this one.
        /// </summary>
        void Run_welmeTix()
        {
            frmMainV2 = new welmeTix.OLDfrmMain();
            DialogResult DR = frmMainV2.ShowDialog(this);
            if (DR == DialogResult.Retry)
            {
                CheckVersionBefore();
            }
            else
            {
                CloseAllForms();
                Close();
            }
        }

        void Run_alneMex()
        {
            frmMainV3 = new alneMex.frmMain();
            DialogResult DR = frmMainV3.ShowDialog(this);
            if (DR == DialogResult.Retry)
            {
                CheckVersionBefore();
            }
            else
            {
                CloseAllForms();
                Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseAllForms();
            Close();
        }

        void frmVersionChecker_Load(object sender, EventArgs e)
        {

            // With a build number of 12, the title becomes "Touch Tool Loader_12_Installer_AHA".
            string sNewTitle = "Touch Tool Loader_";
            hgInformation info = new hgInformation();

            sNewTitle += info.strBuildNum;
            this.Text = sNewTitle;

            this.Text = sNewTitle + "_Installer_AHA";

            CheckVersionBefore();
        }

        private void btnRunV2_Click(object sender, EventArgs e)
        {
            CheckVersionAfter();
            Run_welmeTix();            
        }

        private void btnRunV3_Click(object sender, EventArgs e)
        {
            CheckVersionAfter();
            Run_alneMex();
        }
        private delegate void CloseMethod(Form form);

        public void CloseAllForms()
        {
            // A copied array is used here because closing forms changes Application.OpenForms
            // while it is being enumerated.
            Form[] forms = OpenForms;
            foreach (Form f in forms)
                if (f != this) CloseForm(f);
        }
        /// <summary>
        /// Returns a snapshot of the open forms. When no forms are open it returns an empty array,
        /// not null.
        /// </summary>
        public static Form[] OpenForms
        {
            get
            {
                Form[] forms = null;

                int count = Application.OpenForms.Count;
                forms = new Form[count];

                if (count > 0)
                {
                    int i = 0;
                    foreach (Form f in Application.OpenForms)
                    {
                        forms[i++] = f;
                    }
                }
                return forms;
            }
        }
        /// <summary>
        /// When called from a thread other than the form's own, it re-invokes itself on the form's
        /// thread. Exceptions from Close are ignored, and forms that are already disposed are
        /// skipped.
        /// </summary>
        private static void CloseForm(Form form)
        {
            if (!form.IsDisposed)
            {
                if (form.InvokeRequired)
                {
                    form.Invoke(new CloseMethod(CloseForm),
                        new object[] { form });
                }
                else
                {
                    try
                    {
                        form.Close();
                    }
                    catch { /* suppress closed window error */ }
                }
            }
        }
    }
}
