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

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
