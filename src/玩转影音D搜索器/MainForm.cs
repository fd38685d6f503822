/*
 * Wires the form's buttons to Package helpers. Search text is shown through two Package encoding
 * methods, a host is checked and then timed, and one shared Package instance serves both the
 * timing and the kill button.
 */
using System;
using System.Windows.Forms;
using 玩转影音搜索器;

namespace 玩转影音D搜索器
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Kept for the form's lifetime and shared by the ping and kill handlers.
        /// </summary>
        private Package package = new Package();

        public MainForm()
        {
            InitializeComponent();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            textBoxUTF8.Text = Package.UrlEncodeUTF8(textBoxSearch.Text);
            textBoxDefault.Text = Package.UrlEncodeDefault(textBoxSearch.Text);
        }

        private void buttonPing_Click(object sender, EventArgs e)
        {
            string host = textBoxHost.Text;
            // The roundtrip time is requested only after the static check succeeds; either a
            // failed check or a null time leads to the not-reachable text.
            string time = Package.PingIpOrDomainName(host) ? package.PingRoundtripTime(host) : null;
            if (time != null)
            {
                labelPing.Text = "可达，" + time + " ms";
            }
            else
            {
                labelPing.Text = "不可达";
            }
        }

        private void buttonKill_Click(object sender, EventArgs e)
        {
            package.SystemKill();
        }
    }
}
