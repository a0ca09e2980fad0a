/*
 * Runs a form that sends a new IP address, netmask and gateway to a DTS unit over UDP, then resets
 * the unit. The constructor fills the four address boxes from saved application settings. Clicking
 * the apply button may first show a Warning dialog, then opens a UDP link to the existing address
 * and sends the three settings and a reset. It waits with fixed sleeps while updating the status
 * label and progress bar, then closes the link. If no exception escapes, the four addresses are
 * saved for the next launch.
 */
using System;
using System.Windows.Forms;

namespace Lanbelor.DTSsetupTCP
{
    /// <summary>
    /// The UDP session lives only inside one click handler. Between clicks, the only state kept
    /// apart from the controls is the saved settings.
    /// </summary>
    public class DTSsetupTCP : System.Windows.Forms.Form
    {
        #region ************** File Description ********************
        // ------------------------------------------------------------------------------------------
        // FILE         : DTSsetupTCP.cs
        // DESCRIPTION  : TCP Setup application handles setting TCP information for DTS. 
        // ------------------------------------------------------------------------------------------
        #endregion
        /// <summary>
        /// The components to hold the form objects 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region ********************** UI Components Definition ************************

        private System.Windows.Forms.GroupBox gb_NewSettings;
        /// <summary>
        /// The four IPAddressControl fields are read and written only through their dotted Text,
        /// which goes unchanged to the device and to settings.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipac_NewIP;
        private System.Windows.Forms.GroupBox gb_ExistingNetwork;
        private IPAddressControlLib.IPAddressControl ipac_ExistingIP;
        private System.Windows.Forms.Label lbl_NewIP;
        private IPAddressControlLib.IPAddressControl ipac_NewGateway;
        private IPAddressControlLib.IPAddressControl ipac_NewMask;
        private System.Windows.Forms.Label lbl_ExistingIP;
        private System.Windows.Forms.ProgressBar pb_Progress;
        private System.Windows.Forms.Button btn_Set;
        private System.Windows.Forms.Label lbl_NewGateway;
        private System.Windows.Forms.Label lbl_NewMask;
        /// <summary>
        /// The status label and the progress bar start hidden and are shown only while an apply
        /// sequence runs.
        /// </summary>
        private System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.PictureBox picbox_Logo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lbl_DTSIPConfig;
        private System.Windows.Forms.Label lbl_Description;
        /// <summary>
        /// Starts hidden and is shown only while the mouse hovers over lblVersion.
        /// </summary>
        private System.Windows.Forms.Label lblAssmblyVer;
#endregion
     
        #region ************************** Constructor ******************************
        /// <summary>
        /// This is the constructor, where startup information
        /// similar to an "onOpen" would go.
        /// </summary>
        public DTSsetupTCP()
        {
            // Must come first, because every later line in the constructor assigns to controls
            // that this call creates.
            InitializeComponent();

            // Application.ProductVersion and the assembly version can differ; the first is always
            // shown, the second only while hovering over the version label.
            var version = new Version(Application.ProductVersion);
            // GetExecutingAssembly returns the assembly that contains this form, so this is the
            // form's own assembly version.
            var assemblyversion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "Version: " + version.ToString();
            lblAssmblyVer.Text = "Assembly: " + assemblyversion.ToString();

            // Restores the addresses saved by the last completed run so the user need not retype
            // them.
            ipac_ExistingIP.Text = Properties.Settings.Default.ExistingIP;
            ipac_NewIP.Text = Properties.Settings.Default.NewIP;
            ipac_NewMask.Text = Properties.Settings.Default.NewMask;
            ipac_NewGateway.Text = Properties.Settings.Default.NewGateway;
        }
        #endregion

        #region ********************** UI Component Events *************************
        /// <summary>
        /// Method for Set button, used to open the UDP communications and push the
        /// network data to the DTS over UDP.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Set_Click(object sender, EventArgs e)
        {
            // Defaults to OK so that addresses not ending in .255 proceed without a prompt.
            DialogResult confirm = System.Windows.Forms.DialogResult.OK;

            if (ipac_ExistingIP.Text.EndsWith(".255"))
            {
                using (Form warning = new Warning())
                {
                    // Any result other than OK, such as closing or cancelling the dialog, skips
                    // the whole sequence, including saving the settings.
                    confirm = warning.ShowDialog();
                }
            }

            if (confirm == System.Windows.Forms.DialogResult.OK)
            {
                // Disabling the button keeps a second click from starting an overlapping sequence
                // while this one runs.
                btn_Set.Enabled = false;
                lbl_Status.Text = "";
                lbl_Status.Visible = true;
                pb_Progress.Value = 0;
                pb_Progress.Visible = true;
                // The prior cursor is kept so it can be restored after the wait cursor.
                System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The port in this message must match the literal passed to the DTSUDPComm
                // constructor below.
                lbl_Status.Text = "Communicating to " + ipac_ExistingIP.Text + ":1024";
                // The handler blocks the message loop, so Refresh repaints at once instead of
                // waiting for idle.
                Refresh();
                // The device is always addressed on port 1024; only the target address comes from
                // the form.
                Communications.DTSUDPComm cmd = new Communications.DTSUDPComm(ipac_ExistingIP.Text, 1024);

                try
                {
                    // Must run before any SendCmd. If it throws, the finally block still calls
                    // CloseComms.
                    cmd.OpenComms();
                    // Each fixed pause gives the device time to take the previous step before the next
                    // send. The whole run blocks the UI thread for about 60 seconds, so the explicit
                    // Refresh calls are the only way the status and progress updates get painted.
                    System.Threading.Thread.Sleep(2000);
                    // The progress bar keeps its default Maximum of 100, so every step value from
                    // 10 to 100 lies within range.
                    pb_Progress.Value = 10;
                    lbl_Status.Text = "Setting new IP Address to " + ipac_NewIP.Text;
                    Refresh();
                    // The new IP is sent while the unit still answers at the existing address. The
                    // reset later in the sequence is what moves it.
                    cmd.SendCmd(Lanbelor.Communications.DTSUDPComm.DTSUDPCommand.SET_IP, ipac_NewIP.Text);
                    System.Threading.Thread.Sleep(2000);
                    pb_Progress.Value = 30;
                    lbl_Status.Text = "Setting new Address Mask to " + ipac_NewMask.Text;
                    Refresh();
                    cmd.SendCmd(Lanbelor.Communications.DTSUDPComm.DTSUDPCommand.SET_NETMASK, ipac_NewMask.Text);
                    System.Threading.Thread.Sleep(2000);
                    pb_Progress.Value = 40;
                    lbl_Status.Text = "Setting new Gateway to " + ipac_NewGateway.Text;
                    Refresh();
                    cmd.SendCmd(Lanbelor.Communications.DTSUDPComm.DTSUDPCommand.SET_GATEWAY, ipac_NewGateway.Text);
                    System.Threading.Thread.Sleep(2000);
                    pb_Progress.Value = 50;
                    // This text starts the countdown that the five sleeps below carry out.
                    lbl_Status.Text = "Resetting DTS will delay for 50 seconds";
                    Refresh();
                    // Mask and gateway are sent before the reset, so all three new values reach the
                    // device while it still answers at the existing address.
                    cmd.SendReset();
                    // Five 10-second waits make up the 50 seconds announced in the status text; the
                    // countdown messages and the 50-90 progress steps must stay in step with these
                    // sleeps.
                    System.Threading.Thread.Sleep(10000);
                    pb_Progress.Value = 60;
                    lbl_Status.Text = "Resetting DTS will delay for 40 seconds";
                    Refresh();
                    System.Threading.Thread.Sleep(10000);
                    pb_Progress.Value = 70;
                    lbl_Status.Text = "Resetting DTS will delay for 30 seconds";
                    Refresh();
                    System.Threading.Thread.Sleep(10000);
                    lbl_Status.Text = "Resetting DTS will delay for 20 seconds";
                    Refresh();
                    pb_Progress.Value = 80;
                    System.Threading.Thread.Sleep(10000);
                    lbl_Status.Text = "Resetting DTS will delay for 10 seconds";
                    Refresh();
                    pb_Progress.Value = 90;
                    System.Threading.Thread.Sleep(10000);
                    // The bar reaches 100 only after the full wait: 8 seconds of step pauses plus
                    // 50 seconds of reset.
                    pb_Progress.Value = 100;
                    lbl_Status.Text = "Closing communications";
                    Refresh();
                }
                finally
                {
                    // Runs even when an exception ends the sequence early, so the socket is closed and
                    // the form is ready for another try.
                    cmd.CloseComms();
                    // Keeps the last status message on screen for 2 seconds before it is hidden.
                    // On the exception path, the exception leaves the handler after this pause.
                    System.Threading.Thread.Sleep(2000);
                    lbl_Status.Visible = false;
                    pb_Progress.Visible = false;
                    // Restores the cursor captured before the run, whether the sequence finished
                    // or failed.
                    System.Windows.Forms.Cursor.Current = currentCursor;
                    btn_Set.Enabled = true;
                }

                // Settings are saved only after the full sequence finishes, so a cancelled warning
                // or an exception part way through leaves the previous remembered addresses in
                // place.
                Properties.Settings.Default.ExistingIP = ipac_ExistingIP.Text;
                // The saved values are the current text of the boxes, which the constructor reads
                // back on the next launch.
                Properties.Settings.Default.NewIP = ipac_NewIP.Text;
                Properties.Settings.Default.NewGateway = ipac_NewGateway.Text;
                Properties.Settings.Default.NewMask = ipac_NewMask.Text;
                // Without Save, the assignments above would last only for this process.
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Hover and leave together make the assembly version a tooltip-like label.
        /// </summary>
        private void lblVersion_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires once the pointer rests on lblVersion. The MouseLeave handler below
            // undoes it, so the two together act as a simple tooltip.
            lblAssmblyVer.Visible = true;
        }

        private void lblVersion_MouseLeave(object sender, EventArgs e)
        {
            lblAssmblyVer.Visible = false;
        }
#endregion
     
        #region ********************** Form Dispose & Initialization ***********************

        /// <summary>
        /// Releases designer-created components before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and managed components
            // are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Initialization
        /// <summary>
        /// Creates the form's controls and sets up their layout. 
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTSsetupTCP));
            this.gb_NewSettings = new System.Windows.Forms.GroupBox();
            this.lbl_NewGateway = new System.Windows.Forms.Label();
            this.lbl_NewMask = new System.Windows.Forms.Label();
            this.lbl_NewIP = new System.Windows.Forms.Label();
            this.ipac_NewGateway = new IPAddressControlLib.IPAddressControl();
            this.ipac_NewMask = new IPAddressControlLib.IPAddressControl();
            this.ipac_NewIP = new IPAddressControlLib.IPAddressControl();
            this.gb_ExistingNetwork = new System.Windows.Forms.GroupBox();
            this.lbl_ExistingIP = new System.Windows.Forms.Label();
            this.ipac_ExistingIP = new IPAddressControlLib.IPAddressControl();
            this.pb_Progress = new System.Windows.Forms.ProgressBar();
            this.btn_Set = new System.Windows.Forms.Button();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.picbox_Logo = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lbl_DTSIPConfig = new System.Windows.Forms.Label();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.lblAssmblyVer = new System.Windows.Forms.Label();
            this.gb_NewSettings.SuspendLayout();
            this.gb_ExistingNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_NewSettings
            // 
            this.gb_NewSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_NewSettings.Controls.Add(this.lbl_NewGateway);
            this.gb_NewSettings.Controls.Add(this.lbl_NewMask);
            this.gb_NewSettings.Controls.Add(this.lbl_NewIP);
            this.gb_NewSettings.Controls.Add(this.ipac_NewGateway);
            this.gb_NewSettings.Controls.Add(this.ipac_NewMask);
            this.gb_NewSettings.Controls.Add(this.ipac_NewIP);
            this.gb_NewSettings.Location = new System.Drawing.Point(10, 289);
            this.gb_NewSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_NewSettings.Name = "gb_NewSettings";
            this.gb_NewSettings.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_NewSettings.Size = new System.Drawing.Size(519, 165);
            this.gb_NewSettings.TabIndex = 1;
            this.gb_NewSettings.TabStop = false;
            this.gb_NewSettings.Text = "New Network Settings";
            // 
            // lbl_NewGateway
            // 
            this.lbl_NewGateway.AutoSize = true;
            this.lbl_NewGateway.Location = new System.Drawing.Point(156, 120);
            this.lbl_NewGateway.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NewGateway.Name = "lbl_NewGateway";
            this.lbl_NewGateway.Size = new System.Drawing.Size(111, 20);
            this.lbl_NewGateway.TabIndex = 5;
            this.lbl_NewGateway.Text = "New Gateway:";
            // 
            // lbl_NewMask
            // 
            this.lbl_NewMask.AutoSize = true;
            this.lbl_NewMask.Location = new System.Drawing.Point(112, 78);
            this.lbl_NewMask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NewMask.Name = "lbl_NewMask";
            this.lbl_NewMask.Size = new System.Drawing.Size(155, 20);
            this.lbl_NewMask.TabIndex = 4;
            this.lbl_NewMask.Text = "New Segment Mask:";
            // 
            // lbl_NewIP
            // 
            this.lbl_NewIP.AutoSize = true;
            this.lbl_NewIP.Location = new System.Drawing.Point(142, 34);
            this.lbl_NewIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NewIP.Name = "lbl_NewIP";
            this.lbl_NewIP.Size = new System.Drawing.Size(126, 20);
            this.lbl_NewIP.TabIndex = 3;
            this.lbl_NewIP.Text = "New IP Address:";
            // 
            // ipac_NewGateway
            // 
            this.ipac_NewGateway.AllowInternalTab = false;
            this.ipac_NewGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipac_NewGateway.AutoHeight = true;
            this.ipac_NewGateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipac_NewGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipac_NewGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipac_NewGateway.Location = new System.Drawing.Point(315, 114);
            this.ipac_NewGateway.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ipac_NewGateway.MinimumSize = new System.Drawing.Size(126, 26);
            this.ipac_NewGateway.Name = "ipac_NewGateway";
            this.ipac_NewGateway.ReadOnly = false;
            this.ipac_NewGateway.Size = new System.Drawing.Size(189, 26);
            this.ipac_NewGateway.TabIndex = 2;
            this.ipac_NewGateway.Text = "...";
            // 
            // ipac_NewMask
            // 
            this.ipac_NewMask.AllowInternalTab = false;
            this.ipac_NewMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipac_NewMask.AutoHeight = true;
            this.ipac_NewMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipac_NewMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipac_NewMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipac_NewMask.Location = new System.Drawing.Point(315, 72);
            this.ipac_NewMask.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ipac_NewMask.MinimumSize = new System.Drawing.Size(126, 26);
            this.ipac_NewMask.Name = "ipac_NewMask";
            this.ipac_NewMask.ReadOnly = false;
            this.ipac_NewMask.Size = new System.Drawing.Size(189, 26);
            this.ipac_NewMask.TabIndex = 1;
            this.ipac_NewMask.Text = "...";
            // 
            // ipac_NewIP
            // 
            this.ipac_NewIP.AllowInternalTab = false;
            this.ipac_NewIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipac_NewIP.AutoHeight = true;
            this.ipac_NewIP.BackColor = System.Drawing.SystemColors.Window;
            this.ipac_NewIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipac_NewIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipac_NewIP.Location = new System.Drawing.Point(315, 28);
            this.ipac_NewIP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ipac_NewIP.MinimumSize = new System.Drawing.Size(126, 26);
            this.ipac_NewIP.Name = "ipac_NewIP";
            this.ipac_NewIP.ReadOnly = false;
            this.ipac_NewIP.Size = new System.Drawing.Size(189, 26);
            this.ipac_NewIP.TabIndex = 0;
            this.ipac_NewIP.Text = "...";
            // 
            // gb_ExistingNetwork
            // 
            this.gb_ExistingNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ExistingNetwork.Controls.Add(this.lbl_ExistingIP);
            this.gb_ExistingNetwork.Controls.Add(this.ipac_ExistingIP);
            this.gb_ExistingNetwork.Location = new System.Drawing.Point(10, 220);
            this.gb_ExistingNetwork.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_ExistingNetwork.Name = "gb_ExistingNetwork";
            this.gb_ExistingNetwork.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gb_ExistingNetwork.Size = new System.Drawing.Size(519, 60);
            this.gb_ExistingNetwork.TabIndex = 0;
            this.gb_ExistingNetwork.TabStop = false;
            this.gb_ExistingNetwork.Text = "Existing Network";
            // 
            // lbl_ExistingIP
            // 
            this.lbl_ExistingIP.AutoSize = true;
            this.lbl_ExistingIP.Location = new System.Drawing.Point(122, 25);
            this.lbl_ExistingIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ExistingIP.Name = "lbl_ExistingIP";
            this.lbl_ExistingIP.Size = new System.Drawing.Size(150, 20);
            this.lbl_ExistingIP.TabIndex = 1;
            this.lbl_ExistingIP.Text = "Existing IP Address:";
            // 
            // ipac_ExistingIP
            // 
            this.ipac_ExistingIP.AllowInternalTab = false;
            this.ipac_ExistingIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipac_ExistingIP.AutoHeight = true;
            this.ipac_ExistingIP.BackColor = System.Drawing.SystemColors.Window;
            this.ipac_ExistingIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipac_ExistingIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipac_ExistingIP.Location = new System.Drawing.Point(315, 18);
            this.ipac_ExistingIP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ipac_ExistingIP.MinimumSize = new System.Drawing.Size(126, 26);
            this.ipac_ExistingIP.Name = "ipac_ExistingIP";
            this.ipac_ExistingIP.ReadOnly = false;
            this.ipac_ExistingIP.Size = new System.Drawing.Size(186, 26);
            this.ipac_ExistingIP.TabIndex = 0;
            this.ipac_ExistingIP.Text = "...";
            // 
            // pb_Progress
            // 
            this.pb_Progress.Location = new System.Drawing.Point(32, 497);
            this.pb_Progress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pb_Progress.Name = "pb_Progress";
            this.pb_Progress.Size = new System.Drawing.Size(150, 35);
            this.pb_Progress.TabIndex = 3;
            this.pb_Progress.Visible = false;
            // 
            // btn_Set
            // 
            this.btn_Set.Location = new System.Drawing.Point(314, 497);
            this.btn_Set.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(130, 35);
            this.btn_Set.TabIndex = 4;
            this.btn_Set.Text = "Apply to DTS";
            this.btn_Set.UseVisualStyleBackColor = true;
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // lbl_Status
            // 
            this.lbl_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Status.ForeColor = System.Drawing.Color.Red;
            this.lbl_Status.Location = new System.Drawing.Point(36, 463);
            this.lbl_Status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(405, 20);
            this.lbl_Status.TabIndex = 5;
            this.lbl_Status.Text = "my text";
            this.lbl_Status.Visible = false;
            // 
            // picbox_Logo
            // 
            this.picbox_Logo.Image = global::Lanbelor.DTSsetupTCP.Properties.Resources.Lanbelor_Logo_Color;
            this.picbox_Logo.InitialImage = global::Lanbelor.DTSsetupTCP.Properties.Resources.Lanbelor_Logo_Color;
            this.picbox_Logo.Location = new System.Drawing.Point(10, 12);
            this.picbox_Logo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picbox_Logo.Name = "picbox_Logo";
            this.picbox_Logo.Size = new System.Drawing.Size(453, 77);
            this.picbox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox_Logo.TabIndex = 6;
            this.picbox_Logo.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(32, 543);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(115, 20);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "Version 0.0.0.0";
            this.lblVersion.MouseLeave += new System.EventHandler(this.lblVersion_MouseLeave);
            this.lblVersion.MouseHover += new System.EventHandler(this.lblVersion_MouseHover);
            // 
            // lbl_DTSIPConfig
            // 
            this.lbl_DTSIPConfig.AutoSize = true;
            this.lbl_DTSIPConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DTSIPConfig.Location = new System.Drawing.Point(132, 98);
            this.lbl_DTSIPConfig.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_DTSIPConfig.Name = "lbl_DTSIPConfig";
            this.lbl_DTSIPConfig.Size = new System.Drawing.Size(235, 33);
            this.lbl_DTSIPConfig.TabIndex = 8;
            this.lbl_DTSIPConfig.Text = "DTS Setup TCP";
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.Location = new System.Drawing.Point(63, 151);
            this.lbl_Description.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(355, 40);
            this.lbl_Description.TabIndex = 9;
            this.lbl_Description.Text = "DTS Setup TCP is used to configure the network \r\nsettings of DTS units with embed" +
    "ded ethernet.";
            // 
            // lblAssmblyVer
            // 
            this.lblAssmblyVer.AutoSize = true;
            this.lblAssmblyVer.Location = new System.Drawing.Point(264, 543);
            this.lblAssmblyVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAssmblyVer.Name = "lblAssmblyVer";
            this.lblAssmblyVer.Size = new System.Drawing.Size(192, 20);
            this.lblAssmblyVer.TabIndex = 10;
            this.lblAssmblyVer.Text = "Assembly 0.0.0000.00000";
            this.lblAssmblyVer.Visible = false;
            // 
            // DTSsetupTCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 577);
            this.Controls.Add(this.lblAssmblyVer);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.lbl_DTSIPConfig);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.picbox_Logo);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.btn_Set);
            this.Controls.Add(this.pb_Progress);
            this.Controls.Add(this.gb_ExistingNetwork);
            this.Controls.Add(this.gb_NewSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DTSsetupTCP";
            this.Text = "DTS Setup TCP";
            this.gb_NewSettings.ResumeLayout(false);
            this.gb_NewSettings.PerformLayout();
            this.gb_ExistingNetwork.ResumeLayout(false);
            this.gb_ExistingNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
