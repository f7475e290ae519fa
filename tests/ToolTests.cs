/*
 * Exercises the Tool form end to end against a throwaway working directory and a local HTTP
 * server. The constructor switches the process into the temporary directory, resets Tool's static
 * quick-save folder and starts a background thread that answers requests from the site folder.
 * Each test writes the files it needs, opens a form through Show or ShowWithUrl and presses
 * buttons, then reads back text boxes, labels and files. Dispose closes every opened form, stops
 * the listener and restores the directory. Because the current directory is process-wide as well,
 * the tests must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Tool keeps its state in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vtmeditor.Tests
{
    /// <summary>
    /// Drives the Tool form as the program shows it: a temporary working directory, and an
    /// HttpListener on 127.0.0.1 as the update server, serving the files a test writes.
    /// </summary>
    public class ToolTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the current directory, so Dispose can put it
        /// back.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// A random name under the temp path, so each test class instance gets its own empty tree.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string site;
        readonly string url;
        readonly HttpListener server = new HttpListener();
        /// <summary>
        /// Every form opened through Show is kept here so Dispose can close it, even when an
        /// assertion fails midway.
        /// </summary>
        readonly List<Tool> tools = new List<Tool>();

        public ToolTests()
        {
            site = Path.Combine(dir, "site");
            Directory.CreateDirectory(site);
            Environment.CurrentDirectory = dir;
            // A folder set by an earlier test would otherwise still be in effect; the quick save
            // test shows that an empty value means the working directory.
            Tool.QuickSaveDir = "";

            // Binding to port 0 lets the OS pick a free port, which is read back and then released
            // so HttpListener can claim the same number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            server.Prefixes.Add(url);
            server.Start();
            // As a background thread it cannot keep the test process alive once the listener is
            // closed.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = server.GetContext();
                    // A request for /ip.txt maps to site/ip.txt, so a test serves a file just by
                    // writing it there and hides it by deleting it.
                    string file = Path.Combine(site, context.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(file))
                    {
                        byte[] data = File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                        context.Response.StatusCode = 404;
                    // Closing the response sends it, whether it carries the file's bytes or only
                    // the 404 status.
                    context.Response.Close();
                }
            }
            catch (Exception) { } // the listener was stopped
        }

        /// <summary>
        /// The forms are closed before the server, so nothing is still talking to it when it stops.
        /// </summary>
        public void Dispose()
        {
            foreach (Tool tool in tools)
                tool.Close();
            server.Close();
            // The original directory is restored before the delete, so the process is no longer
            // sitting inside the tree it removes.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        /// <summary>19 header bytes whose byte 10 is the key, then the scrambled text.</summary>
        static byte[] Dta(byte key, params byte[] body)
        {
            byte[] header = new byte[19];
            header[10] = key;
            return header.Concat(body).ToArray();
        }

        Tool Show()
        {
            Tool tool = new Tool();
            tools.Add(tool);
            tool.Show();
            return tool;
        }

        /// <summary>
        /// Searches nested controls too. An unknown name makes the indexer throw, and a control of
        /// another type fails the cast, so either way the test fails.
        /// </summary>
        static T Find<T>(Tool tool, string name) where T : Control
        {
            return (T)tool.Controls.Find(name, true)[0];
        }

        static void Click(Tool tool, string name)
        {
            Find<Button>(tool, name).PerformClick();
        }

        /// <summary>Starts the tool with an lccnct.dta that points at the test's update server.</summary>
        Tool ShowWithUrl()
        {
            // The static header is replaced before saving, so lccnct.dta is written with a fresh
            // header rather than one left by another test. The extra Tool only does the writing,
            // into the working directory.
            Tool.Header_lccnct = new byte[19];
            new Tool().saveDTAFile(url, "lccnct.dta");
            return Show();
        }

        Tool CheckIpTxt()
        {
            File.WriteAllText(Path.Combine(site, "ip.txt"), "7\n" + url + "\n");
            Tool tool = ShowWithUrl();
            Click(tool, "buttonURLCheck");
            return tool;
        }

        [Fact]
        public void Load_FillsTheBoxesFromTheFilesInTheWorkingDirectory()
        {
            // With no files present, the version box stays empty and the save, check and quick
            // buttons stay disabled.
            Tool empty = Show();
            Assert.Equal("", Find<TextBox>(empty, "textBoxversion").Text);
            Assert.False(Find<Button>(empty, "buttonSaveVTM").Enabled);
            Assert.False(Find<Button>(empty, "buttonURLCheck").Enabled);
            Assert.False(Find<Button>(empty, "buttonQuick").Enabled);

            File.WriteAllBytes("vtm.brn", BitConverter.GetBytes(42));
            File.WriteAllBytes("sl.dta", Dta(10, 75, 141));
            File.WriteAllBytes("lccnct.dta", Dta(200, 9, 75));
            Tool tool = Show();

            // The expected texts are what the tool derives from the bytes written above.
            Assert.Equal("5", Find<TextBox>(tool, "textBoxversion").Text);
            Assert.Equal("AB", Find<TextBox>(tool, "textBoxIP").Text);
            Assert.Equal("AB", Find<TextBox>(tool, "textBoxURL").Text);
            foreach (string name in new[] { "buttonSaveVTM", "buttonSaveIP", "buttonSaveURL", "buttonURLCheck", "buttonQuick" })
                Assert.True(Find<Button>(tool, name).Enabled, name);
            // The second check stays disabled until an ip.txt check has succeeded, as the check
            // tests show.
            Assert.False(Find<Button>(tool, "buttonCheckURL2").Enabled);
        }

        [Fact]
        public void DtaFiles_ReadAndSaveEachWithItsOwnHeader()
        {
            File.WriteAllBytes("sl.dta", Dta(10, 75, 141));
            File.WriteAllBytes("lccnct.dta", Dta(200, 9, 75));
            Tool tool = new Tool();
            Assert.Equal("AB", tool.readdtafile(Path.Combine(dir, "sl.dta")));
            Assert.Equal("AB", tool.readdtafile(Path.Combine(dir, "lccnct.dta")));

            Directory.CreateDirectory("out");
            tool.saveDTAFile("BA", Path.Combine(dir, "out", "sl.dta"));
            tool.saveDTAFile("BA", Path.Combine(dir, "out", "lccnct.dta"));
            // Each file keeps the key byte of the header it was read with: 10 for sl.dta and 200
            // for lccnct.dta.
            Assert.Equal(Dta(10, 76, 141), File.ReadAllBytes(Path.Combine("out", "sl.dta")));
            Assert.Equal(Dta(200, 10, 75), File.ReadAllBytes(Path.Combine("out", "lccnct.dta")));

            // Another file name, as typed in the IP save dialog, keeps the header it is given.
            tool.saveDTAFile("BA", Path.Combine(dir, "out", "sl_backup.dta"), Tool.Header_sl);
            Assert.Equal(Dta(10, 76, 141), File.ReadAllBytes(Path.Combine("out", "sl_backup.dta")));
        }

        [Fact]
        public void QuickSave_WritesAllThreeFilesToTheChosenFolderOrTheWorkingDirectory()
        {
            File.WriteAllBytes("sl.dta", Dta(10, 75, 141));
            File.WriteAllBytes("lccnct.dta", Dta(200, 9, 75));
            Tool tool = Show();
            // These values replace what Load read from the files. The headers read at load are
            // still used when saving.
            Find<TextBox>(tool, "textBoxversion").Text = "7";
            Find<TextBox>(tool, "textBoxIP").Text = "A";
            Find<TextBox>(tool, "textBoxURL").Text = "B";

            Tool.QuickSaveDir = Path.Combine(dir, "qs");
            Directory.CreateDirectory(Tool.QuickSaveDir);
            Click(tool, "buttonQuick");
            Assert.Equal(BitConverter.GetBytes(48), File.ReadAllBytes(Path.Combine("qs", "vtm.brn")));
            // The one-letter text "A" yields one scrambled byte after the sl.dta header, which
            // still carries key 10.
            Assert.Equal(Dta(10, 75), File.ReadAllBytes(Path.Combine("qs", "sl.dta")));
            Assert.Equal(Dta(200, 10), File.ReadAllBytes(Path.Combine("qs", "lccnct.dta")));

            // Resetting to empty sends the next quick save into the working directory, overwriting
            // the files Load read.
            Tool.QuickSaveDir = "";
            Click(tool, "buttonQuick");
            Assert.Equal(BitConverter.GetBytes(48), File.ReadAllBytes("vtm.brn"));
            Assert.Equal(Dta(10, 75), File.ReadAllBytes("sl.dta"));
        }

        [Fact]
        public void CheckIpTxt_ShowsIdAndAddressOrNotFound()
        {
            Tool tool = CheckIpTxt();
            Assert.Equal("File found!!", Find<Label>(tool, "checkresult").Text);
            Assert.Equal(System.Drawing.Color.Green, Find<Label>(tool, "checkresult").BackColor);
            // The file was served as "7\n" plus the URL plus a newline, and the box shows it
            // without the trailing newline.
            Assert.Equal("7\n" + url, Find<RichTextBox>(tool, "richTextBox1").Text);
            Assert.True(Find<Button>(tool, "buttonCheckURL2").Enabled);

            // With the file deleted, the server answers 404 and the same button switches the label
            // to the red not-found state.
            File.Delete(Path.Combine(site, "ip.txt"));
            Click(tool, "buttonURLCheck");
            Assert.Equal("File not found!!", Find<Label>(tool, "checkresult").Text);
            Assert.Equal(System.Drawing.Color.Red, Find<Label>(tool, "checkresult").BackColor);
        }

        [Fact]
        public void CheckVersionTxt_CountsUpdatesOnlyWithALocalVersion()
        {
            // The ip.txt check has to succeed first, because it is what enables the version.txt
            // button.
            Tool tool = CheckIpTxt();
            Click(tool, "buttonCheckURL2");
            Assert.Equal("File not found!!", Find<Label>(tool, "checkresult2").Text);
            Assert.False(Find<Button>(tool, "buttonCheckZIP").Enabled);

            // Only the file's first line is expected to show, without its newline.
            File.WriteAllText(Path.Combine(site, "version.txt"), "12\n");
            Click(tool, "buttonCheckURL2");
            Assert.Equal("File found!!", Find<Label>(tool, "checkresult2").Text);
            Assert.Equal("12", Find<TextBox>(tool, "textBoxVersionTXT").Text);
            // The local version box is still empty here because no vtm.brn was written, so no
            // update count is shown.
            Assert.Equal("", Find<TextBox>(tool, "textBoxUpdates").Text);
            Assert.True(Find<Button>(tool, "buttonCheckZIP").Enabled);

            Find<TextBox>(tool, "textBoxversion").Text = "5";
            Click(tool, "buttonCheckURL2");
            // The count is the server version minus the local one, here 12 - 5 = 7.
            Assert.Equal("7", Find<TextBox>(tool, "textBoxUpdates").Text);
        }

        [Fact]
        public void CheckZip_FindsTheEnteredId()
        {
            // The second check enables the ZIP button only once version.txt is found, so the file
            // is written before the form starts.
            File.WriteAllText(Path.Combine(site, "version.txt"), "12\n");
            File.WriteAllText(Path.Combine(site, "7.zip"), "zip");
            Tool tool = CheckIpTxt();
            Click(tool, "buttonCheckURL2");

            Find<TextBox>(tool, "textBoxtocheckzip").Text = "7";
            Click(tool, "buttonCheckZIP");
            Assert.Equal("File found!!", Find<Label>(tool, "checkresultZIP").Text);
            Assert.Equal(System.Drawing.Color.Green, Find<Label>(tool, "checkresultZIP").BackColor);

            // No 8.zip was written, so the server answers 404 and the label turns red.
            Find<TextBox>(tool, "textBoxtocheckzip").Text = "8";
            Click(tool, "buttonCheckZIP");
            Assert.Equal("File not found!!", Find<Label>(tool, "checkresultZIP").Text);
            Assert.Equal(System.Drawing.Color.Red, Find<Label>(tool, "checkresultZIP").BackColor);
        }
    }
}
