/*
 * Handles the command buttons of the Config form and moves the device configuration between the
 * form's check boxes and the USB packets that carry it. ConfigurationBoxes maps 88 boxes onto the
 * bits of 11 configuration bytes. LoadConfiguration and btnSave_Click both use that map, so a box
 * keeps the same byte and bit in both directions. While LoadConfiguration runs, the shared
 * loadingConfiguration flag makes chkToggleSwitch_CheckedChanged skip its rule that a checked
 * toggle switch clears the rotary switch and encoder boxes that go with it. Commands go only to
 * the first device in usb.ConnectedDevices.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Config
{
    partial class Config : Form
    {
        private void btnSN_Click(object sender, EventArgs e)
        {
            Random random = new Random();
            // Packet layout: byte 0 stays zero, byte 1 holds the command and bytes 2 to 4 hold
            // three ASCII digit characters.
            var data = new byte[5];
            data[0] = 0x0; //not used
            data[1] = (byte)Command.SetSerialNmber;
            // Random.Next excludes its upper bound, so each serial byte falls in 0x30 through
            // 0x39.
            data[2] = (byte)random.Next(0x30, 0x3A);
            data[3] = (byte)random.Next(0x30, 0x3A);
            data[4] = (byte)random.Next(0x30, 0x3A);
            
            // Subtracting 0x30 shows each character as its digit value, so the bytes 0x37, 0x30
            // and 0x33 appear in the prompt as "Set SN 7-0-3?".
            if (MessageBox.Show(string.Format("Set SN {0}-{1}-{2}?", data[2]-0x30, data[3]-0x30, data[4]-0x30), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // With no connected device the method returns without a message, even after the
                // user answered Yes.
                var specifiedDevice = this.usb.ConnectedDevices.FirstOrDefault();
                if (specifiedDevice == null)
                    return;

                specifiedDevice.SendData(data);
                // This message is shown once SendData returns; no reply from the device is awaited
                // here.
                MessageBox.Show("Serial number set");
            }
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            Debug dialog = new Debug();
            dialog.ParentForm = this;
            // ShowDialog blocks until the dialog closes. A form shown this way is not disposed
            // when it closes, so the explicit Dispose on the next line releases it.
            dialog.ShowDialog();
            dialog.Dispose();
        }

        /// <summary>
        /// The boxes of configuration bytes c0 to c10, in bit order: box n is bit n % 8 of byte
        /// n / 8. Rotary switches are c0-c3, rotary encoders c4-c5, analog axes c6 (its bits 6 and
        /// 7 unused) and toggle switches c7-c10.
        /// </summary>
        private CheckBox[] ConfigurationBoxes()
        {
            // 88 boxes fill 11 bytes of 8 bits. Indexes 54 and 55 are never assigned and stay
            // null, and both callers skip null entries.
            var boxes = new CheckBox[88];
            for (int i = 0; i < 32; i++)
            {
                // Passing true to Controls.Find searches nested containers too. Indexing [0]
                // throws if a name is missing, so every box from 01 to 32 must exist on the form.
                // For example, i = 0 puts chkRotarySwitch01 at index 0 and chkToggleSwitch01 at
                // index 56.
                boxes[i] = (CheckBox)Controls.Find(string.Format("chkRotarySwitch{0:00}", i + 1), true)[0];
                boxes[56 + i] = (CheckBox)Controls.Find(string.Format("chkToggleSwitch{0:00}", i + 1), true)[0];
            }
            for (int i = 0; i < 16; i++)
                boxes[32 + i] = (CheckBox)Controls.Find(string.Format("chkRotaryEncoders{0:00}{1:00}", 2 * i + 1, 2 * i + 2), true)[0];
            for (int i = 0; i < 6; i++)
                boxes[48 + i] = (CheckBox)Controls.Find("chkAnalogAxis" + (i + 1), true)[0];
            return boxes;
        }

        /// <summary>
        /// Puts the configuration of a version reply (bytes 3 to 13 the boxes, byte 14 the polling
        /// interval) into the controls. The mode handlers leave the boxes alone meanwhile.
        /// </summary>
        private void LoadConfiguration(SpecifiedDevice device, byte[] data)
        {
            // Without this flag, checking a toggle box at index 56 or above would fire
            // chkToggleSwitch_CheckedChanged. The rotary switch and encoder boxes (indexes 0 to
            // 47) are set earlier in the loop, so that handler would clear values just read from
            // the reply.
            loadingConfiguration = true;
            CheckBox[] boxes = ConfigurationBoxes();
            for (int n = 0; n < boxes.Length; n++)
                if (boxes[n] != null)
                    boxes[n].Checked = (data[3 + n / 8] & (1 << n % 8)) != 0;
            // data[14] must be a valid item index of cmbPolling, or the SelectedIndex setter
            // throws ArgumentOutOfRangeException.
            cmbPolling.SelectedIndex = data[14];
            loadingConfiguration = false;
        }

        /// <summary>
        /// Sends the boxes and the polling interval to the first connected device, in the order
        /// that LoadConfiguration reads them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no connected device nothing is sent and no message appears.
            var specifiedDevice = this.usb.ConnectedDevices.FirstOrDefault();
            if (specifiedDevice == null)
                return;

            // Byte 0 stays zero, byte 1 holds the command, bytes 2 to 12 hold configuration bytes
            // c0 to c10 and byte 13 holds the polling index. The configuration starts one byte
            // earlier here than in the reply that LoadConfiguration reads.
            var data = new byte[14];
            data[1] = (byte)Command.SetButtonsConfiguration;
            CheckBox[] boxes = ConfigurationBoxes();
            for (int n = 0; n < boxes.Length; n++)
                if (boxes[n] != null && boxes[n].Checked)
                    data[2 + n / 8] |= (byte)(1 << n % 8);
            // If no polling item is selected, SelectedIndex is -1 and the unchecked cast sends
            // 255.
            data[13] = (byte)cmbPolling.SelectedIndex;
            specifiedDevice.SendData(data);
        }

        private void chkToggleSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Returning here keeps LoadConfiguration's values exactly as they were read.
            if (this.loadingConfiguration)
                return;

            CheckBox chk = sender as CheckBox;

            if (chk == null)
                return;

            // Checking toggle switch k unchecks rotary switch k and the encoder box for the pair
            // that holds k. Odd k pairs with k + 1 and even k pairs with k - 1. Unchecking a
            // toggle does nothing, and this handler never clears a toggle. A name not listed falls
            // through without effect.
            switch(chk.Name)
            {
                case "chkToggleSwitch01":
                {
                    // For example, checking chkToggleSwitch01 clears chkRotaryEncoders0102 and
                    // chkRotarySwitch01; checking chkToggleSwitch02 clears the same encoder box
                    // and chkRotarySwitch02.
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0102.Checked = false;
                        chkRotarySwitch01.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch02":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0102.Checked = false;
                        chkRotarySwitch02.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch03":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0304.Checked = false;
                        chkRotarySwitch03.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch04":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0304.Checked = false;
                        chkRotarySwitch04.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch05":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0506.Checked = false;
                        chkRotarySwitch05.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch06":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0506.Checked = false;
                        chkRotarySwitch06.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch07":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0708.Checked = false;
                        chkRotarySwitch07.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch08":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0708.Checked = false;
                        chkRotarySwitch08.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch09":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0910.Checked = false;
                        chkRotarySwitch09.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch10":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders0910.Checked = false;
                        chkRotarySwitch10.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch11":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1112.Checked = false;
                        chkRotarySwitch11.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch12":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1112.Checked = false;
                        chkRotarySwitch12.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch13":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1314.Checked = false;
                        chkRotarySwitch13.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch14":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1314.Checked = false;
                        chkRotarySwitch14.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch15":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1516.Checked = false;
                        chkRotarySwitch15.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch16":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1516.Checked = false;
                        chkRotarySwitch16.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch17":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1718.Checked = false;
                        chkRotarySwitch17.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch18":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1718.Checked = false;
                        chkRotarySwitch18.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch19":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1920.Checked = false;
                        chkRotarySwitch19.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch20":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders1920.Checked = false;
                        chkRotarySwitch20.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch21":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2122.Checked = false;
                        chkRotarySwitch21.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch22":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2122.Checked = false;
                        chkRotarySwitch22.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch23":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2324.Checked = false;
                        chkRotarySwitch23.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch24":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2324.Checked = false;
                        chkRotarySwitch24.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch25":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2526.Checked = false;
                        chkRotarySwitch25.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch26":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2526.Checked = false;
                        chkRotarySwitch26.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch27":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2728.Checked = false;
                        chkRotarySwitch27.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch28":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2728.Checked = false;
                        chkRotarySwitch28.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch29":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2930.Checked = false;
                        chkRotarySwitch29.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch30":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders2930.Checked = false;
                        chkRotarySwitch30.Checked = false;
                    }
                    break;
                }

                // Toggle switches 31 and 32 share the last encoder box, chkRotaryEncoders3132.
                case "chkToggleSwitch31":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders3132.Checked = false;
                        chkRotarySwitch31.Checked = false;
                    }
                    break;
                }
                case "chkToggleSwitch32":
                {
                    if (chk.Checked)
                    {
                        chkRotaryEncoders3132.Checked = false;
                        chkRotarySwitch32.Checked = false;
                    }
                    break;
                }
            }      
       }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, where disposing is true.
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
