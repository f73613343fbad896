/*
 * Runs a Windows Forms configuration window for a USB HID device. The constructors set up the HID
 * port with a vendor ID and a product ID list. Config_Load attaches the port's events, creates a
 * half-second timer and asks the port to look for a device. Each incoming report is dispatched on
 * byte 1: a version reply is marshalled to the UI thread, stops the timer, shows the device
 * controls, fills in serial number and firmware version and loads the configuration, while a
 * button report is passed on as the ButtonPressed event. The timer must exist before any report
 * arrives, which Load ensures by creating it before it subscribes to the port.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Config
{
    internal partial class Config : Form
    {
        /// <summary>
        /// Created once in the parameterless constructor; the debug constructor reaches it through
        /// its chained call, so every other member can rely on it being non-null.
        /// </summary>
        private readonly UsbHidPort usb;
        /// <summary>
        /// Stays null until Config_Load runs; HandleVersionData sets Enabled on it, which is why
        /// Load creates it before subscribing to the port's data event.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// Set only by the debug constructor; when true, Config_Load shows the debug and
        /// serial-number buttons.
        /// </summary>
        private readonly bool debug;
        private bool loadingConfiguration;

        #region "Constructors"

        /// <summary>
        /// Only builds the controls and sets up the port object; looking for a device waits until
        /// Config_Load calls CheckDevicePresent.
        /// </summary>
        public Config()
        {
            InitializeComponent();

            usb = new UsbHidPort();
            usb.VendorId = 1240;
            usb.ProductIds = UsbManager.usbSettings;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so controls and port are built before debug is
        /// stored; being readonly, debug can only be set here.
        /// </summary>
        public Config(bool debug)
            : this()
        {
            this.debug = debug;
        }

        #endregion
        #region Event handling
        /// <summary>
        /// Order matters here: the timer is created first, then the port handlers are attached,
        /// then the label handle is forced, and only then is the device checked for.
        /// </summary>
        private void Config_Load(object sender, EventArgs e)
        {
            btnDebug.Visible = debug;
            btnSN.Visible = debug;

            // 500 ms interval; a System.Timers.Timer does not run until Enabled or Start is set,
            // and its Elapsed event fires on a thread-pool thread rather than the UI thread.
            timer = new System.Timers.Timer(500);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);

            // Handlers are attached before CheckDevicePresent so that any event raised during that
            // call reaches them.
            usb.DeviceChanging += new System.EventHandler(usb_DeviceChanging);
            usb.DeviceChanged += new System.EventHandler<DevicesChangedEventArgs>(usb_DeviceChanged);
            usb.DataRecieved += new System.EventHandler<DataRecievedEventArgs>(usb_DataRecieved);

            // Mono's InvokeRequired is false for a control with no handle yet (its group is
            // hidden), where .NET asks the form; HandleVersionData asks it of this label.
            lblSerialNumber.Handle.ToString();

            usb.CheckDevicePresent();
        }

        private void HandleVersionData(byte[] data, SpecifiedDevice device)
        {
            // Port events may arrive on a worker thread; Invoke blocks that thread until the
            // method has run again on the UI thread, and the early return keeps the body from
            // running twice.
            if (lblSerialNumber.InvokeRequired)
            {
                lblSerialNumber.Invoke(new Action<byte[],SpecifiedDevice>(HandleVersionData), data, device);
                return;
            }
            
            // Stopped once a version reply has been handled; later replies leave it stopped.
            timer.Enabled = false;

            ShowControls(device);

            lblSerialNumber.Text = device.SerialNumber;
            // Byte 2 is shown as a decimal whole number with .00 appended, so a value of 3
            // displays as 3.00 and 12 as 12.00.
            lblFirmwareVersion.Text = data[2] + ".00";
            // Receives the whole report along with the device, after the device's controls have
            // been shown.
            LoadConfiguration(device, data);

        }

        /// <summary>
        /// Byte 1 of each report selects the command and byte 2 carries its argument; any other
        /// command value is ignored. A report needs at least three bytes for either handled
        /// command, as no length is checked.
        /// </summary>
        private void usb_DataRecieved(object sender, DataRecievedEventArgs e)
        {
            switch ((Command)e.Data[1])
            {
                case Command.ReadVersion:
                    HandleVersionData(e.Data, e.SpecifiedDevice);
                    break;
                case Command.ButtonPressed:
                    // Copying the delegate to a local means a subscriber removed on another thread
                    // between the null check and the call cannot cause a null reference. The event
                    // is raised on the thread that delivered the report, without marshalling to
                    // the UI thread.
                    EventHandler<ButtonPressedEventArgs> handler = ButtonPressed;
                    if (handler != null)
                    {
                        Config.ButtonPressedEventArgs bpea = new Config.ButtonPressedEventArgs();
                        bpea.ButtonNumber = e.Data[2];
                        handler(this, bpea);
                    }
                    break;
            }
        }

        /// <summary>
        /// Raised from usb_DataRecieved with the button number taken from byte 2 of a ButtonPressed
        /// report; subscribers that touch controls have to marshal to the UI thread themselves.
        /// </summary>
        public event EventHandler<ButtonPressedEventArgs> ButtonPressed;
        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Designer container for components that are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpRotarySwitch;
        private System.Windows.Forms.CheckBox chkRotarySwitch08;
        private System.Windows.Forms.CheckBox chkRotarySwitch07;
        private System.Windows.Forms.CheckBox chkRotarySwitch06;
        private System.Windows.Forms.CheckBox chkRotarySwitch05;
        private System.Windows.Forms.CheckBox chkRotarySwitch04;
        private System.Windows.Forms.CheckBox chkRotarySwitch32;
        private System.Windows.Forms.CheckBox chkRotarySwitch31;
        private System.Windows.Forms.CheckBox chkRotarySwitch30;
        private System.Windows.Forms.CheckBox chkRotarySwitch29;
        private System.Windows.Forms.CheckBox chkRotarySwitch28;
        private System.Windows.Forms.CheckBox chkRotarySwitch27;
        private System.Windows.Forms.CheckBox chkRotarySwitch26;
        private System.Windows.Forms.CheckBox chkRotarySwitch25;
        private System.Windows.Forms.CheckBox chkRotarySwitch24;
        private System.Windows.Forms.CheckBox chkRotarySwitch23;
        private System.Windows.Forms.CheckBox chkRotarySwitch22;
        private System.Windows.Forms.CheckBox chkRotarySwitch21;
        private System.Windows.Forms.CheckBox chkRotarySwitch20;
        private System.Windows.Forms.CheckBox chkRotarySwitch19;
        private System.Windows.Forms.CheckBox chkRotarySwitch18;
        private System.Windows.Forms.CheckBox chkRotarySwitch17;
        private System.Windows.Forms.CheckBox chkRotarySwitch16;
        private System.Windows.Forms.CheckBox chkRotarySwitch15;
        private System.Windows.Forms.CheckBox chkRotarySwitch14;
        private System.Windows.Forms.CheckBox chkRotarySwitch13;
        private System.Windows.Forms.CheckBox chkRotarySwitch12;
        private System.Windows.Forms.CheckBox chkRotarySwitch11;
        private System.Windows.Forms.CheckBox chkRotarySwitch10;
        private System.Windows.Forms.CheckBox chkRotarySwitch09;
        private System.Windows.Forms.CheckBox chkRotarySwitch03;
        private System.Windows.Forms.CheckBox chkRotarySwitch02;
        private System.Windows.Forms.CheckBox chkRotarySwitch01;
        private System.Windows.Forms.GroupBox grpRotaryEncoders;
        private System.Windows.Forms.CheckBox chkRotaryEncoders3132;
        private System.Windows.Forms.CheckBox chkRotaryEncoders2930;
        private System.Windows.Forms.CheckBox chkRotaryEncoders2728;
        private System.Windows.Forms.CheckBox chkRotaryEncoders2526;
        private System.Windows.Forms.CheckBox chkRotaryEncoders2324;
        private System.Windows.Forms.CheckBox chkRotaryEncoders2122;
        private System.Windows.Forms.CheckBox chkRotaryEncoders1920;
        private System.Windows.Forms.CheckBox chkRotaryEncoders1718;
        private System.Windows.Forms.CheckBox chkRotaryEncoders1516;
        private System.Windows.Forms.CheckBox chkRotaryEncoders1314;
        private System.Windows.Forms.CheckBox chkRotaryEncoders1112;
        private System.Windows.Forms.CheckBox chkRotaryEncoders0910;
        private System.Windows.Forms.CheckBox chkRotaryEncoders0708;
        private System.Windows.Forms.CheckBox chkRotaryEncoders0506;
        private System.Windows.Forms.CheckBox chkRotaryEncoders0304;
        private System.Windows.Forms.CheckBox chkRotaryEncoders0102;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grpProductData;
        /// <summary>
        /// Filled by HandleVersionData from byte 2 of the version reply.
        /// </summary>
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Filled with the device's serial number by HandleVersionData, which also uses this label
        /// to decide whether to marshal to the UI thread.
        /// </summary>
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// btnDebug and btnSN are made visible only when the form was built in debug mode.
        /// </summary>
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Button btnSN;
        private System.Windows.Forms.Label lblNoDevices;
        private System.Windows.Forms.ComboBox cmbPolling;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpAnalogAxis;
        private System.Windows.Forms.CheckBox chkAnalogAxis6;
        private System.Windows.Forms.CheckBox chkAnalogAxis5;
        private System.Windows.Forms.CheckBox chkAnalogAxis4;
        private System.Windows.Forms.CheckBox chkAnalogAxis3;
        private System.Windows.Forms.CheckBox chkAnalogAxis2;
        private System.Windows.Forms.CheckBox chkAnalogAxis1;
        private System.Windows.Forms.GroupBox grpToggleSwitches;
        private System.Windows.Forms.CheckBox chkToggleSwitch08;
        private System.Windows.Forms.CheckBox chkToggleSwitch07;
        private System.Windows.Forms.CheckBox chkToggleSwitch06;
        private System.Windows.Forms.CheckBox chkToggleSwitch05;
        private System.Windows.Forms.CheckBox chkToggleSwitch04;
        private System.Windows.Forms.CheckBox chkToggleSwitch32;
        private System.Windows.Forms.CheckBox chkToggleSwitch31;
        private System.Windows.Forms.CheckBox chkToggleSwitch30;
        private System.Windows.Forms.CheckBox chkToggleSwitch29;
        private System.Windows.Forms.CheckBox chkToggleSwitch28;
        private System.Windows.Forms.CheckBox chkToggleSwitch27;
        private System.Windows.Forms.CheckBox chkToggleSwitch26;
        private System.Windows.Forms.CheckBox chkToggleSwitch25;
        private System.Windows.Forms.CheckBox chkToggleSwitch24;
        private System.Windows.Forms.CheckBox chkToggleSwitch23;
        private System.Windows.Forms.CheckBox chkToggleSwitch22;
        private System.Windows.Forms.CheckBox chkToggleSwitch21;
        private System.Windows.Forms.CheckBox chkToggleSwitch20;
        private System.Windows.Forms.CheckBox chkToggleSwitch19;
        private System.Windows.Forms.CheckBox chkToggleSwitch18;
        private System.Windows.Forms.CheckBox chkToggleSwitch17;
        private System.Windows.Forms.CheckBox chkToggleSwitch16;
        private System.Windows.Forms.CheckBox chkToggleSwitch15;
        private System.Windows.Forms.CheckBox chkToggleSwitch14;
        private System.Windows.Forms.CheckBox chkToggleSwitch13;
        private System.Windows.Forms.CheckBox chkToggleSwitch12;
        private System.Windows.Forms.CheckBox chkToggleSwitch11;
        private System.Windows.Forms.CheckBox chkToggleSwitch10;
        private System.Windows.Forms.CheckBox chkToggleSwitch09;
        private System.Windows.Forms.CheckBox chkToggleSwitch03;
        private System.Windows.Forms.CheckBox chkToggleSwitch02;
        private System.Windows.Forms.CheckBox chkToggleSwitch01;

        #endregion

    }

}
