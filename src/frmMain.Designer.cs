namespace NotForget
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnNotForget = new System.Windows.Forms.Button();
            this.btnForget = new System.Windows.Forms.Button();
            this.dlgFontColor = new System.Windows.Forms.ColorDialog();
            this.pnlFontColor = new System.Windows.Forms.Panel();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.chkSturtupShortcut = new System.Windows.Forms.CheckBox();
            this.chkDispAppStart = new System.Windows.Forms.CheckBox();
            this.cboFontSize = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTopSpace = new System.Windows.Forms.ComboBox();
            this.cboLeftSpace = new System.Windows.Forms.ComboBox();
            this.btnSpaceReset = new System.Windows.Forms.Button();
            this.chkAppStartSmall = new System.Windows.Forms.CheckBox();
            this.pnlUnder = new System.Windows.Forms.Panel();
            this.chkFrontDisp = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSettingHide = new System.Windows.Forms.Button();
            this.txtNotForget = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.pnlUnder.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNotForget
            // 
            this.btnNotForget.Location = new System.Drawing.Point(5, 4);
            this.btnNotForget.Name = "btnNotForget";
            this.btnNotForget.Size = new System.Drawing.Size(106, 23);
            this.btnNotForget.TabIndex = 1;
            this.btnNotForget.Text = "忘れないようにする";
            this.btnNotForget.UseVisualStyleBackColor = true;
            this.btnNotForget.Click += new System.EventHandler(this.btnNotForget_Click);
            // 
            // btnForget
            // 
            this.btnForget.Location = new System.Drawing.Point(117, 4);
            this.btnForget.Name = "btnForget";
            this.btnForget.Size = new System.Drawing.Size(107, 23);
            this.btnForget.TabIndex = 2;
            this.btnForget.Text = "忘れても良い";
            this.btnForget.UseVisualStyleBackColor = true;
            this.btnForget.Click += new System.EventHandler(this.btnForget_Click);
            // 
            // pnlFontColor
            // 
            this.pnlFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFontColor.Location = new System.Drawing.Point(4, 3);
            this.pnlFontColor.Name = "pnlFontColor";
            this.pnlFontColor.Size = new System.Drawing.Size(33, 26);
            this.pnlFontColor.TabIndex = 3;
            // 
            // btnFontColor
            // 
            this.btnFontColor.Location = new System.Drawing.Point(43, 6);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Size = new System.Drawing.Size(63, 23);
            this.btnFontColor.TabIndex = 4;
            this.btnFontColor.Text = "文字の色";
            this.btnFontColor.UseVisualStyleBackColor = true;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(3, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(513, 140);
            this.panel1.TabIndex = 18;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(511, 138);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Url = new System.Uri("http://vendor.example/NotForget/ListNotForget.php", System.UriKind.Absolute);
            // 
            // chkSturtupShortcut
            // 
            this.chkSturtupShortcut.AutoSize = true;
            this.chkSturtupShortcut.Checked = true;
            this.chkSturtupShortcut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSturtupShortcut.Location = new System.Drawing.Point(4, 112);
            this.chkSturtupShortcut.Name = "chkSturtupShortcut";
            this.chkSturtupShortcut.Size = new System.Drawing.Size(200, 16);
            this.chkSturtupShortcut.TabIndex = 19;
            this.chkSturtupShortcut.Text = "パソコンの起動時にソフトを起動する。";
            this.chkSturtupShortcut.UseVisualStyleBackColor = true;
            this.chkSturtupShortcut.CheckedChanged += new System.EventHandler(this.chkSturtupShortcut_CheckedChanged);
            // 
            // chkDispAppStart
            // 
            this.chkDispAppStart.AutoSize = true;
            this.chkDispAppStart.Checked = true;
            this.chkDispAppStart.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispAppStart.Location = new System.Drawing.Point(4, 134);
            this.chkDispAppStart.Name = "chkDispAppStart";
            this.chkDispAppStart.Size = new System.Drawing.Size(321, 16);
            this.chkDispAppStart.TabIndex = 20;
            this.chkDispAppStart.Text = "ソフト起動時にデスクトップに忘れない様にする内容を表示する。";
            this.chkDispAppStart.UseVisualStyleBackColor = true;
            // 
            // cboFontSize
            // 
            this.cboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFontSize.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cboFontSize.FormattingEnabled = true;
            this.cboFontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.cboFontSize.Location = new System.Drawing.Point(185, 6);
            this.cboFontSize.Name = "cboFontSize";
            this.cboFontSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboFontSize.Size = new System.Drawing.Size(38, 20);
            this.cboFontSize.TabIndex = 21;
            this.cboFontSize.SelectedIndexChanged += new System.EventHandler(this.cboFontSize_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(112, 11);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(67, 12);
            this.Label1.TabIndex = 22;
            this.Label1.Text = "フォントサイズ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "上から";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "分文字をあける。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "左から";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(92, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 12);
            this.label5.TabIndex = 26;
            this.label5.Text = "分文字をあける。";
            // 
            // cboTopSpace
            // 
            this.cboTopSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTopSpace.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cboTopSpace.FormattingEnabled = true;
            this.cboTopSpace.Location = new System.Drawing.Point(37, 35);
            this.cboTopSpace.Name = "cboTopSpace";
            this.cboTopSpace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboTopSpace.Size = new System.Drawing.Size(48, 20);
            this.cboTopSpace.TabIndex = 27;
            this.cboTopSpace.SelectedIndexChanged += new System.EventHandler(this.cboTopSpace_SelectedIndexChanged);
            // 
            // cboLeftSpace
            // 
            this.cboLeftSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLeftSpace.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.cboLeftSpace.FormattingEnabled = true;
            this.cboLeftSpace.Location = new System.Drawing.Point(37, 63);
            this.cboLeftSpace.Name = "cboLeftSpace";
            this.cboLeftSpace.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboLeftSpace.Size = new System.Drawing.Size(48, 20);
            this.cboLeftSpace.TabIndex = 28;
            this.cboLeftSpace.SelectedIndexChanged += new System.EventHandler(this.cboLeftSpace_SelectedIndexChanged);
            // 
            // btnSpaceReset
            // 
            this.btnSpaceReset.Location = new System.Drawing.Point(185, 60);
            this.btnSpaceReset.Name = "btnSpaceReset";
            this.btnSpaceReset.Size = new System.Drawing.Size(147, 23);
            this.btnSpaceReset.TabIndex = 29;
            this.btnSpaceReset.Text = "上左のスペースを元に戻す";
            this.btnSpaceReset.UseVisualStyleBackColor = true;
            this.btnSpaceReset.Click += new System.EventHandler(this.btnSpaceReset_Click);
            // 
            // chkAppStartSmall
            // 
            this.chkAppStartSmall.AutoSize = true;
            this.chkAppStartSmall.Location = new System.Drawing.Point(4, 155);
            this.chkAppStartSmall.Name = "chkAppStartSmall";
            this.chkAppStartSmall.Size = new System.Drawing.Size(229, 16);
            this.chkAppStartSmall.TabIndex = 30;
            this.chkAppStartSmall.Text = "ソフト起動時に最小画面（アイコン化）で開く";
            this.chkAppStartSmall.UseVisualStyleBackColor = true;
            // 
            // pnlUnder
            // 
            this.pnlUnder.Controls.Add(this.chkFrontDisp);
            this.pnlUnder.Controls.Add(this.panel1);
            this.pnlUnder.Controls.Add(this.Label1);
            this.pnlUnder.Controls.Add(this.chkAppStartSmall);
            this.pnlUnder.Controls.Add(this.cboFontSize);
            this.pnlUnder.Controls.Add(this.cboTopSpace);
            this.pnlUnder.Controls.Add(this.btnFontColor);
            this.pnlUnder.Controls.Add(this.btnSpaceReset);
            this.pnlUnder.Controls.Add(this.pnlFontColor);
            this.pnlUnder.Controls.Add(this.chkSturtupShortcut);
            this.pnlUnder.Controls.Add(this.cboLeftSpace);
            this.pnlUnder.Controls.Add(this.chkDispAppStart);
            this.pnlUnder.Controls.Add(this.label2);
            this.pnlUnder.Controls.Add(this.label5);
            this.pnlUnder.Controls.Add(this.label3);
            this.pnlUnder.Controls.Add(this.label4);
            this.pnlUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUnder.Location = new System.Drawing.Point(0, 312);
            this.pnlUnder.Name = "pnlUnder";
            this.pnlUnder.Size = new System.Drawing.Size(519, 320);
            this.pnlUnder.TabIndex = 31;
            // 
            // chkFrontDisp
            // 
            this.chkFrontDisp.AutoSize = true;
            this.chkFrontDisp.Location = new System.Drawing.Point(4, 90);
            this.chkFrontDisp.Name = "chkFrontDisp";
            this.chkFrontDisp.Size = new System.Drawing.Size(174, 16);
            this.chkFrontDisp.TabIndex = 31;
            this.chkFrontDisp.Text = "常に画面を最前面に表示する。";
            this.chkFrontDisp.UseVisualStyleBackColor = true;
            this.chkFrontDisp.CheckedChanged += new System.EventHandler(this.chkFrontDisp_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 281);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(519, 31);
            this.panel3.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnNotForget);
            this.panel2.Controls.Add(this.btnSettingHide);
            this.panel2.Controls.Add(this.btnForget);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(267, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(252, 31);
            this.panel2.TabIndex = 4;
            // 
            // btnSettingHide
            // 
            this.btnSettingHide.Location = new System.Drawing.Point(230, 5);
            this.btnSettingHide.Name = "btnSettingHide";
            this.btnSettingHide.Size = new System.Drawing.Size(19, 20);
            this.btnSettingHide.TabIndex = 3;
            this.btnSettingHide.Text = "－";
            this.btnSettingHide.UseVisualStyleBackColor = true;
            this.btnSettingHide.Click += new System.EventHandler(this.btnSettingHide_Click);
            // 
            // txtNotForget
            // 
            this.txtNotForget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotForget.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtNotForget.Location = new System.Drawing.Point(0, 0);
            this.txtNotForget.Multiline = true;
            this.txtNotForget.Name = "txtNotForget";
            this.txtNotForget.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotForget.Size = new System.Drawing.Size(519, 281);
            this.txtNotForget.TabIndex = 33;
            this.txtNotForget.WordWrap = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 632);
            this.Controls.Add(this.txtNotForget);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlUnder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "忘れないようにする Ver1.14";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.panel1.ResumeLayout(false);
            this.pnlUnder.ResumeLayout(false);
            this.pnlUnder.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNotForget;
        private System.Windows.Forms.Button btnForget;
        private System.Windows.Forms.ColorDialog dlgFontColor;
        private System.Windows.Forms.Panel pnlFontColor;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.CheckBox chkSturtupShortcut;
        private System.Windows.Forms.CheckBox chkDispAppStart;
        internal System.Windows.Forms.ComboBox cboFontSize;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox cboTopSpace;
        internal System.Windows.Forms.ComboBox cboLeftSpace;
        private System.Windows.Forms.Button btnSpaceReset;
        private System.Windows.Forms.CheckBox chkAppStartSmall;
        private System.Windows.Forms.Panel pnlUnder;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Button btnSettingHide;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkFrontDisp;
        private System.Windows.Forms.TextBox txtNotForget;
    }
}
