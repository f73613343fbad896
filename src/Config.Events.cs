/*
 * This partial form watches for USB devices coming and going and keeps a set of configuration
 * checkboxes consistent. Once the window handle exists it is registered with `usb`, and every
 * `WM_DEVICECHANGE` message the form receives is passed to `usb.ParseMessages`. The
 * `usb_DeviceChanging` and `usb_DeviceChanged` handlers hide the device panels and switch `timer`
 * off or on, depending on whether any device is connected. While `timer` is on, each tick sends a
 * two-byte buffer to the first connected device. The two checkbox handlers clear conflicting
 * choices: an encoder pair excludes the rotary and toggle switches with the same numbers. Neither
 * handler does anything while `loadingConfiguration` is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace Config
{
    internal partial class Config : Form
    {
        /// <summary>
        /// Windows message number for device-change notifications. `WndProc` compares each incoming
        /// message against it and forwards only matches to the USB helper.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// Runs after `usb` reports a finished change in its device list. Both branches hide the
        /// device panels, so the only difference is the timer: it runs only when at least one
        /// device is listed. A null list is treated the same as an empty one.
        /// </summary>
        private void usb_DeviceChanged(object sender, DevicesChangedEventArgs e)
        {
            // The null test comes first, so `Count` is read only on a non-null list. Null and zero
            // devices both stop the timer, so `timer_Elapsed` is not scheduled again while nothing
            // is attached.
            if (usb.ConnectedDevices == null || usb.ConnectedDevices.Count == 0)
            {
                HideControls();
                timer.Enabled = false;
            }
            else
            {
                HideControls();
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs while the device list is changing. It puts the form into the same state as the
        /// no-device case, with panels hidden and the timer off, until `usb_DeviceChanged` reports
        /// the result.
        /// </summary>
        private void usb_DeviceChanging(object sender, EventArgs e)
        {
            HideControls();
            timer.Enabled = false;
        }

        /// <summary>
        /// The handler signature matches the `System.Timers` `Elapsed` event. Each tick writes one
        /// buffer to the first connected device. When the list is empty, `FirstOrDefault` yields
        /// null and the tick does nothing.
        /// </summary>
        private void timer_Elapsed(Object source, ElapsedEventArgs e)
        {
            // Only the first device in `ConnectedDevices` is addressed. With two devices attached,
            // the second never receives this buffer.
            SpecifiedDevice device = usb.ConnectedDevices.FirstOrDefault();
            if (device == null)
            {
                return;
            }
            // A new `byte[2]` starts with both bytes zero, and nothing fills it before sending.
            // Every tick therefore sends the same two zero bytes.
            byte[] data = new byte[2];
            device.SendData(data);
        }

        /// <summary>
        /// Shows the "no devices" label and hides all five device groups. It is the single state
        /// used for "nothing usable yet", both while the list is changing and after any change.
        /// </summary>
        private void HideControls()
        {
            lblNoDevices.Visible = true;
            grpProductData.Visible = false;
            grpRotaryEncoders.Visible = false;
            grpRotarySwitch.Visible = false;
            grpAnalogAxis.Visible = false;
            grpToggleSwitches.Visible = false;
        }

        /// <summary>
        /// Inverse of `HideControls`, shaped by `device.ProductId`. Product data, rotary encoders
        /// and rotary switch always appear. The analog-axis and toggle-switch groups depend on the
        /// id.
        /// </summary>
        private void ShowControls(SpecifiedDevice device)
        {
            lblNoDevices.Visible = false;
            grpProductData.Visible = true;
            grpRotaryEncoders.Visible = true;
            grpRotarySwitch.Visible = true;
            
            // The analog-axis group is hidden for exactly the four ids listed and shown for any
            // other id, including ones this code does not know.
            if(device.ProductId == 0x7f || device.ProductId == 0x611 ||
               device.ProductId == 0x4bcc || device.ProductId == 0x8a3d)
            {
                grpAnalogAxis.Visible = false;
            }
            else
            {
                grpAnalogAxis.Visible = true;
            }

            // The toggle-switch group appears only for these two ids, which are also among the
            // four that hide the analog axis. A device with id 0x4bcc therefore shows toggles but
            // no analog axis. A device with id 0x611 shows neither.
            if(device.ProductId == 0x4bcc || device.ProductId == 0x8a3d)
            {
                grpToggleSwitches.Visible = true;
            }
            else
            {
                grpToggleSwitches.Visible = false;
            }
        }

        /// <summary>
        /// Registration happens after `base.OnHandleCreated`, because `Handle` is only valid once
        /// the window exists. If the handle is ever recreated, this override runs again and
        /// registers the new handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Hands the window handle to `usb` so that device-change notifications are delivered
            // to this form's `WndProc`.
            usb.RegisterHandle(Handle);
        }

        /// <summary>
        /// Intercepts window messages so that device notifications reach `usb`, which then raises
        /// the change events handled above.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                usb.ParseMessages(m);
            }
            // Called for every message, including `WM_DEVICECHANGE`. Forwarding to `usb` does not
            // stop normal processing of the message by the form.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Undoes the registration made in `OnHandleCreated` when the form is closing, so `usb`
        /// stops routing notifications to this window.
        /// </summary>
        private void Config_FormClosing(object sender, FormClosingEventArgs e)
        {
            usb.UnregisterHandle();
        }

        /// <summary>
        /// Shared handler for the encoder-pair checkboxes. The sender's `Name` selects which two
        /// rotary switches and two toggle switches, with matching numbers, are cleared. Example:
        /// checking `chkRotaryEncoders0304` clears `chkRotarySwitch03`, `chkRotarySwitch04`,
        /// `chkToggleSwitch03` and `chkToggleSwitch04`. Unchecking an encoder pair changes nothing
        /// else.
        /// </summary>
        private void chkRotaryEncoders_CheckedChanged(object sender, EventArgs e)
        {
            // While a configuration is being loaded, the stored states are applied exactly as they
            // are. No exclusion rule is enforced, so a loaded combination is not altered by these
            // handlers.
            if (loadingConfiguration)
            {
                return;
            }

            // `as` yields null for a sender that is not a `CheckBox`, and such calls are ignored
            // instead of throwing.
            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                return;
            }

            // Dispatch is by the control's designer `Name` string. Renaming a checkbox without
            // updating its case silently drops it into `default`.
            switch (checkBox.Name)
            {
                case "chkRotaryEncoders0102":
                    // Only a transition to checked clears anything. Setting `Checked` to false on
                    // a box that is already unchecked raises no `CheckedChanged` event in
                    // WinForms. A cleared box that is wired to one of these handlers arrives
                    // unchecked, fails this test, and so causes no further clearing.
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch01.Checked = false;
                        chkRotarySwitch02.Checked = false;
                        chkToggleSwitch01.Checked = false;
                        chkToggleSwitch02.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders0304":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch03.Checked = false;
                        chkRotarySwitch04.Checked = false;
                        chkToggleSwitch03.Checked = false;
                        chkToggleSwitch04.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders0506":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch05.Checked = false;
                        chkRotarySwitch06.Checked = false;
                        chkToggleSwitch05.Checked = false;
                        chkToggleSwitch06.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders0708":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch07.Checked = false;
                        chkRotarySwitch08.Checked = false;
                        chkToggleSwitch07.Checked = false;
                        chkToggleSwitch08.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders0910":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch09.Checked = false;
                        chkRotarySwitch10.Checked = false;
                        chkToggleSwitch09.Checked = false;
                        chkToggleSwitch10.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders1112":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch11.Checked = false;
                        chkRotarySwitch12.Checked = false;
                        chkToggleSwitch11.Checked = false;
                        chkToggleSwitch12.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders1314":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch13.Checked = false;
                        chkRotarySwitch14.Checked = false;
                        chkToggleSwitch13.Checked = false;
                        chkToggleSwitch14.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders1516":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch15.Checked = false;
                        chkRotarySwitch16.Checked = false;
                        chkToggleSwitch15.Checked = false;
                        chkToggleSwitch16.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders1718":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch17.Checked = false;
                        chkRotarySwitch18.Checked = false;
                        chkToggleSwitch17.Checked = false;
                        chkToggleSwitch18.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders1920":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch19.Checked = false;
                        chkRotarySwitch20.Checked = false;
                        chkToggleSwitch19.Checked = false;
                        chkToggleSwitch20.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders2122":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch21.Checked = false;
                        chkRotarySwitch22.Checked = false;
                        chkToggleSwitch21.Checked = false;
                        chkToggleSwitch22.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders2324":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch23.Checked = false;
                        chkRotarySwitch24.Checked = false;
                        chkToggleSwitch23.Checked = false;
                        chkToggleSwitch24.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders2526":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch25.Checked = false;
                        chkRotarySwitch26.Checked = false;
                        chkToggleSwitch25.Checked = false;
                        chkToggleSwitch26.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders2728":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch27.Checked = false;
                        chkRotarySwitch28.Checked = false;
                        chkToggleSwitch27.Checked = false;
                        chkToggleSwitch28.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders2930":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch29.Checked = false;
                        chkRotarySwitch30.Checked = false;
                        chkToggleSwitch29.Checked = false;
                        chkToggleSwitch30.Checked = false;
                    }
                    break;

                case "chkRotaryEncoders3132":
                    if (checkBox.Checked)
                    {
                        chkRotarySwitch31.Checked = false;
                        chkRotarySwitch32.Checked = false;
                        chkToggleSwitch31.Checked = false;
                        chkToggleSwitch32.Checked = false;
                    }
                    break;

                // Any name not listed, or any sender wired here by mistake, falls through with no
                // effect.
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared handler for the 32 rotary-switch checkboxes. Checking switch n clears the encoder
        /// pair that covers n and the toggle switch with the same number n. Example: checking
        /// `chkRotarySwitch05` clears `chkRotaryEncoders0506` and `chkToggleSwitch05`, but leaves
        /// `chkRotarySwitch06` alone. Two switches from the same pair may therefore both be
        /// checked.
        /// </summary>
        private void chkRotarySwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingConfiguration)
            {
                return;
            }

            CheckBox checkBox = sender as CheckBox;
            if (checkBox == null)
            {
                return;
            }

            // The case for n picks the encoder pair whose name contains n, either as its odd first
            // number or its even second number. Switches 01 and 02 both map to
            // `chkRotaryEncoders0102`.
            switch (checkBox.Name)
            {
                case "chkRotarySwitch01":
                    // As in the encoder handler, clearing happens only when the sender becomes
                    // checked. This keeps the clearing from bouncing back and forth between the
                    // encoder and switch handlers.
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0102.Checked = false;
                        chkToggleSwitch01.Checked = false;
                    }
                    break;

                case "chkRotarySwitch02":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0102.Checked = false;
                        chkToggleSwitch02.Checked = false;
                    }
                    break;

                case "chkRotarySwitch03":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0304.Checked = false;
                        chkToggleSwitch03.Checked = false;
                    }
                    break;

                case "chkRotarySwitch04":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0304.Checked = false;
                        chkToggleSwitch04.Checked = false;
                    }
                    break;

                case "chkRotarySwitch05":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0506.Checked = false;
                        chkToggleSwitch05.Checked = false;
                    }
                    break;

                case "chkRotarySwitch06":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0506.Checked = false;
                        chkToggleSwitch06.Checked = false;
                    }
                    break;

                case "chkRotarySwitch07":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0708.Checked = false;
                        chkToggleSwitch07.Checked = false;
                    }
                    break;

                case "chkRotarySwitch08":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0708.Checked = false;
                        chkToggleSwitch08.Checked = false;
                    }
                    break;

                case "chkRotarySwitch09":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0910.Checked = false;
                        chkToggleSwitch09.Checked = false;
                    }
                    break;

                case "chkRotarySwitch10":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders0910.Checked = false;
                        chkToggleSwitch10.Checked = false;
                    }
                    break;

                case "chkRotarySwitch11":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1112.Checked = false;
                        chkToggleSwitch11.Checked = false;
                    }
                    break;

                case "chkRotarySwitch12":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1112.Checked = false;
                        chkToggleSwitch12.Checked = false;
                    }
                    break;

                case "chkRotarySwitch13":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1314.Checked = false;
                        chkToggleSwitch13.Checked = false;
                    }
                    break;

                case "chkRotarySwitch14":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1314.Checked = false;
                        chkToggleSwitch14.Checked = false;
                    }
                    break;

                case "chkRotarySwitch15":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1516.Checked = false;
                        chkToggleSwitch15.Checked = false;
                    }
                    break;

                case "chkRotarySwitch16":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1516.Checked = false;
                        chkToggleSwitch16.Checked = false;
                    }
                    break;

                case "chkRotarySwitch17":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1718.Checked = false;
                        chkToggleSwitch17.Checked = false;
                    }
                    break;

                case "chkRotarySwitch18":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1718.Checked = false;
                        chkToggleSwitch18.Checked = false;
                    }
                    break;

                case "chkRotarySwitch19":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1920.Checked = false;
                        chkToggleSwitch19.Checked = false;
                    }
                    break;

                case "chkRotarySwitch20":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders1920.Checked = false;
                        chkToggleSwitch20.Checked = false;
                    }
                    break;

                case "chkRotarySwitch21":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2122.Checked = false;
                        chkToggleSwitch21.Checked = false;
                    }
                    break;

                case "chkRotarySwitch22":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2122.Checked = false;
                        chkToggleSwitch22.Checked = false;
                    }
                    break;

                case "chkRotarySwitch23":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2324.Checked = false;
                        chkToggleSwitch23.Checked = false;
                    }
                    break;

                case "chkRotarySwitch24":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2324.Checked = false;
                        chkToggleSwitch24.Checked = false;
                    }
                    break;

                case "chkRotarySwitch25":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2526.Checked = false;
                        chkToggleSwitch25.Checked = false;
                    }
                    break;

                case "chkRotarySwitch26":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2526.Checked = false;
                        chkToggleSwitch26.Checked = false;
                    }
                    break;

                case "chkRotarySwitch27":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2728.Checked = false;
                        chkToggleSwitch27.Checked = false;
                    }
                    break;

                case "chkRotarySwitch28":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2728.Checked = false;
                        chkToggleSwitch28.Checked = false;
                    }
                    break;

                case "chkRotarySwitch29":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2930.Checked = false;
                        chkToggleSwitch29.Checked = false;
                    }
                    break;

                case "chkRotarySwitch30":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders2930.Checked = false;
                        chkToggleSwitch30.Checked = false;
                    }
                    break;

                case "chkRotarySwitch31":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders3132.Checked = false;
                        chkToggleSwitch31.Checked = false;
                    }
                    break;

                case "chkRotarySwitch32":
                    if (checkBox.Checked)
                    {
                        chkRotaryEncoders3132.Checked = false;
                        chkToggleSwitch32.Checked = false;
                    }
                    break;

                // Names not in the 01 to 32 range, or not following this naming pattern, are
                // ignored.
                default:
                    break;
            }
        }

        /// <summary>
        /// Ends the whole application, not just this form. `Config_FormClosing` still runs during
        /// the exit, so the USB handle is unregistered.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
