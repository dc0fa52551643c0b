/*
 * Keeps a reminder text and draws it onto the desktop background. On load the form restores the
 * text, a font setting and an options struct from three files under the common application data
 * folder, and it falls back to defaults when a file is missing or unreadable. writeNotForget saves
 * all three again on close and whenever the draw button is pressed. DoNotForget pads the text with
 * leading newlines and full-width spaces from the two spacing lists and hands it, with the font
 * setting, to CommonUtil.Util. The spacing lists redraw when they change, but Load detaches their
 * handlers while it restores values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using CommonUtil.Reference;
using CommonUtil;

namespace NotForget
{
    public partial class frmMain : Form
    {
        #region 構造体
        /// <summary>
        /// Snapshot of the option checkboxes and spacing texts. writeNotForget fills it from the
        /// controls right before serializing it to NotForgetSettings.dat, and Load copies it back
        /// into the controls.
        /// </summary>
        [System.Serializable]
        public struct NotForgetSettings
        {
            public bool chkSturtupShortcut;
            public bool chkDispAppStart;
            public string cboTopSpace;
            public string cboLeftSpace;
            public bool chkAppStartSmall;
            public bool chkFrontDisp;
        }

        public NotForgetSettings NotForgetList = new NotForgetSettings();
        #endregion 構造体

        //共有フォルダのシリアライズファイルからは、設定の型の他は作らない
        private class SettingsBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Returns a type only when its full name equals one of the three listed types, and the
            /// assembly name is ignored. Any other name throws SerializationException, which Load's
            /// catch blocks turn into default values.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in new Type[] { typeof(NotForgetSettings), typeof(FontSetting), typeof(Color) })
                {
                    if (type.FullName == typeName)
                    {
                        return type;
                    }
                }
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Font color and size used for drawing. The color dialog and the size list update it, Load
        /// restores it from Serial.dat, and writeNotForget saves it.
        /// </summary>
        private FontSetting NotForgetFontSetting;

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            int i;

            // Appends 12 to 72 as two-digit text. Selecting "50" then fires
            // cboFontSize_SelectedIndexChanged, which stores 50 as the size.
            for (i = 12; i < 73; i++)
            {
                this.cboFontSize.Items.Add(i.ToString("00"));
            }
            this.cboFontSize.Text = "50";

            // Both spacing lists get 00 to 99, the number of blank lines or full-width spaces
            // DoNotForget adds.
            for (i = 0; i < 100; i++)
            {
                this.cboTopSpace.Items.Add(i.ToString("00"));
                this.cboLeftSpace.Items.Add(i.ToString("00"));
            }
            //読込み中はスペースの変更で壁紙を変えない（起動時の表示は chkDispAppStart で決める）
            this.cboTopSpace.SelectedIndexChanged -= this.cboTopSpace_SelectedIndexChanged;
            this.cboLeftSpace.SelectedIndexChanged -= this.cboLeftSpace_SelectedIndexChanged;
            this.cboTopSpace.Text = "00";
            this.cboLeftSpace.Text = "00";

            //情報の読込み
            string FilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\忘れないようにする\\";
            string NotForgetFile = FilePath + "NotContents.txt";
            StreamReader stmReader;
            string sBuffer;

            // The reminder text is read as code page 932 (Shift JIS), the same encoding
            // writeNotForget uses. A missing file leaves the box empty.
            if (File.Exists(NotForgetFile))
            {
                //ファイルの存在チェック
                stmReader = new StreamReader(NotForgetFile, System.Text.Encoding.GetEncoding(932));
                //ファイル内の情報全てを変数へ入力
                sBuffer = stmReader.ReadToEnd();
                stmReader.Close();
                this.txtNotForget.Text = sBuffer;
            }

            //書式情報を格納しているシリアライズファイルチェック
            NotForgetFile = FilePath + "Serial.dat";
            // Any failure here, whether a missing file, a type the binder rejects or a failed
            // cast, goes to the catch, which applies red at size 50.
            try
            {
                FileStream fs = new FileStream(NotForgetFile, FileMode.Open, FileAccess.Read);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SettingsBinder();
                FontSetting Setting = (FontSetting)formatter.Deserialize(fs);

                this.NotForgetFontSetting.fontColor = Setting.fontColor;
                this.pnlFontColor.BackColor = Setting.fontColor;
                this.txtNotForget.ForeColor = Setting.fontColor;

                // The size reaches NotForgetFontSetting only through the list: a text that changes
                // the selection fires the size handler, which parses it back.
                this.cboFontSize.Text = Setting.fontSize.ToString();
                fs.Close();
            }
            catch
            {
                this.NotForgetFontSetting.fontColor = Color.Red;
                this.pnlFontColor.BackColor = Color.Red;
                this.txtNotForget.ForeColor = Color.Red;

                this.NotForgetFontSetting.fontSize = 50;
                this.cboFontSize.Text = "50";
            }

            //設定情報を格納しているシリアライズファイルチェック
            NotForgetFile = FilePath + "NotForgetSettings.dat";
            // Restoring a checkbox fires its CheckedChanged handler when the value differs from
            // the designer default. A saved false for the startup option therefore deletes the
            // shortcut, and a saved true for front display sets TopMost.
            try
            {
                FileStream fs = new FileStream(NotForgetFile, FileMode.Open, FileAccess.Read);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SettingsBinder();
                NotForgetSettings Setting = (NotForgetSettings)formatter.Deserialize(fs);

                this.chkSturtupShortcut.Checked = Setting.chkSturtupShortcut;
                this.chkDispAppStart.Checked = Setting.chkDispAppStart;
                this.cboTopSpace.Text = Setting.cboTopSpace;
                this.cboLeftSpace.Text = Setting.cboLeftSpace;
                this.chkAppStartSmall.Checked = Setting.chkAppStartSmall;
                this.chkFrontDisp.Checked = Setting.chkFrontDisp;
                fs.Close();
            }
            catch
            {
                this.chkSturtupShortcut.Checked = true;
                this.chkDispAppStart.Checked = true;
                this.cboTopSpace.Text = "00";
                this.cboLeftSpace.Text = "00";
                this.chkAppStartSmall.Checked = false;
                this.chkFrontDisp.Checked = false;
            }
            // Guards against an empty spacing text, e.g. from a null string in the saved struct,
            // which Convert.ToInt32 in DoNotForget could not parse as a number.
            if (this.cboTopSpace.Text == "")
            {
                this.cboTopSpace.Text = "00";
            }

            if (this.cboLeftSpace.Text == "")
            {
                this.cboLeftSpace.Text = "00";
            }
            // Reattached only after every value is set, so from here on each spacing change
            // redraws.
            this.cboTopSpace.SelectedIndexChanged += this.cboTopSpace_SelectedIndexChanged;
            this.cboLeftSpace.SelectedIndexChanged += this.cboLeftSpace_SelectedIndexChanged;

            // Drawing at startup goes through the button handler, so it also rewrites all three
            // files with the values just loaded.
            if (this.chkDispAppStart.Checked) this.btnNotForget_Click(null, null);
            if (this.chkAppStartSmall.Checked) this.WindowState = FormWindowState.Minimized;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the text, font setting and options on every close; write errors are swallowed
            // inside writeNotForget, so they do not stop the close.
            writeNotForget();
        }

        private void btnNotForget_Click(object sender, System.EventArgs e)
        {
            // Draws first, then saves, so the files match what was just drawn.
            DoNotForget();
            writeNotForget();
        }

        private void btnForget_Click(object sender, System.EventArgs e)
        {
            CommonUtil.Util.RefreshDesktopBackImg();
        }

        private void btnFontColor_Click(object sender, System.EventArgs e)
        {
            // The chosen color goes to the swatch, the text box and the font setting together. It
            // reaches Serial.dat only at the next save, and a cancelled dialog changes nothing.
            if (this.dlgFontColor.ShowDialog() == DialogResult.OK)
            {
                this.pnlFontColor.BackColor = this.dlgFontColor.Color;
                this.txtNotForget.ForeColor = this.dlgFontColor.Color;
                this.NotForgetFontSetting.fontColor = this.dlgFontColor.Color;
            }
        }

        /// <summary>
        /// Writes three files under the common application data folder. Each write has its own try
        /// with an empty catch, so one failing write does not stop the others and no error is
        /// reported.
        /// </summary>
        private void writeNotForget()
        {
            //情報の書込み
            string FilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\忘れないようにする\\";
            string NotForgetFile = FilePath + "NotContents.txt";
            StreamWriter stmWriter;
            try
            {
                // The folder is created only here; the two .dat writes below rely on it existing.
                Directory.CreateDirectory(FilePath);
                // Passing false overwrites the file, and code page 932 matches what Load reads.
                stmWriter = new StreamWriter(NotForgetFile, false, System.Text.Encoding.GetEncoding(932));
                stmWriter.Write(this.txtNotForget.Text);
                stmWriter.Close();
            }
            catch
            {
            }

            //書式情報を格納しているシリアライズファイル出力
            NotForgetFile = FilePath + "Serial.dat";
            try
            {
                // FileMode.Create truncates an existing file, so the old Serial.dat is replaced
                // whole.
                FileStream fs = new FileStream(NotForgetFile, FileMode.Create, FileAccess.Write);
                BinaryFormatter formatter = new BinaryFormatter();

                formatter.Serialize(fs, this.NotForgetFontSetting);
                fs.Close();
            }
            catch
            {
            }

            //設定情報を格納しているシリアライズファイル出力
            this.NotForgetList.chkSturtupShortcut = this.chkSturtupShortcut.Checked;
            this.NotForgetList.chkDispAppStart = this.chkDispAppStart.Checked;
            this.NotForgetList.cboTopSpace = this.cboTopSpace.Text;
            this.NotForgetList.cboLeftSpace = this.cboLeftSpace.Text;
            this.NotForgetList.chkAppStartSmall = this.chkAppStartSmall.Checked;
            this.NotForgetList.chkFrontDisp = this.chkFrontDisp.Checked;

            // The struct was refreshed from the controls just above, so it carries the current
            // option states.
            NotForgetFile = FilePath + "NotForgetSettings.dat";
            try
            {
                FileStream fs = new FileStream(NotForgetFile, FileMode.Create, FileAccess.Write);
                BinaryFormatter formatter = new BinaryFormatter();

                formatter.Serialize(fs, this.NotForgetList);
                fs.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checking creates a shortcut in the user's Startup folder through CommonUtil.Util;
        /// unchecking deletes the same file name there. Load also triggers this handler when it
        /// restores a value that differs from the designer default.
        /// </summary>
        private void chkSturtupShortcut_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkSturtupShortcut.Checked)
            {
                CommonUtil.Util.MakeShortcut(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup), "忘れないようにする.lnk");
            }
            else
            {
                System.IO.File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + "\\忘れないようにする.lnk");
            }
        }

        private void cboFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Parses the selected item text, e.g. "09" gives 9. Only the stored setting changes,
            // not the text box font.
            this.NotForgetFontSetting.fontSize = System.Convert.ToInt32(this.cboFontSize.Text);
        }

        private void btnSpaceReset_Click(object sender, System.EventArgs e)
        {
            // Setting a text that differs from the current one fires the spacing handler, which
            // redraws before the explicit redraw below.
            this.cboTopSpace.Text = "00";
            this.cboLeftSpace.Text = "00";
            DoNotForget();
        }

        private void cboTopSpace_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DoNotForget();
        }
        private void cboLeftSpace_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DoNotForget();
        }

        /// <summary>
        /// Builds the padded text and passes it, with the background path and font setting, to
        /// CommonUtil.Util.SetDesktopBackImg. Example: left 2, top 1 and text A, CRLF, B give a
        /// newline, two full-width spaces, A, CRLF, two full-width spaces, B, since the spaces
        /// follow every line feed and also start the text.
        /// </summary>
        private void DoNotForget()
        {
            if (this.cboTopSpace.Text == "")
            {
                this.cboTopSpace.Text = "00";
            }
            if (this.cboLeftSpace.Text == "")
            {
                this.cboLeftSpace.Text = "00";
            }

            try
            {
                StringBuilder desktopImgFilePath = Util.GetDesktopBackImgPath();
                // An empty path from Util.GetDesktopBackImgPath is replaced by BackImg.bmp in the
                // program's data folder.
                if (desktopImgFilePath.Length == 0)
                {
                    desktopImgFilePath.Append( Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\忘れないようにする\BackImg.bmp");
                }

                string FilePath = @"\忘れないようにする\Img\";
                string LeftSpace = "";
                // Each unit is one full-width space (U+3000), one character wide, and the loop
                // bound is parsed again on every check.
                for (int i = 0; i < System.Convert.ToInt32(this.cboLeftSpace.Text); i++)
                {
                    LeftSpace += "　";
                }
                // Replacing the line feed alone puts the padding after the whole CRLF break rather
                // than between its two characters.
                string s = this.txtNotForget.Text.Replace("\n", "\n" + LeftSpace);
                s = LeftSpace + s;
                string TopSpace = "";
                for (int i = 0; i < System.Convert.ToInt32(this.cboTopSpace.Text); i++)
                {
                    TopSpace += "\n";
                }
                s = TopSpace + s;
                CommonUtil.Util.SetDesktopBackImg(FilePath, s, desktopImgFilePath, NotForgetFontSetting);
            }
            catch (Exception ex)
            {
                // Any failure, including spacing text that is not a number, is shown with the full
                // exception text instead of being thrown to the caller.
                MessageBox.Show("エラーが発生しました。" + ex.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSettingHide_Click(object sender, System.EventArgs e)
        {
            // When the settings panel is shown the button reads －, and when it is hidden it reads
            // ＋.
            if (!this.pnlUnder.Visible)
            {
                this.pnlUnder.Visible = true;
                this.btnSettingHide.Text = "－";
            }
            else if (this.pnlUnder.Visible)
            {
                this.pnlUnder.Visible = false;
                this.btnSettingHide.Text = "＋";
            }
        }

        private void chkFrontDisp_CheckedChanged(object sender, System.EventArgs e)
        {
            // TopMost mirrors the checkbox, so the form stays above other windows only while it is
            // checked.
            if (this.chkFrontDisp.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }
    }
}
