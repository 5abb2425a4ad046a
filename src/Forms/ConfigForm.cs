/*
 * Lets the user turn starting with Windows on or off. The constructor loads the box from the
 * stored "isAutoRun" value, OK saves the choice and then adds or removes the startup entry, and
 * Cancel writes nothing.
 */
using System;
using System.Windows.Forms;

using TeldaVik.Utils;

namespace TeldaVik.Forms
{
    /**
     * 설정 창 (Windows 시작 시 자동 실행)
     */
    public partial class ConfigForm : Form
    {
        RegUtil reg;

        public ConfigForm()
        {
            InitializeComponent();

            reg = new RegUtil();
            // Only an exact stored "N" unchecks the box, and a missing value reads as "Y".
            autoRunCb.Checked = !reg.GetValue("isAutoRun", "Y").Equals("N");
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            reg.SetValue("isAutoRun", autoRunCb.Checked ? "Y" : "N");
            AppUtil.autoRunSetting(autoRunCb.Checked);
            DialogResult = DialogResult.OK;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
