/*
 * Shows a fixed-size confirmation dialog, centred on its parent, that warns that the existing
 * address ends in .255 and asks whether to continue. The caller reads the answer from the
 * DialogResult that ShowDialog returns. The OK button and Enter give OK, and the Cancel button and
 * Esc give Cancel. This works because each button carries its own DialogResult and the form names
 * the two buttons as its AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

namespace Lanbelor.DTSsetupTCP
{
    public class Warning : System.Windows.Forms.Form
    {
        #region ************** File Description ********************
        // ------------------------------------------------------------------------------------------
        // FILE         : Warning.cs
        // DESCRIPTION  : Asks before new settings are sent to a broadcast address.
        // ------------------------------------------------------------------------------------------
        #endregion
        /// <summary>
        /// The components to hold the form objects 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region ********************** UI Components Definition ************************

        private System.Windows.Forms.Label lbl_Warning;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
#endregion

        #region ************************** Constructor ******************************
        /// <summary>
        /// The answer is the button's DialogResult: OK to go on, Cancel to stop.
        /// </summary>
        public Warning()
        {
            InitializeComponent();
        }
        #endregion

        #region ********************** Form Dispose & Initialization ***********************

        protected override void Dispose(bool disposing)
        {
            // components stays null unless a container is assigned to it, so the check is needed.
            // base.Dispose still runs either way and releases the child controls.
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
            this.lbl_Warning = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Warning
            // 
            this.lbl_Warning.Location = new System.Drawing.Point(12, 12);
            this.lbl_Warning.Name = "lbl_Warning";
            this.lbl_Warning.Size = new System.Drawing.Size(396, 80);
            this.lbl_Warning.TabIndex = 0;
            this.lbl_Warning.Text = "The existing IP address ends in .255, a broadcast address: every DTS on that netw" +
    "ork may take the new settings.\r\n\r\nDo you want to continue?";
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(232, 104);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(85, 30);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(323, 104);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(85, 30);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Warning
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 146);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lbl_Warning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Warning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
