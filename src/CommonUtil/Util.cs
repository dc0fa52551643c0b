using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using CommonUtil.Reference;

namespace CommonUtil
{
    public static class Util
    {
        private const int SPI_SETDESKWALLPAPER = 0x0014;
        private const int SPIF_SENDWININICHANGE = 0x0002;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, string lpvParam, int fuWinIni);

        /// <summary>
        /// ユーザー設定（レジストリ）の壁紙のパスを返します。無い時は空です。
        /// </summary>
        public static StringBuilder GetDesktopBackImgPath()
        {
            // OpenSubKey returns null when the key is missing; a missing key and a missing value
            // both give an empty path.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"))
            {
                return new StringBuilder(key == null ? "" : (string)key.GetValue("Wallpaper", ""));
            }
        }

        /// <summary>
        /// 壁紙の画像に文字を描いて BMP に保存し、デスクトップに表示します。
        /// ユーザー設定の壁紙は変えません。
        /// </summary>
        public static void SetDesktopBackImg(string FilePath, string text, StringBuilder desktopImgFilePath, FontSetting setting)
        {
            // FilePath is appended as is, so it must start and end with a path separator, because
            // the file name follows it directly.
            string ImgFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FilePath;
            string ImgFile = ImgFolder + "NotForget.bmp";
            Directory.CreateDirectory(ImgFolder);

            Bitmap img;
            if (File.Exists(desktopImgFilePath.ToString()))
            {
                using (Image backImg = Image.FromFile(desktopImgFilePath.ToString()))
                {
                    // Copying frees the source file once backImg is disposed, since Image.FromFile
                    // keeps it locked.
                    img = new Bitmap(backImg);
                }
            }
            else
            {
                //壁紙が無い時は画面の大きさの無地の画像
                img = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            }

            using (img)
            using (Graphics g = Graphics.FromImage(img))
            using (Font font = new Font("MS UI Gothic", setting.fontSize))
            using (SolidBrush brush = new SolidBrush(setting.fontColor))
            {
                g.DrawString(text, font, brush, 0, 0);
                // The save must finish before the wallpaper call reads the file.
                img.Save(ImgFile, ImageFormat.Bmp);
            }
            // Only SPIF_SENDWININICHANGE is passed, not SPIF_UPDATEINIFILE, so the registry keeps
            // the user's wallpaper for RefreshDesktopBackImg.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, ImgFile, SPIF_SENDWININICHANGE);
        }

        /// <summary>
        /// ユーザー設定の壁紙を表示し直します。
        /// </summary>
        public static void RefreshDesktopBackImg()
        {
            // An empty path from a missing registry value clears the wallpaper.
            SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, GetDesktopBackImgPath().ToString(), SPIF_SENDWININICHANGE);
        }

        /// <summary>
        /// folder + "\" + fileName に、このソフトを起動するショートカット（.lnk）を作ります。
        /// </summary>
        public static void MakeShortcut(string folder, string fileName)
        {
            // Encoding.Default writes the path in the ANSI code page, and one null byte ends it.
            byte[] target = Encoding.Default.GetBytes(Application.ExecutablePath);
            using (BinaryWriter w = new BinaryWriter(File.Create(folder + "\\" + fileName)))
            {
                //ヘッダ（76バイト）：LinkInfo あり、通常のウィンドウで起動
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(0x0002);
                w.Write(new byte[36]);
                w.Write(1);
                w.Write(new byte[12]);

                //LinkInfo：ヘッダ、VolumeID（固定ドライブ、ラベル無し）、ローカルのパス、空のサフィックス
                w.Write(0x1C + 17 + target.Length + 2);
                w.Write(0x1C);
                w.Write(0x0001);
                w.Write(0x1C);
                // Offsets count from the start of LinkInfo, so the path follows the 17-byte
                // VolumeID at 45.
                w.Write(0x1C + 17);
                w.Write(0);
                // The suffix comes right after the path's null byte.
                w.Write(0x1C + 17 + target.Length + 1);
                w.Write(17);
                w.Write(3);
                w.Write(0);
                w.Write(0x10);
                w.Write((byte)0);
                w.Write(target);
                w.Write((byte)0);
                w.Write((byte)0);

                //終端ブロック
                w.Write(0);
            }
        }
    }
}
