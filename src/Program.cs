/*
 * Starts the main form only when no other running instance owns the named mutex. A second start
 * shows a message and exits.
 */
using System;
using System.Windows.Forms;

namespace NotForget
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, "NotForget");

            // WaitOne(0) tests ownership without waiting, and the mutex stays owned until Run
            // returns.
            if (mutex.WaitOne(0, false) == false)
            {
                MessageBox.Show("ソフトを同時に複数起動する事は、できません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new frmMain());

            mutex.ReleaseMutex();
        }
    }
}
