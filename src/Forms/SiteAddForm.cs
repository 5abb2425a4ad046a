/*
 * Collects a site name and domain in a modal dialog, and fills the public title and domain fields,
 * trimmed, only when OK passes the domain check.
 */
using System;
using System.Windows.Forms;

namespace TeldaVik.Forms
{
    /**
     * 홈페이지 추가 입력 창
     */
    public partial class SiteAddForm : Form
    {
        public string title;
        public string domain;

        public SiteAddForm()
        {
            InitializeComponent();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // A blank or spaces-only domain shows a message and leaves the dialog open, since
            // DialogResult stays unset.
            if (domainTb.Text.Trim().Equals(""))
            {
                MessageBox.Show("도메인을 입력하세요.");
                return;
            }
            title = titleTb.Text.Trim();
            domain = domainTb.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
