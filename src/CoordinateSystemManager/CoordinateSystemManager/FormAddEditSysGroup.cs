/*
 * Dialog for a coordinate system group name, which the caller can preload through the setter and
 * read back after an OK close; empty input blocks closing.
 */
using System;
using System.Windows.Forms;

namespace CoordinateSystemManager
{
    public partial class FormAddEditSysGroup : Form
    {
        public FormAddEditSysGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 坐标系统组名称
        /// </summary>
        public string CoorSysGroupName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        // 确定时检查输入，为空则提示并保持对话框打开
        private void FormAddEditSysGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resetting DialogResult to None as well as cancelling keeps the form open without
            // reporting OK to the caller.
            if (this.DialogResult == DialogResult.OK && (txtName.Text == ""))
            {
                MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
