namespace MelvoRio
{
    // The view of PeldeRixDbInstaller (its Designer file was missing): an empty window, as no
    // control of it is named by its code.
    partial class PeldeRixDbInstaller
    {
        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(400, 300);
            Name = "PeldeRixDbInstaller";
            Text = "PeldeRixDbInstaller";
            ResumeLayout(false);
        }
    }
}
