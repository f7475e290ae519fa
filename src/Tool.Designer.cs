namespace vtmeditor
{
    partial class Tool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonopenVTM = new System.Windows.Forms.Button();
            this.buttonSaveVTM = new System.Windows.Forms.Button();
            this.textBoxversion = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.buttonSaveIP = new System.Windows.Forms.Button();
            this.buttonOpenIP = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSaveURL = new System.Windows.Forms.Button();
            this.buttonOpenURL = new System.Windows.Forms.Button();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBoxSaveDir = new System.Windows.Forms.TextBox();
            this.buttonQuick = new System.Windows.Forms.Button();
            this.buttonURLCheck = new System.Windows.Forms.Button();
            this.checkresult = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonCheckURL2 = new System.Windows.Forms.Button();
            this.checkresult2 = new System.Windows.Forms.Label();
            this.textBoxVersionTXT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxUpdates = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textBoxtocheckzip = new System.Windows.Forms.TextBox();
            this.checkresultZIP = new System.Windows.Forms.Label();
            this.buttonCheckZIP = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonopenVTM
            // 
            this.buttonopenVTM.Location = new System.Drawing.Point(6, 45);
            this.buttonopenVTM.Name = "buttonopenVTM";
            this.buttonopenVTM.Size = new System.Drawing.Size(50, 23);
            this.buttonopenVTM.TabIndex = 0;
            this.buttonopenVTM.Text = "Open";
            this.buttonopenVTM.UseVisualStyleBackColor = true;
            this.buttonopenVTM.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonSaveVTM
            // 
            this.buttonSaveVTM.Location = new System.Drawing.Point(62, 45);
            this.buttonSaveVTM.Name = "buttonSaveVTM";
            this.buttonSaveVTM.Size = new System.Drawing.Size(50, 23);
            this.buttonSaveVTM.TabIndex = 1;
            this.buttonSaveVTM.Text = "Save";
            this.buttonSaveVTM.UseVisualStyleBackColor = true;
            this.buttonSaveVTM.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxversion
            // 
            this.textBoxversion.Location = new System.Drawing.Point(6, 19);
            this.textBoxversion.Name = "textBoxversion";
            this.textBoxversion.Size = new System.Drawing.Size(106, 20);
            this.textBoxversion.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxversion);
            this.groupBox1.Controls.Add(this.buttonopenVTM);
            this.groupBox1.Controls.Add(this.buttonSaveVTM);
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(119, 76);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Version Edit";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxIP);
            this.groupBox2.Controls.Add(this.buttonSaveIP);
            this.groupBox2.Controls.Add(this.buttonOpenIP);
            this.groupBox2.Location = new System.Drawing.Point(131, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 74);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IP Edit";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(6, 17);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(124, 20);
            this.textBoxIP.TabIndex = 2;
            // 
            // buttonSaveIP
            // 
            this.buttonSaveIP.Location = new System.Drawing.Point(71, 43);
            this.buttonSaveIP.Name = "buttonSaveIP";
            this.buttonSaveIP.Size = new System.Drawing.Size(59, 23);
            this.buttonSaveIP.TabIndex = 1;
            this.buttonSaveIP.Text = "Save";
            this.buttonSaveIP.UseVisualStyleBackColor = true;
            this.buttonSaveIP.Click += new System.EventHandler(this.buttonSaveIP_Click);
            // 
            // buttonOpenIP
            // 
            this.buttonOpenIP.Location = new System.Drawing.Point(6, 43);
            this.buttonOpenIP.Name = "buttonOpenIP";
            this.buttonOpenIP.Size = new System.Drawing.Size(59, 23);
            this.buttonOpenIP.TabIndex = 0;
            this.buttonOpenIP.Text = "Open";
            this.buttonOpenIP.UseVisualStyleBackColor = true;
            this.buttonOpenIP.Click += new System.EventHandler(this.buttonOpenIP_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSaveURL);
            this.groupBox3.Controls.Add(this.buttonOpenURL);
            this.groupBox3.Controls.Add(this.textBoxURL);
            this.groupBox3.Location = new System.Drawing.Point(6, 101);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(265, 75);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "URL Editor";
            // 
            // buttonSaveURL
            // 
            this.buttonSaveURL.Location = new System.Drawing.Point(125, 45);
            this.buttonSaveURL.Name = "buttonSaveURL";
            this.buttonSaveURL.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveURL.TabIndex = 2;
            this.buttonSaveURL.Text = "Save";
            this.buttonSaveURL.UseVisualStyleBackColor = true;
            this.buttonSaveURL.Click += new System.EventHandler(this.buttonSaveURL_Click);
            // 
            // buttonOpenURL
            // 
            this.buttonOpenURL.Location = new System.Drawing.Point(44, 45);
            this.buttonOpenURL.Name = "buttonOpenURL";
            this.buttonOpenURL.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenURL.TabIndex = 1;
            this.buttonOpenURL.Text = "Open";
            this.buttonOpenURL.UseVisualStyleBackColor = true;
            this.buttonOpenURL.Click += new System.EventHandler(this.buttonOpenURL_Click);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Location = new System.Drawing.Point(6, 19);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(249, 20);
            this.textBoxURL.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.textBoxSaveDir);
            this.groupBox4.Controls.Add(this.buttonQuick);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(279, 219);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Info";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(112, 182);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "...&QS To";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // textBoxSaveDir
            // 
            this.textBoxSaveDir.Location = new System.Drawing.Point(6, 185);
            this.textBoxSaveDir.Name = "textBoxSaveDir";
            this.textBoxSaveDir.Size = new System.Drawing.Size(100, 20);
            this.textBoxSaveDir.TabIndex = 7;
            // 
            // buttonQuick
            // 
            this.buttonQuick.Location = new System.Drawing.Point(196, 182);
            this.buttonQuick.Name = "buttonQuick";
            this.buttonQuick.Size = new System.Drawing.Size(75, 23);
            this.buttonQuick.TabIndex = 6;
            this.buttonQuick.Text = "QuickSave";
            this.buttonQuick.UseVisualStyleBackColor = true;
            this.buttonQuick.Click += new System.EventHandler(this.buttonQuick_Click);
            // 
            // buttonURLCheck
            // 
            this.buttonURLCheck.Location = new System.Drawing.Point(6, 19);
            this.buttonURLCheck.Name = "buttonURLCheck";
            this.buttonURLCheck.Size = new System.Drawing.Size(141, 23);
            this.buttonURLCheck.TabIndex = 7;
            this.buttonURLCheck.Text = "Check URL for ip.txt";
            this.buttonURLCheck.UseVisualStyleBackColor = true;
            this.buttonURLCheck.Click += new System.EventHandler(this.buttonURLCheck_Click);
            // 
            // checkresult
            // 
            this.checkresult.AutoSize = true;
            this.checkresult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkresult.Location = new System.Drawing.Point(153, 22);
            this.checkresult.Name = "checkresult";
            this.checkresult.Size = new System.Drawing.Size(101, 20);
            this.checkresult.TabIndex = 8;
            this.checkresult.Text = "checkresult";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 61);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(265, 39);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.richTextBox1);
            this.groupBox5.Controls.Add(this.checkresult);
            this.groupBox5.Controls.Add(this.buttonURLCheck);
            this.groupBox5.Location = new System.Drawing.Point(12, 237);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(279, 107);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Check for ip.txt";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxUpdates);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.textBoxVersionTXT);
            this.groupBox6.Controls.Add(this.checkresult2);
            this.groupBox6.Controls.Add(this.buttonCheckURL2);
            this.groupBox6.Location = new System.Drawing.Point(12, 350);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(279, 97);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Check for version.txt";
            // 
            // buttonCheckURL2
            // 
            this.buttonCheckURL2.Location = new System.Drawing.Point(6, 19);
            this.buttonCheckURL2.Name = "buttonCheckURL2";
            this.buttonCheckURL2.Size = new System.Drawing.Size(141, 23);
            this.buttonCheckURL2.TabIndex = 0;
            this.buttonCheckURL2.Text = "Check URL for version.txt";
            this.buttonCheckURL2.UseVisualStyleBackColor = true;
            this.buttonCheckURL2.Click += new System.EventHandler(this.buttonCheckURL2_Click);
            // 
            // checkresult2
            // 
            this.checkresult2.AutoSize = true;
            this.checkresult2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkresult2.Location = new System.Drawing.Point(153, 22);
            this.checkresult2.Name = "checkresult2";
            this.checkresult2.Size = new System.Drawing.Size(101, 20);
            this.checkresult2.TabIndex = 9;
            this.checkresult2.Text = "checkresult";
            // 
            // textBoxVersionTXT
            // 
            this.textBoxVersionTXT.Location = new System.Drawing.Point(179, 45);
            this.textBoxVersionTXT.Name = "textBoxVersionTXT";
            this.textBoxVersionTXT.ReadOnly = true;
            this.textBoxVersionTXT.Size = new System.Drawing.Size(56, 20);
            this.textBoxVersionTXT.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "In the ip.txt :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(60, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "In the version.txt :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Count of updates are there :";
            // 
            // textBoxUpdates
            // 
            this.textBoxUpdates.Location = new System.Drawing.Point(179, 71);
            this.textBoxUpdates.Name = "textBoxUpdates";
            this.textBoxUpdates.ReadOnly = true;
            this.textBoxUpdates.Size = new System.Drawing.Size(56, 20);
            this.textBoxUpdates.TabIndex = 13;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.buttonCheckZIP);
            this.groupBox7.Controls.Add(this.checkresultZIP);
            this.groupBox7.Controls.Add(this.textBoxtocheckzip);
            this.groupBox7.Location = new System.Drawing.Point(12, 453);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(279, 71);
            this.groupBox7.TabIndex = 12;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Check .zip file on";
            // 
            // textBoxtocheckzip
            // 
            this.textBoxtocheckzip.Location = new System.Drawing.Point(196, 21);
            this.textBoxtocheckzip.Name = "textBoxtocheckzip";
            this.textBoxtocheckzip.Size = new System.Drawing.Size(74, 20);
            this.textBoxtocheckzip.TabIndex = 0;
            // 
            // checkresultZIP
            // 
            this.checkresultZIP.AutoSize = true;
            this.checkresultZIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkresultZIP.Location = new System.Drawing.Point(6, 45);
            this.checkresultZIP.Name = "checkresultZIP";
            this.checkresultZIP.Size = new System.Drawing.Size(101, 20);
            this.checkresultZIP.TabIndex = 10;
            this.checkresultZIP.Text = "checkresult";
            // 
            // buttonCheckZIP
            // 
            this.buttonCheckZIP.Location = new System.Drawing.Point(6, 19);
            this.buttonCheckZIP.Name = "buttonCheckZIP";
            this.buttonCheckZIP.Size = new System.Drawing.Size(75, 23);
            this.buttonCheckZIP.TabIndex = 11;
            this.buttonCheckZIP.Text = "Ceck zipfile";
            this.buttonCheckZIP.UseVisualStyleBackColor = true;
            this.buttonCheckZIP.Click += new System.EventHandler(this.buttonCheckZIP_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(87, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Enter a versions ID :";
            // 
            // Tool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 532);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Tool";
            this.Text = "Checker Tool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonopenVTM;
        private System.Windows.Forms.Button buttonSaveVTM;
        private System.Windows.Forms.TextBox textBoxversion;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Button buttonSaveIP;
        private System.Windows.Forms.Button buttonOpenIP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxURL;
        private System.Windows.Forms.Button buttonSaveURL;
        private System.Windows.Forms.Button buttonOpenURL;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonQuick;
        private System.Windows.Forms.TextBox textBoxSaveDir;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button buttonURLCheck;
        private System.Windows.Forms.Label checkresult;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label checkresult2;
        private System.Windows.Forms.Button buttonCheckURL2;
        private System.Windows.Forms.TextBox textBoxVersionTXT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUpdates;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonCheckZIP;
        private System.Windows.Forms.Label checkresultZIP;
        private System.Windows.Forms.TextBox textBoxtocheckzip;
    }
}
