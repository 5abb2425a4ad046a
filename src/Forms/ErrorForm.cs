/*
 * Shows a given message in a fixed dialog with one button that closes it; Enter also closes it
 * because that button is the accept button.
 */
using System;
using System.Windows.Forms;

namespace TeldaVik.Forms
{
    /**
     * 페이지 스크립트가 요청한 에러 메시지 창
     */
    public partial class ErrorForm : Form
    {
        public ErrorForm(string msg)
        {
            InitializeComponent();
            msgLb.Text = msg;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
