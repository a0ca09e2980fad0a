/*
 * Drives the setup form through its private controls, which are reached by reflection. A UdpClient
 * bound to port 1024 on the existing address plays the device and splits each frame it receives
 * into a command byte and a payload. A WinForms timer watches for the Warning dialog and clicks a
 * chosen button on it, which is how the modal dialog gets answered while the Set button's click is
 * still running. The tests also check what Settings keeps from one form to the next, and how the
 * form is left after a socket error.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Lanbelor.DTSsetupTCP.Properties;
using Xunit;

namespace Lanbelor.Tests
{
    /// <summary>
    /// Drives the form as Program creates it; the device's side is a UdpClient on UDP port 1024.
    /// </summary>
    public class DTSsetupTCPTests
    {
        static T Field<T>(Form form, string name)
        {
            // Reads a private instance field of the form's own type by name. A misspelt name makes
            // GetField return null, and the test then fails with a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A shown form, as PerformClick acts only on a visible button.</summary>
        static DTSsetupTCP.DTSsetupTCP Open()
        {
            var form = new DTSsetupTCP.DTSsetupTCP();
            form.Show();
            return form;
        }

        static void Fill(Form form, string existing, string ip, string mask, string gateway)
        {
            // Each address goes in through Control.Text as a dotted string.
            Field<Control>(form, "ipac_ExistingIP").Text = existing;
            Field<Control>(form, "ipac_NewIP").Text = ip;
            Field<Control>(form, "ipac_NewMask").Text = mask;
            Field<Control>(form, "ipac_NewGateway").Text = gateway;
        }

        static UdpClient Device(string address)
        {
            // Binding the existing address on port 1024 makes this client receive what the form
            // sends. With the 1000 ms timeout, Receive throws a SocketException when nothing
            // arrives, and the Cancel test relies on that.
            var device = new UdpClient(new IPEndPoint(IPAddress.Parse(address), 1024));
            device.Client.ReceiveTimeout = 1000;
            return device;
        }

        /// <summary>The command byte and the payload before its terminating zero.</summary>
        static Tuple<byte, string> Command(UdpClient device)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] frame = device.Receive(ref from);
            // The length is stored low byte first, so bytes 14 and 0 give 14.
            int length = frame[6] | (frame[7] << 8);
            // The length counts the terminating zero, so length - 1 characters are read. The reset
            // frame has length 0, and Math.Max keeps the count at 0 rather than -1, which gives an
            // empty string.
            return Tuple.Create(frame[5], Encoding.ASCII.GetString(frame, 8, Math.Max(length - 1, 0)));
        }

        /// <summary>Answers the Warning dialog, once it opens, with the button picked from it.</summary>
        static Timer Answer(Func<Form, IButtonControl> pick, Action answered)
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while the modal dialog's
            // message loop runs inside the click handler.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var warning = Application.OpenForms.OfType<DTSsetupTCP.Warning>().FirstOrDefault();
                // Ticks that come before the dialog opens do nothing, and polling of
                // Application.OpenForms goes on.
                if (warning == null) return;
                // The flag is set before the click, because the click closes the dialog and hands
                // control back to the form's handler.
                answered();
                ((Button)pick(warning)).PerformClick();
            };
            timer.Start();
            // The caller disposes the timer in its using block, and disposing it stops the ticks.
            return timer;
        }

        [Fact]
        public void Apply_sends_address_mask_gateway_and_reset_then_remembers_them()
        {
            using (var device = Device("127.0.0.1"))
            using (var form = Open())
            {
                Fill(form, "127.0.0.1", "10.1.2.3", "255.255.0.0", "10.1.0.1");
                Field<Button>(form, "btn_Set").PerformClick();

                Assert.Equal(Tuple.Create((byte)0x9A, "10.1.2.3"), Command(device));
                Assert.Equal(Tuple.Create((byte)0x9B, "255.255.0.0"), Command(device));
                Assert.Equal(Tuple.Create((byte)0xBF, "10.1.0.1"), Command(device));
                Assert.Equal(Tuple.Create((byte)'I', ""), Command(device));
                // Set is enabled again once the whole sequence has been sent.
                Assert.True(Field<Button>(form, "btn_Set").Enabled);
            }

            // Settings.Default keeps the last values after the form is disposed, and a fresh form
            // fills its fields from them.
            Assert.Equal(new[] { "127.0.0.1", "10.1.2.3", "255.255.0.0", "10.1.0.1" },
                new[] { Settings.Default.ExistingIP, Settings.Default.NewIP, Settings.Default.NewMask, Settings.Default.NewGateway });
            using (var next = new DTSsetupTCP.DTSsetupTCP())
            {
                Assert.Equal(new[] { "127.0.0.1", "10.1.2.3", "255.255.0.0", "10.1.0.1" },
                    new[] { "ipac_ExistingIP", "ipac_NewIP", "ipac_NewMask", "ipac_NewGateway" }.Select(n => Field<Control>(next, n).Text));
            }
        }

        [Fact]
        public void Broadcast_address_warns_and_Cancel_sends_and_saves_nothing()
        {
            // The value is taken before the click, so any save made by the cancelled run would
            // show up as a change.
            string saved = Settings.Default.ExistingIP;
            bool warned = false;
            using (var device = Device("127.0.0.255"))
            using (var form = Open())
            using (Answer(warning => warning.CancelButton, () => warned = true))
            {
                Fill(form, "127.0.0.255", "10.9.9.9", "255.0.0.0", "10.0.0.1");
                Field<Button>(form, "btn_Set").PerformClick();

                Assert.True(warned);
                // Cancel means no frame is sent, so Receive times out after 1000 ms and throws.
                Assert.Throws<SocketException>(() => Command(device));
                Assert.Equal(saved, Settings.Default.ExistingIP);
            }
        }

        [Fact]
        public void Failing_to_open_communications_leaves_the_form_ready_for_another_try()
        {
            // Connecting a datagram socket to the limited broadcast address is refused here.
            using (var form = Open())
            using (Answer(warning => warning.AcceptButton, () => { }))
            {
                Fill(form, "255.255.255.255", "10.9.9.9", "255.0.0.0", "10.0.0.1");
                // The socket error escapes the click handler. The asserts below then check that
                // Set is enabled again and the progress bar is hidden.
                Assert.Throws<SocketException>(() => Field<Button>(form, "btn_Set").PerformClick());

                Assert.True(Field<Button>(form, "btn_Set").Enabled);
                Assert.False(Field<ProgressBar>(form, "pb_Progress").Visible);
            }
        }

        [Fact]
        public void Hovering_over_the_version_shows_the_assembly_version()
        {
            using (var form = Open())
            {
                var version = Field<Label>(form, "lblVersion");
                var assembly = Field<Label>(form, "lblAssmblyVer");
                // OnMouseHover and OnMouseLeave are protected, so they are invoked by reflection
                // to raise the events without a real mouse.
                MethodInfo hover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo leave = typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance);

                hover.Invoke(version, new object[] { EventArgs.Empty });
                Assert.True(assembly.Visible);
                // The hidden label shows the assembly's own version, prefixed with "Assembly: ",
                // while the pointer hovers over the version label.
                Assert.Equal("Assembly: " + typeof(DTSsetupTCP.DTSsetupTCP).Assembly.GetName().Version, assembly.Text);
                leave.Invoke(version, new object[] { EventArgs.Empty });
                Assert.False(assembly.Visible);
            }
        }
    }
}
