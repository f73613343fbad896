using System;
using System.Windows.Forms;

namespace Config
{
    /// <summary>
    /// Lists each button pressed on the device while it is open.
    /// </summary>
    internal class Debug : Form
    {
        private readonly ListBox lstButtons;

        public Debug()
        {
            lstButtons = new ListBox();
            lstButtons.Dock = DockStyle.Fill;
            lstButtons.Name = "lstButtons";
            Controls.Add(lstButtons);
            ClientSize = new System.Drawing.Size(240, 300);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Debug";
            Load += new EventHandler(Debug_Load);
            FormClosed += new FormClosedEventHandler(Debug_FormClosed);
        }

        /// <summary>
        /// The Config form whose ButtonPressed events are listed.
        /// </summary>
        public new Config ParentForm { get; set; }

        private void Debug_Load(object sender, EventArgs e)
        {
            ParentForm.ButtonPressed += ParentForm_ButtonPressed;
        }

        private void Debug_FormClosed(object sender, FormClosedEventArgs e)
        {
            ParentForm.ButtonPressed -= ParentForm_ButtonPressed;
        }

        /// <summary>
        /// Raised on the USB reader thread, so the line is added on this dialog's UI thread.
        /// </summary>
        private void ParentForm_ButtonPressed(object sender, Config.ButtonPressedEventArgs e)
        {
            BeginInvoke(new Action(() => lstButtons.Items.Add("Button " + e.ButtonNumber)));
        }
    }
}
