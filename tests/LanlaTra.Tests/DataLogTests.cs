/*
 * Checks the Data Log tab of a connected BMS and BMS2 form. A log area written into the
 * simulator's memory is read when the tab is selected and shown in the grid; it is then saved with
 * Log_Save, cleared, and shown again from the file with Log_View. A dropped file that holds no log
 * is refused, and Controller.BMS2_ReadDataLogFile refuses a file whose version is newer than
 * ControllerForm.USBPortVersion. Each test instance has its own temporary directory, removed with
 * its files in Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The Data Log tab of a BMS and a BMS2: the log read from the controller when the tab is
    // opened, saved to a file and viewed again from it.
    [Collection("Simulated controller")]
    public class DataLogTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each instance its own directory, so instances neither share
        /// nor delete each other's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-datalog-" + Guid.NewGuid().ToString("N"));

        public DataLogTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // A log area as the controller keeps it at 0x08018000: header with 0xFE at [57], the
        // entries above it (each ending in its type byte), the rest erased.
        static void PutLogArea(byte[] header, params byte[][] entries)
        {
            // The 0x100-byte page starts as all 0xFF. The first 58 bytes are then zeroed, so a
            // header shorter than 58 bytes is followed by zeros, not 0xFF.
            byte[] page = Enumerable.Repeat((byte)0xFF, 0x100).ToArray();
            Array.Clear(page, 0, 58);
            Array.Copy(header, page, header.Length);
            // Set after the header copy, so even a full 58-byte header ends in the 0xFE marker.
            page[57] = 0xFE;
            int at = 58;
            foreach (byte[] e in entries)
            {
                // Entries follow one another from offset 58 with no gaps; more than 198 bytes of
                // entries would make Array.Copy throw.
                Array.Copy(e, 0, page, at, e.Length);
                at += e.Length;
            }
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.BMS, 0x08018000, page));
        }

        static string[][] Rows(DataGridView grid)
        {
            // The grid's placeholder new row is left out, and any cell whose value is not a string
            // becomes null.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).ToArray()).ToArray();
        }

        static void OpenDataLogTab(Form form)
        {
            TabControl tabs = ConnectedForm.Get<TabControl>(form, "MainTc");
            // Selecting the tab is what makes the form read the log; Idle runs before the grid is
            // looked at.
            tabs.SelectedTab = ConnectedForm.Get<TabPage>(form, "DataLogTab");
            ConnectedForm.Idle(form);
        }

        [Fact]
        public void Bms2LogIsRefreshedSavedAndViewedAgain()
        {
            var form = ConnectedForm.Open("BMS2");
            try
            {
                // totals: 420 minutes, 1 charge, 45 AHrs; then a charge start at 50% after 300
                // minutes and an end of charge with 45.0 AHrs after 120 more
                byte[] header = new byte[58];
                BitConverter.GetBytes(420u).CopyTo(header, 0);
                BitConverter.GetBytes(1u).CopyTo(header, 4);
                BitConverter.GetBytes(45u).CopyTo(header, 8);
                PutLogArea(header, new byte[] { 100, 1, 44, 1, 1 }, new byte[] { 0xC2, 0x01, 200, 3, 120, 0, 2 });
                string[][] expected = {
                    new[] { "+5 hours", "Charge Start", "SOC: 50%" },
                    new[] { "+7 hours", "End of Charge", "SOC: 100%;  Charged: 45AHrs" } };

                OpenDataLogTab(form);
                DataGridView grid = ConnectedForm.Get<DataGridView>(form, "DataLog_BMS2_DataDgv");
                Label summary = ConnectedForm.Get<Label>(form, "DataLog_BMS2_SummaryLbl");
                Assert.Equal(expected, Rows(grid));
                Assert.Contains("Number of Charges: 1", summary.Text);

                string file = Path.Combine(dir, "Bms2Log.txt");
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Log_Save");
                Assert.Equal("Saved BMS Data Log to file", ConnectedForm.Get<Label>(form, "statusLbl").Text);

                // Clearing the grid first proves that the rows coming back are read from the file
                // and not left over.
                ConnectedForm.Call(form, "Log_ClearDisplay");
                Assert.Empty(Rows(grid));
                ConnectedForm.Call(form, "Log_View", file);
                Assert.Equal(expected, Rows(grid));
                // Viewing from a file adds a note to the summary, while the totals stay the ones
                // that were saved.
                Assert.Contains("This log is from a file", summary.Text);
                Assert.Contains("Number of Charges: 1", summary.Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void BmsLogIsRefreshedSavedAndViewedAgain()
        {
            var form = ConnectedForm.Open("BMS");
            try
            {
                // a new time, then a weekly log after 6 hours: 85 %, cell 3 at 3.284 V, 22-25 °C
                PutLogArea(new byte[0], new byte[] { 0, 1 }, new byte[] { 25, 22, 0xD4, 0x0C, 3, 170, 6, 3 });
                string[][] expected = {
                    new[] { "-----", "-----", "New Time", "" },
                    new[] { "0day,6hrs", "0day,6hrs", "Weekly Log", "SOC: 85%;  Cell #3: 3.284V;  Temp: 22°C-25°C" } };

                OpenDataLogTab(form);
                DataGridView grid = ConnectedForm.Get<DataGridView>(form, "DataLog_DataDgv");
                Assert.Equal(expected, Rows(grid));

                string file = Path.Combine(dir, "BmsLog.txt");
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Log_Save");
                Assert.Equal("Saved BMS Data Log to file", ConnectedForm.Get<Label>(form, "statusLbl").Text);

                ConnectedForm.Call(form, "Log_ClearDisplay");
                ConnectedForm.Call(form, "Log_View", file);
                string[][] shown = Rows(grid);
                // In the BMS file view the first row carries the note in its fourth column and the
                // log rows start at the third row, hence Skip(2).
                Assert.StartsWith("This log is from a file", shown[0][3]);
                Assert.Equal(expected, shown.Skip(2).ToArray());
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void DroppedFileThatIsNoLogIsRefused()
        {
            var form = ConnectedForm.Open("BMS2");
            try
            {
                OpenDataLogTab(form);
                string[][] before = Rows(ConnectedForm.Get<DataGridView>(form, "DataLog_BMS2_DataDgv"));
                string file = Path.Combine(dir, "Notes.txt");
                // Plain text with the same "-----" separator lines a log file uses, but it is not
                // a log.
                File.WriteAllText(file, "Pack 51.2 V\r\n-----\r\n16 cells\r\n");

                // The drop is simulated by calling the handler directly with a FileDrop DataObject
                // holding the one path.
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                ConnectedForm.Call(form, "DataLog_DragDrop", form, drop);

                Assert.Equal("Failed to read BMS Data Log", ConnectedForm.Get<Label>(form, "statusLbl").Text);
                Assert.Equal(Color.Red, ConnectedForm.Get<Button>(form, "Log_ViewBtn").BackColor);
                Assert.Equal(before, Rows(ConnectedForm.Get<DataGridView>(form, "DataLog_BMS2_DataDgv")));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void Bms2LogFileOfANewerVersionIsRefused()
        {
            Controller.BMS2_Log log;
            string file = Path.Combine(dir, "Bms2Log.txt");
            // A BMS2 log body: profile lines, two blocks of 256 values of 255 and a last value,
            // separated by "-----" lines.
            string body = "\r\nProfile:Pack\r\nBatt_AHrs:100\r\nDOD_Limit:80\r\n-----\r\n" + string.Join("\r\n", Enumerable.Repeat("255", 256))
                + "\r\n-----\r\n" + string.Join("\r\n", Enumerable.Repeat("255", 256)) + "\r\n-----\r\n255";
            string[] v = ControllerForm.USBPortVersion.Split('.');

            WriteEncrypted(file, "BMS2 Data Log V" + ControllerForm.USBPortVersion + body);
            // The same body under the current version is accepted, so the refusal below comes from
            // the version alone.
            Assert.True(Controller.BMS2_ReadDataLogFile(file, out log));
            WriteEncrypted(file, "BMS2 Data Log V" + v[0] + "." + (int.Parse(v[1]) + 1) + ".0.0" + body);
            Assert.False(Controller.BMS2_ReadDataLogFile(file, out log));
        }

        static void WriteEncrypted(string path, string text)
        {
            // Uses Controller's own key and IV, so its reader can decrypt the file. The usings
            // dispose innermost first: StreamWriter flushes into the CryptoStream, whose dispose
            // writes the final padded block before the file closes.
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider { Key = Controller.EncKey_Xml, IV = Controller.EncIV_Xml })
            using (FileStream fs = File.Create(path))
            using (CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write))
            using (StreamWriter sw = new StreamWriter(cs))
                sw.Write(text);
        }
    }
}
