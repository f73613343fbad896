using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Config.Tests
{
    /// <summary>
    /// Drives the program's window on a UI thread of the test's own, with stand-in devices, and
    /// captures what the devices print.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The serial numbers that the test's devices have, unplugged after it.
        /// </summary>
        public static readonly List<string> Serials = new List<string>();
        public static System.IO.StringWriter Output;

        /// <summary>
        /// Runs a test on a new UI thread, so that each has a message queue of its own; after it,
        /// its devices are unplugged and its windows closed.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                System.IO.TextWriter console = Console.Out;
                Output = new System.IO.StringWriter();
                Console.SetOut(Output);
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    Serials.ForEach(Win32Usb.Unplug);
                    Serials.Clear();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        form.Dispose();
                    Console.SetOut(console);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Plug(int productId, string serial, int vendorId = 0x04D8)
        {
            Serials.Add(serial);
            Win32Usb.Plug(vendorId, productId, serial, 3);
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static Config Start(bool debug = false)
        {
            var form = new Config(debug);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Starts the window and waits until the device's version reply is shown.
        /// </summary>
        public static Config StartWith(int productId, string serial, bool debug = false)
        {
            Plug(productId, serial);
            Config form = Start(debug);
            WaitShown(form, serial);
            return form;
        }

        public static void WaitShown(Config form, string serial)
        {
            Until(() => Find<Label>(form, "lblSerialNumber").Text == serial && !Find<Label>(form, "lblNoDevices").Visible);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static CheckBox Box(Form form, string name)
        {
            return Find<CheckBox>(form, name);
        }

        public static UsbHidPort Port(Config form)
        {
            return (UsbHidPort)typeof(Config).GetField("usb", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Clicks a button; each window that opens meanwhile is handed to answer, from a timer in
        /// that window's modal loop.
        /// </summary>
        public static void Click(Form form, string button, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToArray())
                    answer(open);
            };
            timer.Start();
            Find<Button>(form, button).PerformClick();
            timer.Dispose();
        }

        /// <summary>
        /// Answers a message box with the button of that text, and returns the box's message.
        /// </summary>
        public static string Answer(Form box, string button)
        {
            box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }
    }
}
