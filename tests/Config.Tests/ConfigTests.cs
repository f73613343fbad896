/*
 * Tests the Config window and its HID device code, each inside Ui.Run on an STA thread of its own
 * so it has a message queue and its plugged devices and open forms are cleaned up afterwards. Most
 * tests plug devices with Ui.Plug or Win32Usb.Plug, start the window, pump messages with Ui.Until
 * or Ui.WaitShown until the labels reflect the device, then check the controls and the text
 * captured in Ui.Output. Devices are reached by serial number, and dialogs that a button opens are
 * answered from a timer through Ui.Click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Config.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void StartShowsNoDevicesAndTheDebugButtonsOnlyWithDebug()
        {
            Ui.Run(() =>
            {
                var seen = new List<bool>();
                // A timer is needed because the entry point runs its own message loop and does not
                // return until the form closes; each tick polls for the shown window, reads it and
                // closes it so that Invoke returns.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Config form = Application.OpenForms.OfType<Config>().FirstOrDefault();
                    if (form == null || !form.Visible)
                        return;
                    // Stopped before reading, so a later tick cannot add a second pair of entries
                    // to seen.
                    timer.Stop();
                    seen.Add(form.Text == "Configuration" && Ui.Find<Label>(form, "lblNoDevices").Visible);
                    seen.Add(Ui.Find<Button>(form, "btnDebug").Visible && Ui.Find<Button>(form, "btnSN").Visible);
                    form.Close();
                };
                timer.Start();
                // Runs the program's entry point with the argument "debug"; it blocks in its
                // message loop until the tick closes the form.
                typeof(Config).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "debug" } });
                timer.Dispose();
                Assert.Equal(new[] { true, true }, seen);

                // Ui.Start with no argument passes debug as false, so neither debug button may be
                // visible.
                Config plain = Ui.Start();
                Assert.False(Ui.Find<Button>(plain, "btnDebug").Visible || Ui.Find<Button>(plain, "btnSN").Visible);
            });
        }

        [Fact]
        public void PresentDeviceShowsSerialVersionAndConfigurationLoadedAsItIs()
        {
            Ui.Run(() =>
            {
                // Plugged before the window starts, so the device must be found at start-up rather
                // than through a hot-plug notification.
                Ui.Plug(0x4BCC, "201");
                // Rotary switch 1, encoder 1-2 and toggle switch 1 share pin 1: loading clears none.
                foreach (SpecifiedDevice device in HIDDevice.FindDevices(0x04D8, UsbManager.usbSettings))
                {
                    // Writes a configuration report to the device before the window opens; the
                    // later checks show what the window loaded from it.
                    device.SendData(new byte[] { 0, 2, 0x01, 0, 0, 0x80, 0x01, 0, 0x04, 0x01, 0, 0, 0, 3 });
                    device.Dispose();
                }

                Config form = Ui.Start();
                Ui.WaitShown(form, "201");

                Assert.Equal("3.00", Ui.Find<Label>(form, "lblFirmwareVersion").Text);
                string[] on = { "chkRotarySwitch01", "chkRotarySwitch32", "chkRotaryEncoders0102", "chkAnalogAxis3", "chkToggleSwitch01" };
                Assert.All(on, name => Assert.True(Ui.Box(form, name).Checked, name));
                Assert.False(Ui.Box(form, "chkRotarySwitch02").Checked);
                Assert.Equal("5 ms", Ui.Find<ComboBox>(form, "cmbPolling").Text);
            });
        }

        [Fact]
        public void HotPlugShowsTheDeviceAndUnplugBringsBackNoDevices()
        {
            Ui.Run(() =>
            {
                Config form = Ui.Start();
                var uiThread = System.Threading.Thread.CurrentThread;
                bool onUiThread = false;
                // Records whether the label changed on the test's UI thread, so the assertion
                // fails if the update comes from any other thread.
                Ui.Find<Label>(form, "lblSerialNumber").TextChanged += (s, e) => onUiThread = System.Threading.Thread.CurrentThread == uiThread;
                Ui.Plug(0x4BCC, "301");
                Ui.WaitShown(form, "301");
                Assert.True(onUiThread);

                Win32Usb.Unplug("301");
                Ui.Until(() => Ui.Find<Label>(form, "lblNoDevices").Visible);
                // The port, read by reflection from the form's private usb field, must list no
                // connected devices once the unplug has been handled.
                Assert.Empty(Ui.Port(form).ConnectedDevices);
            });
        }

        [Fact]
        public void CheckingABoxClearsTheSamePinsInTheOtherModes()
        {
            Ui.Run(() =>
            {
                Config form = Ui.Start();
                CheckBox rotary07 = Ui.Box(form, "chkRotarySwitch07"), rotary08 = Ui.Box(form, "chkRotarySwitch08");
                CheckBox toggle07 = Ui.Box(form, "chkToggleSwitch07"), toggle08 = Ui.Box(form, "chkToggleSwitch08");
                CheckBox encoder0708 = Ui.Box(form, "chkRotaryEncoders0708"), rotary09 = Ui.Box(form, "chkRotarySwitch09");

                // Rotary 7 and toggle 8 are both checked here and must not clear each other.
                rotary07.Checked = toggle08.Checked = rotary09.Checked = true;
                Assert.True(rotary07.Checked && toggle08.Checked);

                // The 07-08 encoder pair clears rotary 7 and toggle 8 but leaves rotary 9, so only
                // the pins the pair shares are affected.
                encoder0708.Checked = true;
                Assert.False(rotary07.Checked || toggle08.Checked);
                Assert.True(rotary09.Checked);

                rotary08.Checked = true;
                Assert.False(encoder0708.Checked);

                encoder0708.Checked = true;
                // Toggle 7 shares a pin with the encoder pair, so checking it clears the pair.
                toggle07.Checked = true;
                Assert.False(encoder0708.Checked);

                toggle08.Checked = true;
                Assert.False(rotary08.Checked);
                // Unchecking toggle 8 restores nothing that checking it cleared.
                toggle08.Checked = false;
                Assert.False(rotary08.Checked || encoder0708.Checked);
            });
        }

        [Fact]
        public void UpdateSendsTheBoxesAndAReplugReadsThemBack()
        {
            Ui.Run(() =>
            {
                // StartWith plugs the device, starts the form and waits until the device is shown.
                Config form = Ui.StartWith(0x4BCC, "501");
                string[] on = { "chkRotarySwitch02", "chkRotaryEncoders0506", "chkAnalogAxis6", "chkToggleSwitch32" };
                foreach (string name in on)
                    Ui.Box(form, name).Checked = true;
                ComboBox polling = Ui.Find<ComboBox>(form, "cmbPolling");
                polling.SelectedIndex = 2;

                Ui.Find<Button>(form, "btnSave").PerformClick();
                // Ui.Output captures console writes; the device prints the serial, an arrow and
                // the written bytes in hex.
                Assert.Contains("501 <- 00 02 02 00 00 00 04 00 20 00 00 00 80 02 00", Ui.Output.ToString());

                Win32Usb.Unplug("501");
                Ui.Until(() => Ui.Find<Label>(form, "lblNoDevices").Visible);
                // Boxes and polling are reset while unplugged, so the later checks pass only if
                // the replug reads the values back from the device.
                foreach (string name in on)
                    Ui.Box(form, name).Checked = false;
                polling.SelectedIndex = 0;
                // Plugged directly rather than through Ui.Plug because StartWith already added the
                // serial to Ui.Serials.
                Win32Usb.Plug(0x04D8, 0x4BCC, "501", 3);
                Ui.WaitShown(form, "501");

                Assert.All(on, name => Assert.True(Ui.Box(form, name).Checked, name));
                Assert.Equal("10 ms", polling.Text);
            });
        }

        [Fact]
        public void SetSerialNumberSendsTheDigitsOnYesAndNothingOnNo()
        {
            Ui.Run(() =>
            {
                Config form = Ui.StartWith(0x4BCC, "601", true);
                // Answering No must send nothing to the device.
                Ui.Click(form, "btnSN", box => Ui.Answer(box, "No"));
                Assert.DoesNotContain("601 <- 00 01", Ui.Output.ToString());

                var messages = new List<string>();
                // The first box is the confirmation, answered Yes; the second is the result,
                // answered OK; both messages are kept in order.
                Ui.Click(form, "btnSN", box => messages.Add(Ui.Answer(box, messages.Count == 0 ? "Yes" : "OK")));
                // The confirmation text carries the new serial number, whose digits are extracted
                // here.
                string digits = string.Concat(messages[0].Where(char.IsDigit));
                // Added so that Ui.Run unplugs the device under its new serial.
                Ui.Serials.Add(digits);
                Assert.Equal("Serial number set", messages[1]);
                // The expected report is the digits' character codes in hex after the 00 01
                // prefix; for example the digit 7 becomes 37.
                Assert.Contains("601 <- 00 01 " + string.Join(" ", digits.Select(c => ((int)c).ToString("X2"))), Ui.Output.ToString());

                List<SpecifiedDevice> found = HIDDevice.FindDevices(0x04D8, UsbManager.usbSettings);
                found.ForEach(d => d.Dispose());
                // Finding devices again must return only the new serial.
                Assert.Equal(new[] { digits }, found.Select(d => d.SerialNumber));
            });
        }

        [Fact]
        public void DebugListsEachButtonPressedWhileOpen()
        {
            Ui.Run(() =>
            {
                Config form = Ui.StartWith(0x4BCC, "701", true);
                List<string> lines = null;
                // A ten-second limit lets the dialog close even if no button arrives, so the
                // assertion fails instead of hanging.
                DateTime end = DateTime.Now.AddSeconds(10);
                Ui.Click(form, "btnDebug", dialog =>
                {
                    ListBox list = Ui.Find<ListBox>(dialog, "lstButtons");
                    // The first tick sends the press; later ticks wait until the list has an entry
                    // or time runs out, then copy the list and close the dialog, which ends
                    // PerformClick's modal loop.
                    if (lines == null)
                    {
                        lines = new List<string>();
                        Win32Usb.Press("701", 7);
                    }
                    else if (list.Items.Count > 0 || DateTime.Now > end)
                    {
                        lines = list.Items.Cast<string>().ToList();
                        dialog.Close();
                    }
                });
                Assert.Equal(new[] { "Button 7" }, lines);
                // Reads the event's backing field by reflection; null means no handler remains on
                // the form after the dialog closed.
                Assert.Null(typeof(Config).GetField("ButtonPressed", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
            });
        }

        [Fact]
        public void ExitClosesTheWindowAndUnregistersTheNotification()
        {
            Ui.Run(() =>
            {
                Config form = Ui.Start();
                IntPtr window = form.Handle;
                // Win32Usb.Notifications holds the registered window handles, and the form's
                // handle must be among them once it is shown.
                Assert.Contains(window, Win32Usb.Notifications.Values);

                Ui.Find<Button>(form, "btnExit").PerformClick();
                // Pumps messages so that the close takes effect before the checks.
                Application.DoEvents();

                Assert.False(form.Visible);
                Assert.DoesNotContain(window, Win32Usb.Notifications.Values);
            });
        }

        [Fact]
        public void FeatureReportProductReadsWritesAndReportsButtons()
        {
            Ui.Run(() =>
            {
                Config form = Ui.StartWith(0xABCD, "901");
                Assert.Equal("3.00", Ui.Find<Label>(form, "lblFirmwareVersion").Text);

                Ui.Box(form, "chkAnalogAxis1").Checked = true;
                Ui.Find<Button>(form, "btnSave").PerformClick();
                Assert.Contains("901 <- 00 02 00 00 00 00 00 00 01 00", Ui.Output.ToString());

                var pressed = new List<byte>();
                // Subscribes to ButtonPressed directly; Until pumps messages until the press is
                // reported.
                form.ButtonPressed += (s, e) => pressed.Add(e.ButtonNumber);
                Win32Usb.Press("901", 9);
                Ui.Until(() => pressed.Count > 0);
                Assert.Equal(new byte[] { 9 }, pressed);
            });
        }

        [Fact]
        public void GroupsShownDependOnTheProduct()
        {
            Ui.Run(() =>
            {
                Config form = Ui.Start();
                // Pairs each product ID with the group expected to show: the toggle group, the
                // analog axis group, or neither.
                var products = new[] { (0x4BCC, "toggle"), (0x8A3D, "toggle"), (0x007F, "none"), (0xABCD, "axis") };
                foreach (var (product, groups) in products)
                {
                    // The serial uses the product ID's decimal form; 0x4BCC gives "G19404".
                    string serial = "G" + product;
                    Ui.Plug(product, serial);
                    Ui.WaitShown(form, serial);
                    Assert.Equal(groups == "toggle", Ui.Find<GroupBox>(form, "grpToggleSwitches").Visible);
                    Assert.Equal(groups == "axis", Ui.Find<GroupBox>(form, "grpAnalogAxis").Visible);
                    Win32Usb.Unplug(serial);
                    // Each device is unplugged and awaited before the next, so the form shows only
                    // one device at a time.
                    Ui.Until(() => Ui.Find<Label>(form, "lblNoDevices").Visible);
                }
            });
        }

        [Fact]
        public void FindDevicesKeepsOnlyTheVendorsListedProducts()
        {
            Ui.Run(() =>
            {
                Ui.Plug(0x4BCC, "A01");
                Ui.Plug(0x1234, "A02");
                // The third argument sets the vendor ID, so this device has a listed product under
                // another vendor.
                Ui.Plug(0x4BCC, "A03", 0x1234);

                List<SpecifiedDevice> found = HIDDevice.FindDevices(0x04D8, UsbManager.usbSettings);
                found.ForEach(d => d.Dispose());
                Assert.Equal(new[] { "A01" }, found.Select(d => d.SerialNumber));
                Assert.Equal(0x4BCC, found[0].ProductId);
            });
        }

        [Fact]
        public void SendDataReturnsFalseWhenTheWriteFails()
        {
            Ui.Run(() =>
            {
                Ui.Plug(0x4BCC, "B01");
                SpecifiedDevice device = HIDDevice.FindDevices(0x04D8, UsbManager.usbSettings).Single();
                Assert.True(device.SendData(new byte[] { 0, 0 }));

                Win32Usb.Unplug("B01");
                // After unplugging, a write through the same device object returns false rather
                // than throwing.
                Assert.False(device.SendData(new byte[] { 0, 0 }));
                device.Dispose();
            });
        }
    }
}
