/*
 * Dialog that collects a coordinate system name, which the caller reads through CoorSysName after
 * an OK close; the closing handler refuses to close while the name is empty.
 */
using System;
using System.Windows.Forms;

namespace CoordinateSystemManager
{
    public partial class FormAddCoorSys : Form
    {
        public FormAddCoorSys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 坐标系统名称
        /// </summary>
        public string CoorSysName
        {
            get { return txtName.Text; }
        }

        // 确定时检查输入，为空则提示并保持对话框打开
        private void FormAddCoorSys_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close is checked, so cancelling always closes, and whitespace-only text
            // still passes.
            if (this.DialogResult == DialogResult.OK && (txtName.Text == ""))
            {
                MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
