using System.Drawing;
using System.Windows.Forms;

namespace CPRcardViewer
{
    /// <summary>
    /// Borderless start-up window with the logo and a status line. It runs its own message loop on
    /// the thread that calls ShowSplashScreen; the other calls may come from any thread.
    /// </summary>
    public class SplashScreenForm : Form
    {
        private readonly Label lblStatus = new Label();

        public SplashScreenForm()
        {
            Image logo = Properties.Resources.logo;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = logo;
            ClientSize = new Size(logo.Width, logo.Height + 20);
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 20;
            lblStatus.Text = "Starting CPRcard Viewer...";
            Controls.Add(lblStatus);
        }

        public void ShowSplashScreen()
        {
            Application.Run(this);
        }

        public void CloseSplashScreen()
        {
            Invoke(new MethodInvoker(Close));
        }

        public void UpdateStatusText(string Text)
        {
            Invoke(new MethodInvoker(() => lblStatus.Text = Text));
        }

        public void UpdateStatusTextWithStatus(string Text, TypeOfMessage tom)
        {
            Color color = tom == TypeOfMessage.Error ? Color.Red : tom == TypeOfMessage.Warning ? Color.DarkOrange : Color.Green;
            Invoke(new MethodInvoker(() => lblStatus.ForeColor = color));
            UpdateStatusText(Text);
        }
    }
}
