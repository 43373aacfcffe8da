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
