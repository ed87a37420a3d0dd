/*
 * Runs the utility's windows under xUnit, with the driver reading its plugged modules from a
 * temporary devices file named by the ICPDAS_USBIO_DEVICES environment variable. xUnit builds a
 * new instance for each test, so each test gets its own file and sets the variable again. Each
 * test writes the file, shows a form so its load handler scans or opens modules, and then reads
 * the form's private controls through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USB_2000_Utility;
using Xunit;

namespace USB_IO_Utility_x86.Tests
{
    /// <summary>
    /// The windows as the program opens them, with the modules plugged through a devices file.
    /// </summary>
    public class UtilityTests : IDisposable
    {
        /// <summary>
        /// The temporary file starts empty, so a test that never writes it sees no modules.
        /// </summary>
        private readonly String m_szDevices = Path.GetTempFileName();

        public UtilityTests()
        {
            // The variable is process-wide and stays set after the test, which is why every test
            // sets it again here.
            Environment.SetEnvironmentVariable("ICPDAS_USBIO_DEVICES", m_szDevices);
        }

        public void Dispose()
        {
            File.Delete(m_szDevices);
        }

        private static T Field<T>(Object form, String name)
        {
            // Reads a private field declared on the form's own class, such as a control that the
            // designer code creates.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static String[] Modules(FormUSB2000Utility form)
        {
            // Reads the child nodes of the first root node as "text @tag", so each assertion
            // checks a label together with the index stored in its tag.
            return Field<TreeView>(form, "tvDeviceList").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text + " @" + n.Tag).ToArray();
        }

        private static void Send(FormUSB2000Utility form, Int32 msg)
        {
            // Calls the protected WndProc directly, so a message is handled at once rather than
            // queued.
            Object[] args = { Message.Create(form.Handle, msg, IntPtr.Zero, IntPtr.Zero) };
            typeof(FormUSB2000Utility).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        [Fact]
        public void StartShowsTheVersionInTheTitle()
        {
            using (FormUSB2000Utility form = new FormUSB2000Utility())
            {
                form.Show();
                Assert.Equal("USB IO Utility [x86]     v3.1.0.1 (Build 001)", form.Text);
            }
        }

        [Fact]
        public void ListsKnownModulesTaggedWithTheirDriverIndex()
        {
            File.WriteAllLines(m_szDevices, new[] { "PID_USB_2019 1", "# not plugged", "999 4", "", "PID_USB_R04 0x02  # a comment", "PID_USB_2045 0" });
            using (FormUSB2000Utility form = new FormUSB2000Utility())
            {
                form.Show();
                // Each tag is the module's index in the scan list, counting only non-blank,
                // non-comment lines: 2019 is 0, 999 is 1, R04 is 2 and 2045 is 3. 999 is no known
                // device, so it gets no node, but it keeps its index. "0x02" is read as
                // hexadecimal, so its board is 2.
                Assert.Equal(new[] { "USB-2019 (Board: 1) @0", "USB-2051-32 (Board: 2) @2", "USB-2045 (Board: 0) @3" }, Modules(form));
            }
        }

        [Fact]
        public void DeviceChangeRescansAndOtherMessagesDoNot()
        {
            File.WriteAllLines(m_szDevices, new[] { "PID_USB_2019 1", "PID_USB_2045 0" });
            using (FormUSB2000Utility form = new FormUSB2000Utility())
            {
                form.Show();
                File.WriteAllLines(m_szDevices, new[] { "PID_USB_2045 0", "PID_USB_2060 5" });

                // The file has already been rewritten, yet this message leaves the list as it was
                // at Show.
                Send(form, 0x0218);
                Assert.Equal(new[] { "USB-2019 (Board: 1) @0", "USB-2045 (Board: 0) @1" }, Modules(form));

                // This message makes the form scan again, so the list now matches the rewritten
                // file.
                Send(form, 0x0219);
                Assert.Equal(new[] { "USB-2045 (Board: 0) @0", "USB-2060 (Board: 5) @1" }, Modules(form));
            }
        }

        [Fact]
        public void TypeCodesGiveTheirLabelOrNA()
        {
            ICPDAS_TypeCodeString labels = new ICPDAS_TypeCodeString();
            Assert.Equal("K-Type -270 ~ +1372'C", labels[0x0F]);
            Assert.Equal("Encoder", labels[0x53]);
            // 0x1D has no label, so the indexer gives "N/A".
            Assert.Equal("N/A", labels[0x1D]);
        }

        [Fact]
        public void DeviceWindowListsTheModulesChannels()
        {
            File.WriteAllLines(m_szDevices, new[] { "PID_USB_2045 0 DI=1", "PID_USB_2019 1 PI=0x53:42 DI=0,1 AI=0x08:2.5,0x0F:23.4 AO=0x32:5 DO=1" });
            using (FormUSBDevice form = new FormUSBDevice((UInt16)ICPDAS.PID.PID_USB_2019, 1))
            {
                form.Show();
                Assert.Equal("USB-2019 (Board: 1)", form.Text);
                String[] rows = Field<ListView>(form, "lvChannels").Items.Cast<ListViewItem>()
                    .Select(i => String.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                // Rows follow the order of ChannelKind (DI, DO, AI, AO, PI), not the order in the
                // file. Digital rows have an empty type column. Only the module matching the
                // device ID and board ID appears.
                Assert.Equal(new[] { "DI 0||0", "DI 1||1", "DO 0||1", "AI 0|-10 ~ +10 V|2.5", "AI 1|K-Type -270 ~ +1372'C|23.4", "AO 0|0 ~ +10 V|5", "PI 0|Encoder|42" }, rows);
            }
        }
    }
}
