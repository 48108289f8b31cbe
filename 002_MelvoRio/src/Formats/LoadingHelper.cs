using System.Drawing;
using System.Windows.Forms;

namespace MelvoRio
{
    /// <summary>
    /// Shows a small "Loading..." window while a slow window (a designer) is being built, and
    /// closes it again.
    /// </summary>
    public static class LoadingHelper
    {
        private static Form loading;

        public static void ShowLoadingScreen()
        {
            CloseForm();
            loading = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(200, 60), ShowInTaskbar = false, TopMost = true };
            loading.Controls.Add(new Label { Text = "Loading...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            loading.Show();
            loading.Refresh();
        }

        public static void CloseForm()
        {
            if (loading != null)
            {
                loading.Close();
                loading = null;
            }
        }
    }
}
