/*
 * Dialog for defining a coordinate reference system: its constructor fills the ellipsoid list from
 * ellipsoid.xml beside the executable, and after an OK close the caller reads the typed name and
 * chosen ellipsoid, both of which are required.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace CoordinateSystemManager
{
    public partial class FormUserDefCoorRefSys : Form
    {
        public FormUserDefCoorRefSys()
        {
            InitializeComponent();
            // 加载ellipsoid.xml中的椭球体
            XmlDocument ellipsoidDoc = new XmlDocument();
            // A missing or malformed file throws here, so the dialog cannot be created.
            ellipsoidDoc.Load(Application.StartupPath + "\\ellipsoid.xml");
            foreach (XmlNode ellipsoid in ellipsoidDoc.DocumentElement.ChildNodes)
            {
                // Every child node of the root must carry an ellipname attribute, or this line
                // throws.
                comboxEllipsoid.Items.Add(ellipsoid.Attributes["ellipname"].Value);
            }
        }

        /// <summary>
        /// 坐标参考系统名称
        /// </summary>
        public string CoorRefSysName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// 椭球体名称
        /// </summary>
        public string EllipsoidName
        {
            get { return comboxEllipsoid.Text; }
        }

        // 确定时检查输入，为空则提示并保持对话框打开
        private void FormUserDefCoorRefSys_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If either field is empty, the prompt is shown and the dialog stays open.
            if (this.DialogResult == DialogResult.OK && ((txtName.Text == "") || (comboxEllipsoid.Text == "")))
            {
                MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }
    }
}
