using System;
using System.Windows.Forms;

namespace MelvoRio
{
    static class Program
    {
        /// <summary>
        /// The login first; the main window only after a user has logged in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (Frm_Login login = new Frm_Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frm_Main());
        }
    }
}
