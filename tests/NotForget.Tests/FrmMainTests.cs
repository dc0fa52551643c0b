using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NotForget.Tests
{
    /// <summary>
    /// frmMain を Program と同じように作り、コントロールを名前で探して操作します。
    /// デスクトップの壁紙は stubs/user32.c が作業フォルダの wallpaper.txt に書きます。
    /// </summary>
    public class FrmMainTests
    {
        /// <summary>
        /// This must match the folder the program saves to. Names are appended directly, so it ends
        /// with a separator.
        /// </summary>
        private static readonly string DataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\忘れないようにする\\";
        private static readonly string TestImage = Path.Combine(Path.GetTempPath(), "NotForgetTestWallpaper.bmp");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with no saved note or
        /// settings and the green wallpaper.
        /// </summary>
        public FrmMainTests()
        {
            foreach (string name in new[] { "NotContents.txt", "Serial.dat", "NotForgetSettings.dat", "BackImg.bmp" })
            {
                File.Delete(DataPath + name);
            }
            // Green never equals the default red text, so any red pixel found later comes from the
            // drawn note.
            using (Bitmap img = new Bitmap(400, 300))
            using (Graphics g = Graphics.FromImage(img))
            {
                g.Clear(Color.Green);
                img.Save(TestImage, ImageFormat.Bmp);
            }
            SetWallpaper(TestImage);
        }

        private static void SetWallpaper(string path)
        {
            // CreateSubKey opens the key writable and creates it if it is missing.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"))
            {
                key.SetValue("Wallpaper", path);
            }
        }

        private static frmMain Open()
        {
            // The form is shown without Application.Run, so no message loop runs, and waits that
            // need posted messages call DoEvents.
            frmMain form = new frmMain();
            form.Show();
            return form;
        }

        //メモを書いて「忘れないようにする」を押す
        private static frmMain OpenAndNotForget()
        {
            frmMain form = Open();
            Find<TextBox>(form, "txtNotForget").Text = "忘れない";
            Find<Button>(form, "btnNotForget").PerformClick();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too. An unknown name throws, because the array is
            // empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static Bitmap Shown()
        {
            // Copying releases the file, so the next draw can overwrite the same BMP.
            using (Bitmap bmp = new Bitmap(File.ReadAllText("wallpaper.txt")))
            {
                return new Bitmap(bmp);
            }
        }

        //color の点が一番左と一番上にある位置（無い時は画像の大きさ）
        private static Point TopLeftOf(Bitmap bmp, Color color)
        {
            // X and Y are minimised separately, so red at (5,9) and (8,2) gives (5,2). If none is
            // found the result stays (Width, Height), so X < Width means found.
            Point found = new Point(bmp.Width, bmp.Height);
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    // ToArgb is compared because Color equality also compares names.
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                    {
                        found = new Point(Math.Min(found.X, x), Math.Min(found.Y, y));
                    }
                }
            }
            return found;
        }

        [Fact]
        public void Start_ProgramMainOpensFrmMain()
        {
            // Main runs on its own STA thread because it blocks in its message loop until the form
            // closes.
            Thread main = new Thread(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            int before = Application.OpenForms.Count;
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // This waits at most 100 × 100 ms = 10 s for the form to appear.
            for (int i = 0; i < 100 && Application.OpenForms.Count == before; i++)
            {
                Thread.Sleep(100);
            }

            // The new form is appended, so it sits at index before.
            Form form = Application.OpenForms[before];
            Assert.IsType<frmMain>(form);
            // The form belongs to the other thread, so it is closed there, and closing lets Main
            // return for Join.
            form.Invoke(new Action(form.Close));
            Assert.True(main.Join(10000));
        }

        [Fact]
        public void NoteAndSettings_ComeBackAfterRestart()
        {
            frmMain form = Open();
            Find<TextBox>(form, "txtNotForget").Text = "忘れない\r\nこと";
            Find<ComboBox>(form, "cboFontSize").Text = "30";
            // The private dialog's color is set by reflection, because its choice cannot be
            // clicked.
            ColorDialog dlg = (ColorDialog)typeof(frmMain).GetField("dlgFontColor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            dlg.Color = Color.Blue;
            //開いた色のダイアログを OK で閉じる
            form.BeginInvoke(new Action(() => Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = DialogResult.OK));
            Find<Button>(form, "btnFontColor").PerformClick();
            Find<CheckBox>(form, "chkSturtupShortcut").Checked = false;
            Find<CheckBox>(form, "chkDispAppStart").Checked = false;
            Find<ComboBox>(form, "cboTopSpace").Text = "03";
            Find<ComboBox>(form, "cboLeftSpace").Text = "02";
            Find<CheckBox>(form, "chkAppStartSmall").Checked = true;
            Find<CheckBox>(form, "chkFrontDisp").Checked = true;
            // The values set above must come back on the next Open.
            form.Close();

            // Its absence after reopening proves that startup did not set a wallpaper.
            File.Delete("wallpaper.txt");
            form = Open();
            //chkDispAppStart が外れていれば、起動しても壁紙は変えない
            Assert.False(File.Exists("wallpaper.txt"));
            Assert.Equal("忘れない\r\nこと", Find<TextBox>(form, "txtNotForget").Text);
            Assert.Equal(Color.Blue.ToArgb(), Find<Panel>(form, "pnlFontColor").BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Find<TextBox>(form, "txtNotForget").ForeColor.ToArgb());
            Assert.Equal("30", Find<ComboBox>(form, "cboFontSize").Text);
            Assert.False(Find<CheckBox>(form, "chkSturtupShortcut").Checked);
            Assert.False(Find<CheckBox>(form, "chkDispAppStart").Checked);
            Assert.Equal("03", Find<ComboBox>(form, "cboTopSpace").Text);
            Assert.Equal("02", Find<ComboBox>(form, "cboLeftSpace").Text);
            Assert.True(Find<CheckBox>(form, "chkAppStartSmall").Checked);
            //最小化はウィンドウマネージャーが後から行う
            for (int i = 0; i < 40 && form.WindowState != FormWindowState.Minimized; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            Assert.True(Find<CheckBox>(form, "chkFrontDisp").Checked);
            Assert.True(form.TopMost);
            form.Close();
        }

        [Fact]
        public void NoFiles_GiveTheDefaults()
        {
            frmMain form = Open();
            Assert.Equal("", Find<TextBox>(form, "txtNotForget").Text);
            // This uses full Color equality, so the default must be the named Color.Red, not only
            // the same ARGB.
            Assert.Equal(Color.Red, Find<Panel>(form, "pnlFontColor").BackColor);
            Assert.Equal("50", Find<ComboBox>(form, "cboFontSize").Text);
            Assert.True(Find<CheckBox>(form, "chkSturtupShortcut").Checked);
            Assert.True(Find<CheckBox>(form, "chkDispAppStart").Checked);
            Assert.Equal("00", Find<ComboBox>(form, "cboTopSpace").Text);
            Assert.Equal("00", Find<ComboBox>(form, "cboLeftSpace").Text);
            Assert.False(Find<CheckBox>(form, "chkAppStartSmall").Checked);
            Assert.False(Find<CheckBox>(form, "chkFrontDisp").Checked);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
            form.Close();
        }

        [Serializable]
        public class OtherType : IDeserializationCallback
        {
            /// <summary>
            /// The counter is static, so it counts across instances; tests run serially, so no
            /// other test changes it meanwhile.
            /// </summary>
            public static int Made;

            /// <summary>
            /// BinaryFormatter calls this after rebuilding an object, so Made stays 0 only if the
            /// files were never deserialized as this type.
            /// </summary>
            public void OnDeserialization(object sender)
            {
                Made++;
            }
        }

        [Fact]
        public void SettingFiles_OfAnotherType_AreNotMade()
        {
            // The constructor only deletes files, so the folder may not exist yet.
            Directory.CreateDirectory(DataPath);
            foreach (string name in new[] { "Serial.dat", "NotForgetSettings.dat" })
            {
                using (FileStream fs = File.Create(DataPath + name))
                {
                    new BinaryFormatter().Serialize(fs, new OtherType());
                }
            }
            Open().Close();
            Assert.Equal(0, OtherType.Made);
        }

        [Fact]
        public void FrontDispAndSettingHide_ChangeTheWindow()
        {
            frmMain form = Open();
            Find<CheckBox>(form, "chkFrontDisp").Checked = true;
            Assert.True(form.TopMost);
            Find<CheckBox>(form, "chkFrontDisp").Checked = false;
            Assert.False(form.TopMost);

            Find<Button>(form, "btnSettingHide").PerformClick();
            Assert.False(Find<Panel>(form, "pnlUnder").Visible);
            // These are full-width plus and minus signs; ASCII signs would not match.
            Assert.Equal("＋", Find<Button>(form, "btnSettingHide").Text);
            Find<Button>(form, "btnSettingHide").PerformClick();
            Assert.True(Find<Panel>(form, "pnlUnder").Visible);
            Assert.Equal("－", Find<Button>(form, "btnSettingHide").Text);
            form.Close();
        }

        [Fact]
        public void NotForget_DrawsTheNoteOnTheWallpaper_AndForgetShowsItAgain()
        {
            frmMain form = OpenAndNotForget();

            // The shown file is the drawn copy, not the user's wallpaper.
            Assert.NotEqual(TestImage, File.ReadAllText("wallpaper.txt"));
            using (Bitmap shown = Shown())
            {
                // The copy keeps the size of the source wallpaper.
                Assert.Equal(new Size(400, 300), shown.Size);
                Assert.True(TopLeftOf(shown, Color.Red).X < 400);
                // The text starts at the top left, so the far corner stays green.
                Assert.Equal(Color.Green.ToArgb(), shown.GetPixel(399, 299).ToArgb());
            }

            Find<Button>(form, "btnForget").PerformClick();
            // Forget shows the registry wallpaper again.
            Assert.Equal(TestImage, File.ReadAllText("wallpaper.txt"));
            form.Close();
        }

        [Fact]
        public void NotForget_WithoutWallpaper_DrawsOnABlankScreen()
        {
            // An empty path fails File.Exists, so a blank bitmap the size of the primary screen is
            // drawn on.
            SetWallpaper("");
            frmMain form = OpenAndNotForget();

            using (Bitmap shown = Shown())
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, shown.Size);
            }
            form.Close();
        }

        [Fact]
        public void Spaces_MoveTheNoteAtOnce_AndResetPutsItBack()
        {
            frmMain form = OpenAndNotForget();
            Point start = TopLeftOf(Shown(), Color.Red);

            // Changing the text redraws at once, without pressing NotForget.
            Find<ComboBox>(form, "cboTopSpace").Text = "01";
            Find<ComboBox>(form, "cboLeftSpace").Text = "01";
            Point moved = TopLeftOf(Shown(), Color.Red);
            Assert.True(moved.X > start.X && moved.Y > start.Y);

            Find<Button>(form, "btnSpaceReset").PerformClick();
            Assert.Equal(start, TopLeftOf(Shown(), Color.Red));
            form.Close();
        }

        [Fact]
        public void SturtupShortcut_WritesTheLink_AndDeletesIt()
        {
            string link = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\忘れないようにする.lnk";
            frmMain form = Open();
            CheckBox chk = Find<CheckBox>(form, "chkSturtupShortcut");
            // Unchecking first removes any old link, so the bytes read later come from this check.
            chk.Checked = false;
            Assert.False(File.Exists(link));

            chk.Checked = true;
            byte[] bytes = File.ReadAllBytes(link);
            // The first int32 is the header size, 76.
            Assert.Equal(0x4C, BitConverter.ToInt32(bytes, 0));
            byte[] clsid = new byte[16];
            Array.Copy(bytes, 4, clsid, 0, 16);
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(clsid));
            //LinkInfo の LocalBasePath がこのソフトの exe
            int path = 0x4C + BitConverter.ToInt32(bytes, 0x4C + 16);
            // The path ends at the first zero byte, and it was written with the same
            // Encoding.Default.
            Assert.Equal(Application.ExecutablePath, Encoding.Default.GetString(bytes, path, Array.IndexOf(bytes, (byte)0, path) - path));

            chk.Checked = false;
            Assert.False(File.Exists(link));
            form.Close();
        }
    }
}
