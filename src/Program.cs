/*
 * Starts the Windows Forms app on a single-threaded apartment thread, sets the process-wide
 * protocol for ServicePointManager connections, then runs the main form.
 */
using System;
using System.Windows.Forms;

using CorePack;

namespace Lavandula
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //強制的にSSL3.0からTLS1.2に変更する
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            //
            Application.EnableVisualStyles();
            // Must be called before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until frmMain closes.
            Application.Run(new frmMain());
        }
    }
}
