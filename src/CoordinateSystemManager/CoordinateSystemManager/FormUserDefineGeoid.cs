/*
 * Dialog that collects a geoid name and a geoid file name as plain text; an OK close is refused
 * while either box is empty.
 */
using System;
using System.Windows.Forms;

namespace CoordinateSystemManager
{
    public partial class FormUserDefineGeoid : Form
    {
        public FormUserDefineGeoid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 大地水准面名称
        /// </summary>
        public string GeoidName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// 大地水准面文件
        /// </summary>
        public string GeoidFileName
        {
            // Only the text is returned; nothing here checks that the file exists.
            get { return txtFile.Text; }
        }

        // 确定时检查输入，为空则提示并保持对话框打开
        private void FormUserDefineGeoid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than OK skips this check.
            if (this.DialogResult == DialogResult.OK && ((txtName.Text == "") || (txtFile.Text == "")))
            {
                MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
