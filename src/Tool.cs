/*
 * Reads and writes three small setting files and checks a web server for files whose addresses
 * come from them. vtm.brn holds a version as a single 32-bit integer. sl.dta and lccnct.dta each
 * hold a 19-byte header followed by ASCII text run through a byte-chaining cipher. The headers
 * read from those files are kept in static fields so that saves can write them back. The online
 * checks form a chain: the URL check reads ip.txt and stores its second line in urliptxt, the
 * version.txt and zip checks build on that value, and each check enables the next.
 */
using System.Windows.Forms;
using System;
using System.IO;
using System.Text;
using System.Net;


namespace vtmeditor
{
    public partial class Tool : Form
    {
        /// <summary>
        /// Every action that depends on loaded data starts disabled. The load handler, the open
        /// buttons and the earlier checks enable them once their inputs exist.
        /// </summary>
        public Tool()
        {
            InitializeComponent();
            buttonSaveVTM.Enabled = false;
            buttonSaveIP.Enabled = false;
            buttonSaveURL.Enabled = false;
            buttonURLCheck.Enabled = false;
            buttonCheckURL2.Enabled = false;
            buttonCheckZIP.Enabled = false;
            buttonQuick.Enabled = false;
        }
        /// <summary>
        /// Decoded version number from the last vtm.brn that was read.
        /// </summary>
        public static int Version = 0;
        /// <summary>
        /// The 19 header bytes of the last file named lccnct.dta that was read; saving writes them
        /// back and takes its key byte from them.
        /// </summary>
        public static byte[] Header_lccnct;
        /// <summary>
        /// The 19 header bytes of the last file named sl.dta that was read, used in the same way as
        /// Header_lccnct.
        /// </summary>
        public static byte[] Header_sl;
        /// <summary>
        /// Folder chosen for quick save; when it is empty, the files are written to the working
        /// directory.
        /// </summary>
        public static string QuickSaveDir = "";


        private void button1_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "LC Versions file to open";
            dialog.InitialDirectory = "";
            dialog.Filter = "brn|vtm.brn";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    // Only the first four bytes are read, as a little-endian Int32.
                    using (BinaryReader input = new BinaryReader(File.Open(dialog.FileName, FileMode.Open)))
                        Version = input.ReadInt32();   //Version should by X*3
                    // Undoes the save's (v + 9) * 3, so a stored 42 gives (42 - 27) / 3 = 5.
                    // Integer division truncates, so a stored 43 also gives 5.
                    Version = (Version - 27) / 3;
                    textBoxversion.Text = Version.ToString();
                    buttonSaveVTM.Enabled = true;

                }
                catch (Exception error)
                {
                    // A failed open or read, such as a file shorter than four bytes, is reported
                    // here and leaves the save button as it was.
                    MessageBox.Show(this, error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void buttonSave_Click(object sender, EventArgs e)
        {

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "brn|vtm.brn";
            dialog.Title = "LC Versions file to save";
            dialog.FileName = "vtm.brn";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                if (dialog.FileName != "")
                {
                    int PVersion;
                    // Text that is not an int is rejected before any file is created.
                    if (!int.TryParse(textBoxversion.Text, out PVersion))
                    {
                        MessageBox.Show(this, "The version must be a whole number.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Inverse of the read: version 5 is stored as (5 + 9) * 3 = 42.
                    PVersion = (PVersion + 9) * 3;
                    // File.Create replaces any existing file, and the result is exactly four
                    // bytes.
                    BinaryWriter binaryWriter = new BinaryWriter(File.Create(dialog.FileName));
                    binaryWriter.Write(PVersion);
                    binaryWriter.Close();
                }
            }

        }

        /// <summary>
        /// Splits the file into a fixed 19-byte header and the rest, records the header under its
        /// file name, and returns the rest decoded as ASCII text.
        /// </summary>
        public string readdtafile(string FileName)
        {
            // ASCIIEncoding turns any byte above 127 into '?' when decoding, and any non-ASCII
            // character into '?' when encoding.
            ASCIIEncoding encoding = new ASCIIEncoding();
            BinaryReader input = new BinaryReader(File.Open(FileName, FileMode.Open));
            int IndexContentes = 19;
            int Length = Convert.ToInt32(input.BaseStream.Length) - IndexContentes;
            byte[] Header = input.ReadBytes(IndexContentes);  
            // Only the exact names lccnct.dta and sl.dta store the header; a file under another
            // name is still decoded, but its header is not kept.
            if (Path.GetFileName(FileName) == "lccnct.dta")
                Header_lccnct = Header;
            if (Path.GetFileName(FileName) == "sl.dta")
                Header_sl = Header;
            // Quick save writes both .dta files, so it needs both headers.
            buttonQuick.Enabled = Header_lccnct != null && Header_sl != null;
            byte[] Contents = input.ReadBytes(Length);
            input.Close();

            //decrypt
            byte KeyByte = Header[10];
            // The key starts as the eleventh header byte. After each step it becomes key plus
            // plain byte, which equals the cipher byte just read: with key 5 and cipher 70, the
            // plain byte is 65 and the next key is 70. Byte arithmetic wraps modulo 256.
            for (int i = 0; i < Length; i++)
            {
                Contents[i] = (byte)(Contents[i] - KeyByte);
                KeyByte = (byte)(KeyByte + Contents[i]);
            }

            //returns the plain text string
            return encoding.GetString(Contents);

        }

        /// <summary>
        /// Header is the kept header of the file's kind, passed by the IP and URL saves so that
        /// any file name can be chosen. A file named exactly lccnct.dta or sl.dta takes the
        /// header kept from the last read of that name.
        /// </summary>
        public void saveDTAFile(string NewInput, string FileName, byte[] Header = null)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            // The name check overrides any header that was passed in, so quick save, which passes
            // none, relies on the fixed names.
            if (Path.GetFileName(FileName) == "lccnct.dta")
                Header = Header_lccnct;
            if (Path.GetFileName(FileName) == "sl.dta")
                Header = Header_sl;

            byte[] Contents = encoding.GetBytes(NewInput);

            //encrypt
            byte KeyByte = Header[10];
            // Mirror of the read loop: each cipher byte is plain plus key and becomes the next
            // key, so plain 65 with key 5 writes 70 and makes 70 the next key.
            for (int i = 0; i < Contents.Length; i++)
            {
                Contents[i] = (byte)(Contents[i] + KeyByte);
                KeyByte = Contents[i];
            }

            // The output is the header unchanged, followed by the encoded bytes, so reading this
            // file back returns NewInput after the ASCII mapping.
            BinaryWriter binaryWriter = new BinaryWriter(File.Create(FileName));
            binaryWriter.Write(Header);
            binaryWriter.Write(Contents);
            binaryWriter.Close();

        }

        /// <summary>
        /// At startup, loads whichever of the three files exist in the working directory, decodes
        /// them the same way the open buttons do, and enables only the actions whose data was
        /// found.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            if (File.Exists("vtm.brn"))
            {
                using (BinaryReader input = new BinaryReader(File.Open("vtm.brn", FileMode.Open)))
                    Version = input.ReadInt32();   //Version should by X*3
                Version = (Version - 27) / 3;
                textBoxversion.Text = Version.ToString();
                buttonSaveVTM.Enabled = true;
            }
            // Reading both .dta files here also fills both header fields, which enables quick
            // save.
            if (File.Exists("lccnct.dta"))
            {
                textBoxURL.Text = readdtafile("lccnct.dta");
                buttonSaveURL.Enabled = true;
                buttonURLCheck.Enabled = true;
            }
            if (File.Exists("sl.dta"))
            {
                textBoxIP.Text = readdtafile("sl.dta");
                buttonSaveIP.Enabled = true;
            }

        }

        /// <summary>
        /// Any selected file is decoded, but its header is kept only if the file is named sl.dta.
        /// </summary>
        private void buttonOpenIP_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "LC IP file to open";
            dialog.InitialDirectory = "";
            dialog.Filter = "dta|sl.dta";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                textBoxIP.Text = readdtafile(dialog.FileName);
                buttonSaveIP.Enabled = true;
            }
        }

        private void buttonSaveIP_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "dta|sl.dta";
            dialog.Title = "LC IP file to save";
            dialog.FileName = "sl.dta";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                if (dialog.FileName != "")
                {
                    saveDTAFile(textBoxIP.Text, dialog.FileName, Header_sl);
                }
            }

        }

        /// <summary>
        /// The open step also enables the ip.txt check, because that check uses the decoded URL as
        /// its prefix.
        /// </summary>
        private void buttonOpenURL_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "LC URL file to open";
            dialog.InitialDirectory = "";
            dialog.Filter = "dta|lccnct.dta";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                textBoxURL.Text = readdtafile(dialog.FileName);
                buttonSaveURL.Enabled = true;
                buttonURLCheck.Enabled = true;
            }
        }

        private void buttonSaveURL_Click(object sender, EventArgs e)
        {

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "dta|lccnct.dta";
            dialog.Title = "LC URL file to save";
            dialog.FileName = "lccnct.dta";

            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                if (dialog.FileName != "")
                {
                    saveDTAFile(textBoxURL.Text, dialog.FileName, Header_lccnct);
                }
            }

        }

        /// <summary>
        /// Writes all three files at once under their fixed names, into QuickSaveDir or, when none
        /// is chosen, the working directory. The headers come from the name checks inside
        /// saveDTAFile.
        /// </summary>
        private void buttonQuick_Click(object sender, EventArgs e)
        {
            int PVersion;
            // The version is parsed first, so a bad value stops the save before any file is
            // written.
            if (!int.TryParse(textBoxversion.Text, out PVersion))
            {
                MessageBox.Show(this, "The version must be a whole number.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (QuickSaveDir != "")
            {
                //ip
                saveDTAFile(textBoxIP.Text, QuickSaveDir + "\\sl.dta");
                //url
                saveDTAFile(textBoxURL.Text, QuickSaveDir + "\\lccnct.dta");
                //version
                PVersion = (PVersion + 9) * 3;
                // Uses the same encoding as the single save, so version 5 is written as 42.
                BinaryWriter binaryWriter = new BinaryWriter(File.Create(QuickSaveDir + "\\vtm.brn"));
                binaryWriter.Write(PVersion);
                binaryWriter.Close();
            }
            else
            {
                //ip
                saveDTAFile(textBoxIP.Text, "sl.dta");
                //url
                saveDTAFile(textBoxURL.Text, "lccnct.dta");
                //version
                PVersion = (PVersion + 9) * 3;
                BinaryWriter binaryWriter = new BinaryWriter(File.Create("vtm.brn"));
                binaryWriter.Write(PVersion);
                binaryWriter.Close();
            }
        }

        /// <summary>
        /// Only sets the folder; nothing is written until quick save is pressed.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            dlg.Description = "Choose a folder where it get quicksaved";
            if (dlg.ShowDialog() != DialogResult.Cancel)
            {
                QuickSaveDir = dlg.SelectedPath;
                textBoxSaveDir.Text = QuickSaveDir;
            }
        }

        /// <summary>
        /// Treats textBoxURL as a prefix and appends ip.txt directly, so the URL must end with its
        /// own slash.
        /// </summary>
        private void buttonURLCheck_Click(object sender, EventArgs e)
        {
            URLFileExists(textBoxURL.Text + "ip.txt");
            // URLFileExists stores its answer in the static result field, and that field is read
            // here instead of the return value.
            if (result == true)
            {
                checkresult.Text = "File found!!";
                checkresult.BackColor = System.Drawing.Color.Green;
                //store the text in url + "ip.txt" in richtextbox1
                WebClient wc = new WebClient();
                // The file is fetched a second time to read its first two lines; a missing line
                // comes back as null.
                Stream dataStream = wc.OpenRead(textBoxURL.Text + "ip.txt");
                StreamReader reader = new StreamReader(dataStream);

                //get ID & ip from the file
                string ID = reader.ReadLine();
                string ip = reader.ReadLine();

                dataStream.Close();
                reader.Close();

                //show them in the richtextbox
                richTextBox1.Text = ID + "\n";
                richTextBox1.Text += ip;
                // The second line becomes the prefix for the version.txt and zip checks.
                urliptxt = ip;
                buttonCheckURL2.Enabled = true;
            }
            else
            {
                checkresult.Text = "File not found!!";
                checkresult.BackColor = System.Drawing.Color.Red;
            }

        }
        /// <summary>
        /// Answer of the most recent URLFileExists call, shared by all three checks.
        /// </summary>
        public static bool result = false;
        /// <summary>
        /// Reports whether the URL can be opened for reading; any exception, such as an HTTP error
        /// or a bad address, counts as not found.
        /// </summary>
        private bool URLFileExists(string url)
        {
            WebClient wc = new WebClient();
            Stream dataStream;
            try
            {
                dataStream = wc.OpenRead(url);
                if (dataStream != null)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                dataStream.Close();
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (wc != null) wc.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Only reachable after ip.txt was found, because that check sets urliptxt and enables this
        /// button.
        /// </summary>
        private void buttonCheckURL2_Click(object sender, EventArgs e)
        {
            URLFileExists(urliptxt + "version.txt");
            if (result == true)
            {
                checkresult2.Text = "File found!!";
                checkresult2.BackColor = System.Drawing.Color.Green;
                //read the text in url + "version.txt"
                WebClient wc = new WebClient();
                Stream dataStream = wc.OpenRead(urliptxt + "version.txt");
                StreamReader reader = new StreamReader(dataStream);

                //get the version from the file
                string version = reader.ReadLine();
                dataStream.Close();
                reader.Close();

                //show it in the textbox
                textBoxVersionTXT.Text = version;

                // Counted only when both versions are numbers.
                int currentversion, newversion;
                // Pending updates are the remote version minus the local one: local 9 and remote
                // 12 give 3, and a remote version lower than the local one gives a negative count.
                if (int.TryParse(textBoxversion.Text, out currentversion) && int.TryParse(version, out newversion))
                {
                    int count = newversion - currentversion;
                    textBoxUpdates.Text = count.ToString();
                }
                // The zip check is enabled even when the count could not be computed.
                buttonCheckZIP.Enabled = true;
            }
            else
            {
                checkresult2.Text = "File not found!!";
                checkresult2.BackColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Second line of the last ip.txt that was read, used as a URL prefix.
        /// </summary>
        public static string urliptxt;

        /// <summary>
        /// Checks urliptxt plus the entered ID plus .zip, so ID 12 looks for 12.zip under that
        /// prefix, and an empty ID checks for a file named just .zip.
        /// </summary>
        private void buttonCheckZIP_Click(object sender, EventArgs e)
        {
            URLFileExists(urliptxt + textBoxtocheckzip.Text + ".zip");
            if (result == true)
            {
                checkresultZIP.Text = "File found!!";
                checkresultZIP.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                checkresultZIP.Text = "File not found!!";
                checkresultZIP.BackColor = System.Drawing.Color.Red;
            }
        }
    }
}
