/*
 * Runs the main window of a coordinate-system editor that keeps its data in four XML files beside
 * the executable: coordinate systems grouped by name, coordinate reference systems, ellipsoids and
 * geoids. Form1_Load reads the files, builds a three-level tree (root, groups, systems) and fills
 * the combo boxes. Clicking a system copies its XML values into the tab pages, and the Add and
 * Edit flows write them back through btnOK_Click. The string operateType and the flag
 * isNewCoorSysSaved carry state between the tree click, the context-menu handlers and the OK and
 * Abort buttons, and each save first clears the file's read-only bit. Copy and paste share a set
 * of m_ fields holding one system's values, with m_count recording whether anything has been
 * copied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Globalization;

namespace CoordinateSystemManager
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds "Add" while a system made by CreateNewCoordinateSystem waits for OK, and "Edit"
        /// after the edit menu item or btnEdit. btnOK_Click and btnAbort_Click branch on it. With
        /// any other value, OK only switches the controls to view mode and Abort only resets the
        /// unsaved flag.
        /// </summary>
        private string operateType = "";
        /// <summary>
        /// Each path is built as StartupPath plus a fixed file name in Form1_Load or in a
        /// combo-filling helper. Every Save in this form writes back to the same path its document
        /// was loaded from.
        /// </summary>
        private string coorRefSysFilePath = "";
        private string ellipsoidFilePath = "";
        private string geoidFilePath = "";
        private string coorSysFilePath = "";

        /// <summary>
        /// Each document is paired with its DocumentElement, and the roots anchor every XPath query
        /// and every append or remove. If a file is missing at load, the helper returns before
        /// setting the root, so that root stays null.
        /// </summary>
        private XmlDocument coorRefSysDoc;
        private XmlNode coorRefSysRoot;
        private XmlDocument ellipsoidDoc;
        private XmlNode ellipsoidRoot;
        private XmlDocument geoidDoc;
        private XmlNode geoidRoot;
        private XmlDocument coorSysDoc;
        private XmlNode coorSysRoot;

        #region 复制、粘贴坐标系统
        /// <summary>
        /// Clipboard for one coordinate system. menuCopyCoorSys_Click fills it from the selected
        /// system's XML, and both paste handlers write it out unchanged under a new name, so
        /// several pastes of one copy produce identical content.
        /// </summary>
        private string m_coordinateSystemName = "";
        private string m_coordinateReferenceName = "";
        private string m_ellipsoidName = "";
        private string m_geoidType = "";
        private string m_geoidName = "";
        private string m_geoidFile = "";
        private string m_distance = "";
        private string m_projection = "";
        private string m_axisDirection = "";
        private string m_centerLatitude = " ";
        private string m_centerLongitude = " ";
        private string m_directAxisAdditionConstant = "";
        private string m_lateralAxisAdditionConstant = "";
        private string m_scale = "";
        private string m_Dx = "";
        private string m_Dy = "";
        private string m_Dz = "";
        private string m_Rx = "";
        private string m_Ry = "";
        private string m_Rz = "";
        private string m_SF = "";
        private string m_TransType = "";
        /// <summary>
        /// -1 means nothing has been copied, and both context-menu Opening handlers then disable
        /// their paste item. A copy sets it to 0, and each paste adds one before using it as the
        /// name suffix, so suffixes keep rising until the next copy.
        /// </summary>
        private int m_count = -1;
        #endregion

        /// <summary>
        /// Tree width captured in splitter1_MouseDown. splitter1_SplitterMoved compares the new
        /// width against it to grow or shrink the form by the same amount.
        /// </summary>
        private int treeViewStartPos;

        /// <summary>
        /// Always holds one of the four normalized values returned by GetLanguage. The constructor
        /// maps it to a culture, and Form1_Load checks it again to apply a font for Russian.
        /// </summary>
        private string language = "chinese";

        /// <summary>
        /// InitializeComponent applies resources under whatever UI culture is current at that
        /// moment. The constructor then switches the culture and re-applies the resources to
        /// controls and menu items, so the visible texts come from the chosen language.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // 设置界面字符串，参考语言文件
            language = GetLanguage();
            // Starts at zh-CN, so a language with no case still yields a valid culture. For
            // example, "english" maps to the neutral culture "en", and "russia" maps to "ru".
            string cultureName = "zh-CN"; 
            switch (language)
            {
                case "chinese":
                    cultureName = "zh-CN";
                    break;
                case "english":
                    cultureName = "en";
                    break;
                case "spanish":
                    cultureName = "es";
                    break;
                case "russia":
                    cultureName = "ru";
                    break;
                default:
                    break;
            }
            // Must come before ApplyResource, because ComponentResourceManager picks localized
            // values through the thread's current UI culture. Later resource lookups on this UI
            // thread also see it.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(cultureName);
            ApplyResource();
            ApplyResourceToMenu();
            // 添加焦点获得事件
            txtDx.GotFocus += new EventHandler(txtDx_GotFocus);
            // These subscriptions, together with txtDx's above, make each box set its Tag to true
            // on focus. The matching MouseClick handler unboxes Tag as bool, so Tag must hold a
            // bool before the first click reaches it. The first click after focusing selects all
            // of the text.
            txtDy.GotFocus += new EventHandler(txtDy_GotFocus);
            txtDz.GotFocus += new EventHandler(txtDz_GotFocus);
            txtRx.GotFocus += new EventHandler(txtRx_GotFocus);
            txtRy.GotFocus += new EventHandler(txtRy_GotFocus);
            txtRz.GotFocus += new EventHandler(txtRz_GotFocus);
            txtSF.GotFocus += new EventHandler(txtSF_GotFocus);
            txtCoordinateSysName.GotFocus += new EventHandler(txtCoordinateSysName_GotFocus);
            txtLatitude.GotFocus += new EventHandler(txtLatitude_GotFocus);
            txtLongitude.GotFocus += new EventHandler(txtLongitude_GotFocus);
            txtDirectAxis.GotFocus += new EventHandler(txtDirectAxis_GotFocus);
            txtLateralAxis.GotFocus += new EventHandler(txtLateralAxis_GotFocus);
            txtScale.GotFocus += new EventHandler(txtScale_GotFocus);
        }


        /// <summary>
        /// Loads the files in a fixed order: the coordinate-system file for the tree, then
        /// ellipsoid.xml, then reference systems and geoids inside the combo helpers. A missing
        /// CoordinateSystem.xml or ellipsoid.xml shows a message and stops there, leaving the later
        /// combos empty and their XML roots unset.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // 创建coordinate system.xml文档
            coorSysDoc = new XmlDocument();
            // coorSysDoc is created just above because LoadCoordinateSystem loads into this field
            // and sets coorSysRoot from it.
            coorSysFilePath = Application.StartupPath + "\\CoordinateSystem.xml";
            
            if (!File.Exists(coorSysFilePath))
            {
                MessageBox.Show(CommonFunctions.GetString("LoadFile1"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //写入TreeView控件
            LoadCoordinateSystem(coorSysFilePath);

            // 创建ellipsoidDoc文档
            ellipsoidDoc = new XmlDocument();
            ellipsoidFilePath = Application.StartupPath + "\\ellipsoid.xml";
            if (!File.Exists(ellipsoidFilePath))
            {
                MessageBox.Show(CommonFunctions.GetString("LoadFile2"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The ellipsoids must be loaded before the reference-system combo is filled. That
            // combo's SelectedIndexChanged handler looks up the semi-axes in ellipsoidRoot, and so
            // does ShowCoordinateSystemProperty.
            ellipsoidDoc.Load(ellipsoidFilePath);
            ellipsoidRoot = ellipsoidDoc.DocumentElement;
            //根据ellipsoids增加CoordinateReferenceSystem
            AddCoordinateReferenceSystemToCombox();
            //增加大地水准面类型
            AddGeoidToCombox();
            // These lists are filled in a fixed order. btnOK_Click and
            // ShowCoordinateSystemProperty translate between SelectedIndex and fixed English
            // tokens in the XML, so reordering any list's entries breaks that mapping.
            AddGeoidTypeToCombox();
            AddProjectionTypeToCombox();
            AddTransformTypeToCombox();
            // With an empty mode, every field starts cleared and locked, and OK, Edit and Abort
            // are disabled until a system node is clicked.
            InitializeControls("");
            groupBox4.Text = "";
            // Only the form's direct child controls get the new font. Nested controls take it
            // through the ambient Font property unless their own Font is set.
            if (language == "russia")
            {
                foreach (Control item in this.Controls)
                {
                    item.Font = new Font("Arial", 9f, FontStyle.Regular);
                }
            }

        }

        #region TreeView Event

        /// <summary>
        /// The right button prepares a context menu and selects the node. The left button first
        /// settles a pending unsaved Add, then shows the clicked system's properties or clears the
        /// panel.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt uses the click position from the event. It can return null when the
                // click is beside any node, and then no menu is assigned.
                Point ClickPoint = new Point(e.X, e.Y);
                TreeNode CurrentNode = treeView1.GetNodeAt(ClickPoint);
                if (CurrentNode != null)
                {
                    // Every node this form creates carries one of three Tag strings:
                    // AllCoordinateSystemGroup for the root, CoordinateSystemGroup for groups and
                    // CoordinateSys for systems. The root has no case here, so it gets no menu.
                    switch (CurrentNode.Tag.ToString())
                    {
                        case "CoordinateSystemGroup":
                            CurrentNode.ContextMenuStrip = contextMenuStrip1;
                            break;
                        case "CoordinateSys":
                            CurrentNode.ContextMenuStrip = contextMenuStrip2;
                            break;
                        default:
                            break;
                    }
                }
                // The menu handlers read treeView1.SelectedNode, or its Parent, rather than the
                // click position. Selecting the right-clicked node here is what points them at it.
                treeView1.SelectedNode = CurrentNode;
            }
            else
            {
                // A system added through CreateNewCoordinateSystem exists only as a tree node
                // until OK succeeds. OK is tried first, and if its validation failed the flag is
                // still false, so Abort removes the unsaved node. The flag is then forced true
                // either way so this runs once.
                if (isNewCoorSysSaved == false)
                {
                    btnOK.PerformClick();
                    if (isNewCoorSysSaved == false)
                        btnAbort.PerformClick();
                    isNewCoorSysSaved = true;
                }
                // coorSysName stays empty for the root and group nodes, so only system nodes reach
                // the property display below. There, e.Node.Parent.Text supplies the group name
                // used to find the XML group.
                string coorSysName = "";
                if (e.Node.Tag.ToString() == "AllCoordinateSystemGroup")
                {
                    // 显示根节点
                    groupBox4.Text = "";
                }
                else if (e.Node.Tag.ToString() == "CoordinateSystemGroup")
                {
                    // 显示坐标系统组节点
                    groupBox4.Text = "";
                    InitializeControls("");
                }
                else if (e.Node.Tag.ToString() == "CoordinateSys")
                {
                    // 显示坐标系统节点
                    coorSysName = e.Node.Text;
                    groupBox4.Text = coorSysName + CommonFunctions.GetString("CoordinateSystemDetails");
                }
                // Loads the values first and then locks the fields. The order matters because
                // loading sets combo items whose handlers enable some boxes, and view mode must
                // disable them again.
                if (coorSysName != "")
                {
                    //显示坐标系统属性
                    ShowCoordinateSystemProperty(e.Node.Parent.Text, e.Node.Text); 
                    
                    //界面控件状态设置
                    InitializeControls("ShowProperty");
                }
            }
        }

        //添加坐标系统组节点
        private void menuAddSysGroup_Click(object sender, EventArgs e)
        {
            // The group menu is attached to group nodes, so the new group goes under the selected
            // node's parent, the root. A sibling with the same name ignoring case, such as "Local"
            // against "LOCAL", makes it return silently after the dialog.
            FormAddEditSysGroup formAddSysGroup = new FormAddEditSysGroup();
            DialogResult result = formAddSysGroup.ShowDialog();
            if (result != DialogResult.OK)
                return;
            TreeNode node = new TreeNode(formAddSysGroup.CoorSysGroupName);
            node.Tag = "CoordinateSystemGroup";
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            node.ContextMenuStrip = contextMenuStrip1;
            TreeNode rootNode = treeView1.SelectedNode.Parent;
            if (IsNodeHaveGavenChild(rootNode, node))
                return;
            rootNode.Nodes.Add(node);
            treeView1.SelectedNode = node;

            // The XML group is appended as the last child of the document root and carries only a
            // name attribute. Systems are added inside it later by OK in Add mode or by paste.
            XmlElement coorSysGroupDesp = coorSysDoc.CreateElement("CoordinateSystemGroup");
            XmlAttribute attribute = coorSysDoc.CreateAttribute("name");
            attribute.Value = formAddSysGroup.CoorSysGroupName;
            coorSysGroupDesp.SetAttributeNode(attribute);
            coorSysRoot.AppendChild(coorSysGroupDesp);
            
            SetFileAttributesToNormal(coorSysFilePath);
            coorSysDoc.Save(coorSysFilePath);
        }

        //编辑坐标系统组节点
        private void menuEditSysGroup_Click(object sender, EventArgs e)
        {
            // Renames a group in the tree and in CoordinateSystem.xml, keeping the old name to
            // find the XML element.
            FormAddEditSysGroup formEditSysGroup = new FormAddEditSysGroup();
            formEditSysGroup.Text = CommonFunctions.GetString("EditCoorSysGroup");
            TreeNode node = treeView1.SelectedNode;
            string oldName = node.Text;
            formEditSysGroup.CoorSysGroupName = node.Text;
            DialogResult result = formEditSysGroup.ShowDialog();
            if (result != DialogResult.OK)
                return;
            // The check includes the node itself. Keeping the same name, or changing only its
            // letter case, therefore returns without touching the tree or the file.
            if (IsNodeHaveGavenChild(node.Parent, formEditSysGroup.CoorSysGroupName))
                return;
            node.Text = formEditSysGroup.CoorSysGroupName;
            //修改xml
            XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(oldName) + "]");
            if (coorSysGroupNode != null)
            {
                XmlAttribute attribute = coorSysGroupNode.Attributes["name"];
                attribute.Value = formEditSysGroup.CoorSysGroupName;
            }

            SetFileAttributesToNormal(coorSysFilePath);
            coorSysDoc.Save(coorSysFilePath);
        }

        //删除坐标系统组节点
        private void menuDeleteSysGroup_Click(object sender, EventArgs e)
        {
            // Removes the XML element first and saves, then removes the tree node. RemoveChild on
            // the document root works because groups are direct children of it, which is the
            // layout LoadCoordinateSystem reads.
            if (DialogResult.OK == MessageBox.Show(CommonFunctions.GetString("DeletePrompt"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                //删除树节点
                TreeNode node = treeView1.SelectedNode;
                //修改xml
                XmlNode coorGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(node.Text) + "]");
                if (coorGroupNode != null)
                {
                    coorSysRoot.RemoveChild(coorGroupNode);
                }
                SetFileAttributesToNormal(coorSysFilePath);
                coorSysDoc.Save(coorSysFilePath);
                node.Remove();
            }
        }

        //增加坐标系统子节点
        private void menuAddCoorSysToGroup_Click(object sender, EventArgs e)
        {
            // This menu item sits on a group node, so the selected node itself is the group that
            // receives the new system.
            TreeNode node = treeView1.SelectedNode;
            CreateNewCoordinateSystem(node);
        }

        //添加坐标系统节点
        private void menuAddCoorSys_Click(object sender, EventArgs e)
        {
            // This menu item sits on a system node, so its parent is the target group. If the
            // dialog is cancelled, btnEdit stays disabled until the next InitializeControls call.
            btnEdit.Enabled = false;
            TreeNode node = treeView1.SelectedNode.Parent;
            CreateNewCoordinateSystem(node);
        }

        //编辑坐标系统
        private void menuEditCoorSys_Click(object sender, EventArgs e)
        {
            // Only unlocks the fields; they already hold the values loaded by the last click on
            // this node.
            operateType = "Edit";
            InitializeControls(operateType);
        }

        //删除坐标系统
        private void menuDeleteCoorSys_Click(object sender, EventArgs e)
        {
            // The XML scan compares the name attribute exactly, with case. The tree's duplicate
            // checks ignore case. After saving, the node is removed and the detail panel is
            // cleared.
            if (DialogResult.OK == MessageBox.Show(CommonFunctions.GetString("DeletePrompt"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                //重新加载TreeView和XML文档中数据
                TreeNode node = treeView1.SelectedNode;
                //修改xml
                XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(node.Parent.Text) + "]");
                if (coorSysGroupNode == null)
                    return;
                XmlNode findNode = null;
                foreach (XmlNode coorNode in coorSysGroupNode.ChildNodes)
                {
                    if (coorNode.Attributes["name"].Value == node.Text)
                    {
                        findNode = coorNode;
                        break;
                    }
                }
                if (findNode != null && coorSysGroupNode != null)
                {
                    coorSysGroupNode.RemoveChild(findNode);
                }

                SetFileAttributesToNormal(coorSysFilePath);
                coorSysDoc.Save(coorSysFilePath);

                node.Remove();
                InitializeControls("");
            }
        }

        //删除大地水准面
        private void menuDeleteGeoid_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(CommonFunctions.GetString("DeletePrompt"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                // The selected item is the key. Convert.ToString turns a null selection into an
                // empty string, so XPathLiteral yields '' and the lookup matches only a geoid
                // whose name is empty.
                object o = comboxGeoidName.SelectedItem;
                XmlNode geoidNode = geoidRoot.SelectSingleNode("//Geoid[@name=" + XPathLiteral(Convert.ToString(o)) + "]");
                if (geoidNode != null)
                {
                    geoidRoot.RemoveChild(geoidNode);
                }

                SetFileAttributesToNormal(geoidFilePath);
                // The file is saved even when nothing was removed. The combo item is then dropped
                // and the file box cleared, because that box showed the deleted geoid's file.
                geoidDoc.Save(geoidFilePath);
                comboxGeoidName.Items.Remove(o);
                txtFile.Clear();
            }
        }

        //删除椭球体
        private void menuDeleteCoorRefSys_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(CommonFunctions.GetString("DeletePrompt"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
            {
                // Only the CoordinateReferenceSystem entry is removed; ellipsoid.xml is not
                // changed. Coordinate systems that name this reference system keep that name as
                // text in their own elements.
                object o = comboxCoorRefSys.SelectedItem;
                XmlNode coorRefSysNode = coorRefSysRoot.SelectSingleNode("//CoordinateReferenceSystem[@name=" + XPathLiteral(Convert.ToString(o)) + "]");
                if (coorRefSysNode != null)
                {
                    coorRefSysRoot.RemoveChild(coorRefSysNode);
                }

                SetFileAttributesToNormal(coorRefSysFilePath);
                coorRefSysDoc.Save(coorRefSysFilePath);
                comboxCoorRefSys.Items.Remove(o);
                txtEllipsoidName.Clear();
                txtA.Clear();
                txtB.Clear();
                txtF.Clear();
            }
        }

        //复制坐标系统
        private void menuCopyCoorSys_Click(object sender, EventArgs e)
        {
            // Finds the selected system's XML element by group name and exact system name, then
            // copies its five children into the m_ fields.
            TreeNode node = treeView1.SelectedNode;
            XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(node.Parent.Text) + "]");

            if (coorSysGroupNode == null)
                return;
            XmlNode findNode = null;
            foreach (XmlNode coorNode in coorSysGroupNode.ChildNodes)
            {
                if (coorNode.Attributes["name"].Value == node.Text)
                {
                    findNode = coorNode;
                    break;
                }
            }
            if (findNode != null && findNode.HasChildNodes)
            {
                // Positions 0 to 4 hold CoordinateReferenceSystem, ReferenceEllipsoid, Geoid,
                // Projection and Transtrom, the order in which btnOK_Click and both paste handlers
                // append them. Elements in another order would put their values into the wrong
                // fields.
                XmlNode coorRefSys = findNode.ChildNodes[0];
                XmlNode ellipsoid = findNode.ChildNodes[1];
                XmlNode geoid = findNode.ChildNodes[2];
                XmlNode projection = findNode.ChildNodes[3];
                XmlNode transform = findNode.ChildNodes[4];
                // After this block m_count is set to 0 even when no element was found. In that
                // case the fields keep what an earlier copy left, or their initial values if there
                // was none.
                m_coordinateSystemName = node.Text;
                m_coordinateReferenceName = coorRefSys.InnerText;
                m_ellipsoidName = ellipsoid.InnerText;
                // Attributes[...] returns null for an absent attribute, so each attribute read
                // here must exist in the element or the .Value access throws.
                m_geoidType = geoid.Attributes["method"].Value;
                m_geoidName = geoid.InnerText;
                m_geoidFile = geoid.Attributes["file"].Value;
                m_distance = geoid.Attributes["distance"].Value;
                m_projection = projection.InnerText;
                m_axisDirection = projection.Attributes["axisDirection"].Value;
                m_centerLatitude = projection.Attributes["latitude"].Value;
                m_centerLongitude = projection.Attributes["longitude"].Value;
                m_directAxisAdditionConstant = projection.Attributes["directAxis"].Value;
                m_lateralAxisAdditionConstant = projection.Attributes["lateralAxis"].Value;
                m_scale = projection.Attributes["scale"].Value;
                m_TransType = transform.InnerText;
                m_Dx = transform.Attributes["Dx"].Value;
                m_Dy = transform.Attributes["Dy"].Value;
                m_Dz = transform.Attributes["Dz"].Value;
                m_Rx = transform.Attributes["Rx"].Value;
                m_Ry = transform.Attributes["Ry"].Value;
                m_Rz = transform.Attributes["Rz"].Value;
                m_SF = transform.Attributes["SF"].Value;
            }
            //粘贴按钮处于可用状态
            m_count = 0;
        }

        //粘贴坐标系统
        private void menuPeastCoorSys_Click(object sender, EventArgs e)
        {
            //重新加载TreeView和XML文档中数据
            m_count++;
            // m_count was just incremented, so the first paste after a copy gets suffix 1. Copying
            // "Local" and pasting twice gives "Local" plus the localized copy text plus "1", then
            // the same with "2". A rejected duplicate still uses up its number, so the next
            // attempt tries the next suffix.
            TreeNode NewNode = new TreeNode(m_coordinateSystemName + CommonFunctions.GetString("Copy")+ m_count);
            NewNode.Tag = "CoordinateSys";
            NewNode.ImageIndex = 2;
            NewNode.SelectedImageIndex = 2;
            NewNode.ContextMenuStrip = contextMenuStrip2;
            // This handler belongs to the group menu, so the selected node is the group receiving
            // the copy, and the new node is added directly under it.
            TreeNode rootNode = treeView1.SelectedNode;
            if (IsNodeHaveGavenChild(rootNode, NewNode))
                return;
            treeView1.SelectedNode.Nodes.Add(NewNode);
            treeView1.SelectedNode = NewNode;

            //写入xml
            TreeNode SysGroupNode = treeView1.SelectedNode.Parent;

            // After NewNode is selected, its Parent is the group whose name locates the XML group.
            // If that group is missing from the file, the tree node is kept but nothing is
            // written.
            XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(SysGroupNode.Text) + "]");
            if (coorSysGroupNode == null)
                return;
            // Builds the same element layout that menuCopyCoorSys_Click and
            // ShowCoordinateSystemProperty read back by position: a name attribute and five
            // children with their own attributes and inner text.
            XmlElement newCoorSysNode = coorSysDoc.CreateElement("CoordinateSys");
            XmlAttribute coorSysNameAttri = coorSysDoc.CreateAttribute("name");
            coorSysNameAttri.Value = NewNode.Text;
            newCoorSysNode.Attributes.Append(coorSysNameAttri);

            XmlElement coorRefSysNode = coorSysDoc.CreateElement("CoordinateReferenceSystem");
            XmlText coorRefSysText = coorSysDoc.CreateTextNode(m_coordinateReferenceName);
            coorRefSysNode.AppendChild(coorRefSysText);

            XmlElement ellipsoidNode = coorSysDoc.CreateElement("ReferenceEllipsoid");
            XmlText ellipsoidText = coorSysDoc.CreateTextNode(m_ellipsoidName);
            ellipsoidNode.AppendChild(ellipsoidText);

            XmlElement geoidNode = coorSysDoc.CreateElement("Geoid");
            XmlAttribute geoidTypeAttri = coorSysDoc.CreateAttribute("method");
            geoidTypeAttri.Value = m_geoidType;
            XmlAttribute geoidFileAttri = coorSysDoc.CreateAttribute("file");
            geoidFileAttri.Value = m_geoidFile;
            XmlAttribute distanceAttri = coorSysDoc.CreateAttribute("distance");
            distanceAttri.Value = m_distance;
            XmlText geoidText = coorSysDoc.CreateTextNode(m_geoidName);
            geoidNode.Attributes.Append(geoidTypeAttri);
            geoidNode.Attributes.Append(geoidFileAttri);
            geoidNode.Attributes.Append(distanceAttri);
            geoidNode.AppendChild(geoidText);

            XmlElement projectionNode = coorSysDoc.CreateElement("Projection");
            XmlAttribute directionAttri = coorSysDoc.CreateAttribute("axisDirection");
            directionAttri.Value = m_axisDirection;
            XmlAttribute latitudeAttri = coorSysDoc.CreateAttribute("latitude");
            latitudeAttri.Value = m_centerLatitude;
            XmlAttribute longitudeAttri = coorSysDoc.CreateAttribute("longitude");
            longitudeAttri.Value = m_centerLongitude;
            XmlAttribute directAxisAttri = coorSysDoc.CreateAttribute("directAxis");
            directAxisAttri.Value = m_directAxisAdditionConstant;
            XmlAttribute lateralAxisAttri = coorSysDoc.CreateAttribute("lateralAxis");
            lateralAxisAttri.Value = m_lateralAxisAdditionConstant;
            XmlAttribute scaleAttri = coorSysDoc.CreateAttribute("scale");
            scaleAttri.Value = m_scale;
            XmlText projectText = coorSysDoc.CreateTextNode(m_projection);
            projectionNode.Attributes.Append(directionAttri);
            projectionNode.Attributes.Append(latitudeAttri);
            projectionNode.Attributes.Append(longitudeAttri);
            projectionNode.Attributes.Append(directAxisAttri);
            projectionNode.Attributes.Append(lateralAxisAttri);
            projectionNode.Attributes.Append(scaleAttri);
            projectionNode.AppendChild(projectText);

            // The transform element is named "Transtrom" here, in menuPeast_Click and in
            // btnOK_Click. This form reads it only by position, so its readers here do not depend
            // on the name.
            XmlElement transNode = coorSysDoc.CreateElement("Transtrom");
            XmlAttribute DxAttri = coorSysDoc.CreateAttribute("Dx");
            DxAttri.Value = m_Dx;
            XmlAttribute DyAttri = coorSysDoc.CreateAttribute("Dy");
            DyAttri.Value = m_Dy;
            XmlAttribute DzAttri = coorSysDoc.CreateAttribute("Dz");
            DzAttri.Value = m_Dz;
            XmlAttribute RxAttri = coorSysDoc.CreateAttribute("Rx");
            RxAttri.Value = m_Rx;
            XmlAttribute RyAttri = coorSysDoc.CreateAttribute("Ry");
            RyAttri.Value = m_Ry;
            XmlAttribute RzAttri = coorSysDoc.CreateAttribute("Rz");
            RzAttri.Value = m_Rz;
            XmlAttribute SFAttri = coorSysDoc.CreateAttribute("SF");
            SFAttri.Value = m_SF;
            XmlText transText = coorSysDoc.CreateTextNode(m_TransType);
            transNode.Attributes.Append(DxAttri);
            transNode.Attributes.Append(DyAttri);
            transNode.Attributes.Append(DzAttri);
            transNode.Attributes.Append(RxAttri);
            transNode.Attributes.Append(RyAttri);
            transNode.Attributes.Append(RzAttri);
            transNode.Attributes.Append(SFAttri);
            transNode.AppendChild(transText);

            // The append order fixes the child positions 0 to 4 that every reader in this form
            // relies on.
            newCoorSysNode.AppendChild(coorRefSysNode);
            newCoorSysNode.AppendChild(ellipsoidNode);
            newCoorSysNode.AppendChild(geoidNode);
            newCoorSysNode.AppendChild(projectionNode);
            newCoorSysNode.AppendChild(transNode);
            coorSysGroupNode.AppendChild(newCoorSysNode);
            // The group is already in the document, so AppendChild moves it to the end of the
            // root's children. The group order in the file changes, while the tree is not
            // affected.
            coorSysRoot.AppendChild(coorSysGroupNode);
            SetFileAttributesToNormal(coorSysFilePath);
            coorSysDoc.Save(coorSysFilePath);

            // Displays the pasted values and locks the fields, the same as a left click on the new
            // node.
            ShowCoordinateSystemProperty(NewNode.Parent.Text, NewNode.Text);

            InitializeControls("ShowProperty");
        }

        //粘贴坐标系统2
        private void menuPeast_Click(object sender, EventArgs e)
        {
            //重新加载TreeView和XML文档中数据
            m_count++;
            // Works like menuPeastCoorSys_Click, except the suffix uses the literal " Copy". This
            // menu sits on a system node, so the target group is the selected node's parent.
            // Copying "Local" gives "Local Copy1" on the first paste.
            TreeNode NewNode = new TreeNode(m_coordinateSystemName + " Copy" + m_count);
            NewNode.Tag = "CoordinateSys";
            NewNode.ImageIndex = 2;
            NewNode.SelectedImageIndex = 2;
            NewNode.ContextMenuStrip = contextMenuStrip2;
            TreeNode rootNode = treeView1.SelectedNode.Parent;
            if (IsNodeHaveGavenChild(rootNode, NewNode))
                return;
            rootNode.Nodes.Add(NewNode);
            treeView1.SelectedNode = NewNode;
            //写入xml
            XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(rootNode.Text) + "]");
            if (coorSysGroupNode == null)
                return;
            XmlElement newCoorSys = coorSysDoc.CreateElement("CoordinateSys");
            XmlAttribute attri = coorSysDoc.CreateAttribute("name");
            attri.Value = NewNode.Text;
            newCoorSys.Attributes.Append(attri);

            XmlElement coorRefSysNode = coorSysDoc.CreateElement("CoordinateReferenceSystem");
            XmlText coorRefText = coorSysDoc.CreateTextNode(m_coordinateReferenceName);
            coorRefSysNode.AppendChild(coorRefText);

            XmlElement ellipsoid = coorSysDoc.CreateElement("ReferenceEllipsoid");
            XmlText ellipsoidText = coorSysDoc.CreateTextNode(m_ellipsoidName);
            ellipsoid.AppendChild(ellipsoidText);

            XmlElement geoid = coorSysDoc.CreateElement("Geoid");
            XmlAttribute geoidTypeAttri = coorSysDoc.CreateAttribute("method");
            geoidTypeAttri.Value = m_geoidType;
            XmlAttribute geoidFileAttri = coorSysDoc.CreateAttribute("file");
            geoidFileAttri.Value = m_geoidFile;
            XmlAttribute distanceAttri = coorSysDoc.CreateAttribute("distance");
            distanceAttri.Value = m_distance;
            XmlText geoidText = coorSysDoc.CreateTextNode(m_geoidName);
            geoid.Attributes.Append(geoidTypeAttri);
            geoid.Attributes.Append(geoidFileAttri);
            geoid.Attributes.Append(distanceAttri);
            geoid.AppendChild(geoidText);

            XmlElement projection = coorSysDoc.CreateElement("Projection");
            XmlAttribute directionAttri = coorSysDoc.CreateAttribute("axisDirection");
            directionAttri.Value = m_axisDirection;
            XmlAttribute latitudeAttri = coorSysDoc.CreateAttribute("latitude");
            latitudeAttri.Value = m_centerLatitude;
            XmlAttribute longitudeAttri = coorSysDoc.CreateAttribute("longitude");
            longitudeAttri.Value = m_centerLongitude;
            XmlAttribute directAxisAttri = coorSysDoc.CreateAttribute("directAxis");
            directAxisAttri.Value = m_directAxisAdditionConstant;
            XmlAttribute lateralAxisAttri = coorSysDoc.CreateAttribute("lateralAxis");
            lateralAxisAttri.Value = m_lateralAxisAdditionConstant;
            XmlAttribute scaleAttri = coorSysDoc.CreateAttribute("scale");
            scaleAttri.Value = m_scale;
            XmlText projectText = coorSysDoc.CreateTextNode(m_projection);
            projection.Attributes.Append(directionAttri);
            projection.Attributes.Append(latitudeAttri);
            projection.Attributes.Append(longitudeAttri);
            projection.Attributes.Append(directAxisAttri);
            projection.Attributes.Append(lateralAxisAttri);
            projection.Attributes.Append(scaleAttri);
            projection.AppendChild(projectText);

            //transtrom
            XmlElement transNode = coorSysDoc.CreateElement("Transtrom");
            XmlAttribute DxAttri = coorSysDoc.CreateAttribute("Dx");
            DxAttri.Value = m_Dx;
            XmlAttribute DyAttri = coorSysDoc.CreateAttribute("Dy");
            DyAttri.Value = m_Dy;
            XmlAttribute DzAttri = coorSysDoc.CreateAttribute("Dz");
            DzAttri.Value = m_Dz;
            XmlAttribute RxAttri = coorSysDoc.CreateAttribute("Rx");
            RxAttri.Value = m_Rx;
            XmlAttribute RyAttri = coorSysDoc.CreateAttribute("Ry");
            RyAttri.Value = m_Ry;
            XmlAttribute RzAttri = coorSysDoc.CreateAttribute("Rz");
            RzAttri.Value = m_Rz;
            XmlAttribute SFAttri = coorSysDoc.CreateAttribute("SF");
            SFAttri.Value = m_SF;
            XmlText transText = coorSysDoc.CreateTextNode(m_TransType);
            transNode.Attributes.Append(DxAttri);
            transNode.Attributes.Append(DyAttri);
            transNode.Attributes.Append(DzAttri);
            transNode.Attributes.Append(RxAttri);
            transNode.Attributes.Append(RyAttri);
            transNode.Attributes.Append(RzAttri);
            transNode.Attributes.Append(SFAttri);
            transNode.AppendChild(transText);

            newCoorSys.AppendChild(coorRefSysNode);
            newCoorSys.AppendChild(ellipsoid);
            newCoorSys.AppendChild(geoid);
            newCoorSys.AppendChild(projection);
            newCoorSys.AppendChild(transNode);
            coorSysGroupNode.AppendChild(newCoorSys);
            // As in the other paste, re-appending the existing group moves it to the end of the
            // root's children before saving.
            coorSysRoot.AppendChild(coorSysGroupNode);
            SetFileAttributesToNormal(coorSysFilePath);
            coorSysDoc.Save(coorSysFilePath);

            ShowCoordinateSystemProperty(NewNode.Parent.Text, NewNode.Text);

            InitializeControls("ShowProperty");
        }

        #endregion


        #region 界面Button Event

        /// <summary>
        /// Enabling OK again is redundant after InitializeControls("Edit") already enabled it, but
        /// it keeps OK usable if that method changes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            operateType = "Edit";
            InitializeControls(operateType);
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Validates the fields. In Edit mode it rewrites the selected system's XML element in
        /// place; in Add mode it appends a new element to the group. Both paths save
        /// CoordinateSystem.xml and end in view mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //重新加载TreeView和XML文档中数据
            TreeNode node = treeView1.SelectedNode;
            if (operateType == "Edit")
            {
                // These fields are required in every case. The semi-minor axis, geoid name, file,
                // distance and transform values are not checked here; the geoid ones are checked
                // by type just below.
                if ((txtCoordinateSysName.Text == "")
                    || (comboxCoorRefSys.Text == "")
                    || (txtEllipsoidName.Text == "")
                    || (txtA.Text == "")
                    || (comboxGeoidType.Text == "")
                    || (txtF.Text == "")
                    || (comboxProjection.Text == "")
                    || (txtLatitude.Text == "")
                    || (txtLongitude.Text == "")
                    || (txtDirectAxis.Text == "")
                    || (txtLateralAxis.Text == "")
                    || (txtScale.Text == ""))
                {
                    MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The geoid type is compared through its localized display text, the same strings
                // AddGeoidTypeToCombox inserted, so the check works in each UI language. "No geoid
                // model" needs neither a name, a file nor a distance.
                if (comboxGeoidType.Text == CommonFunctions.GetString("GeoidGridModel"))
                {
                    if ((comboxGeoidName.Text == "") || (txtFile.Text == ""))
                    {
                        MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (comboxGeoidType.Text == CommonFunctions.GetString("SeparateConstant"))
                {
                    if (txtDistance.Text == "")
                    {
                        MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // 修改XML节点
                XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(node.Parent.Text) + "]");
                if (coorSysGroupNode == null)
                    return;
                XmlNode findNode = null;
                foreach (XmlNode coorNode in coorSysGroupNode.ChildNodes)
                {
                    if (coorNode.Attributes["name"].Value == node.Text)
                    {
                        findNode = coorNode;
                        break;
                    }
                }
                if (findNode != null)
                {
                    // The name attribute is overwritten in place. The tree node text is updated
                    // only after the file has been saved.
                    findNode.Attributes["name"].Value = txtCoordinateSysName.Text;
                    findNode.ChildNodes[0].InnerText = comboxCoorRefSys.Text;
                    findNode.ChildNodes[1].InnerText = txtEllipsoidName.Text;
                    findNode.ChildNodes[2].InnerText = comboxGeoidName.Text;
                    // SelectedIndex is translated to a fixed English token, so the file holds the
                    // same text in any UI language. For example, index 2 writes "Separate
                    // Constant". The order must match AddGeoidTypeToCombox and the reverse switch
                    // in ShowCoordinateSystemProperty.
                    switch (comboxGeoidType.SelectedIndex)
                    {
                        case 0:
                            findNode.ChildNodes[2].Attributes["method"].Value = "Geoid Grid Model";
                            break;
                        case 1:
                            findNode.ChildNodes[2].Attributes["method"].Value = "No Geoid Model";
                            break;
                        case 2:
                            findNode.ChildNodes[2].Attributes["method"].Value = "Separate Constant";
                            break;
                        default:
                            findNode.ChildNodes[2].Attributes["method"].Value = "";
                            break;
                    }
                    // File and distance are written for every geoid type, so a grid model stores
                    // its current, possibly empty, distance text as well.
                    findNode.ChildNodes[2].Attributes["file"].Value = txtFile.Text;
                    findNode.ChildNodes[2].Attributes["distance"].Value = txtDistance.Text;
                    // Index i is the i-th entry added by AddProjectionTypeToCombox. For example,
                    // index 8 writes "Lambert Conformal Tangent Conic", and -1 writes an empty
                    // string.
                    switch (comboxProjection.SelectedIndex)
                    {
                        case 0:
                            findNode.ChildNodes[3].InnerText = "Gauss-Kruger";
                            break;
                        case 1:
                            findNode.ChildNodes[3].InnerText = "UTM";
                            break;
                        case 2:
                            findNode.ChildNodes[3].InnerText = "Mercator,Tangent cylindrial equal angle";
                            break;
                        case 3:
                            findNode.ChildNodes[3].InnerText = "Mercator,Secant cylindrial equal angle";
                            break;
                        case 4:
                            findNode.ChildNodes[3].InnerText = "Model For Oblique Mercator(RSO)";
                            break;
                        case 5:
                            findNode.ChildNodes[3].InnerText = "Stereographic 70";
                            break;
                        case 6:
                            findNode.ChildNodes[3].InnerText = "Oblique Stereographic";
                            break;
                        case 7:
                            findNode.ChildNodes[3].InnerText = "Equatorial Stereographic";
                            break;
                        case 8:
                            findNode.ChildNodes[3].InnerText = "Lambert Conformal Tangent Conic";
                            break;
                        case 9:
                            findNode.ChildNodes[3].InnerText = "Lambert Conformal Secant Conic";
                            break;
                        case 10:
                            findNode.ChildNodes[3].InnerText = "Model For Oblique Mercator(two point)";
                            break;
                        case 11:
                            findNode.ChildNodes[3].InnerText = "Cassini";
                            break;
                        default:
                            findNode.ChildNodes[3].InnerText = "";
                            break;
                    }
                    // The two radio pairs give four values: North or South followed by East or
                    // West. For example, rdoSouth with rdoEast gives "SouthEast".
                    // ShowCoordinateSystemProperty splits the value again with Contains.
                    string direction = "";
                    if (rdoNorth.Checked == true)
                    {
                        direction += "North";
                    }
                    else
                    {
                        direction += "South";
                    }
                    if (rdoEast.Checked == true)
                    {
                        direction += "East";
                    }
                    else
                    {
                        direction += "West";
                    }
                    findNode.ChildNodes[3].Attributes["axisDirection"].Value = direction;
                    findNode.ChildNodes[3].Attributes["latitude"].Value = txtLatitude.Text;
                    findNode.ChildNodes[3].Attributes["longitude"].Value = txtLongitude.Text;
                    findNode.ChildNodes[3].Attributes["directAxis"].Value = txtDirectAxis.Text;
                    findNode.ChildNodes[3].Attributes["lateralAxis"].Value = txtLateralAxis.Text;
                    findNode.ChildNodes[3].Attributes["scale"].Value = txtScale.Text;
                    // Index 1 writes "Moldensky" and index 2 "SevenParameter". Index 0, or no
                    // selection at -1, stores "None".
                    switch (cbxTransType.SelectedIndex)
                    {
                        case 0:
                            findNode.ChildNodes[4].InnerText = "None";
                            break;
                        case 1:
                            findNode.ChildNodes[4].InnerText = "Moldensky";
                            break;
                        case 2:
                            findNode.ChildNodes[4].InnerText = "SevenParameter";
                            break;
                        default:
                            findNode.ChildNodes[4].InnerText = "None";
                            break;
                    }
                    // The parameters are stored as the raw text of the boxes, with no numeric
                    // parsing, including when the chosen transform hides some of them.
                    findNode.ChildNodes[4].Attributes["Dx"].Value = txtDx.Text;
                    findNode.ChildNodes[4].Attributes["Dy"].Value = txtDy.Text;
                    findNode.ChildNodes[4].Attributes["Dz"].Value = txtDz.Text;
                    findNode.ChildNodes[4].Attributes["Rx"].Value = txtRx.Text;
                    findNode.ChildNodes[4].Attributes["Ry"].Value = txtRy.Text;
                    findNode.ChildNodes[4].Attributes["Rz"].Value = txtRz.Text;
                    findNode.ChildNodes[4].Attributes["SF"].Value = txtSF.Text;
                }

                SetFileAttributesToNormal(coorSysFilePath);
                coorSysDoc.Save(coorSysFilePath);

                // Renaming the tree node last keeps node.Parent.Text and node.Text valid for the
                // XML lookup above.
                node.Text = txtCoordinateSysName.Text;
            }
            else if (operateType == "Add")
            {
                // The same validation as in Edit mode, repeated because the Add branch builds a
                // new element instead of modifying one.
                if ((txtCoordinateSysName.Text == "")
                    || (comboxCoorRefSys.Text == "")
                    || (txtEllipsoidName.Text == "")
                    || (txtA.Text == "")
                    || (comboxGeoidType.Text == "")
                    || (txtF.Text == "")
                    || (comboxProjection.Text == "")
                    || (txtLatitude.Text == "")
                    || (txtLongitude.Text == "")
                    || (txtDirectAxis.Text == "")
                    || (txtLateralAxis.Text == "")
                    || (txtScale.Text == ""))
                {
                    MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (comboxGeoidType.Text == CommonFunctions.GetString("GeoidGridModel"))
                {
                    if ((comboxGeoidName.Text == "") || (txtFile.Text == ""))
                    {
                        MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (comboxGeoidType.Text == CommonFunctions.GetString("SeparateConstant"))
                {
                    if (txtDistance.Text == "")
                    {
                        MessageBox.Show(CommonFunctions.GetString("InputPrompt"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The display selections are converted to stored values first, with the same
                // index-to-token tables as the Edit branch.
                string coordinateSystemName = txtCoordinateSysName.Text;
                string coordinateReference = comboxCoorRefSys.Text;
                string ellipsoidName = txtEllipsoidName.Text;
                string geoidType = "";
                switch (comboxGeoidType.SelectedIndex)
                {
                    case 0:
                        geoidType = "Geoid Grid Model";
                        break;
                    case 1:
                        geoidType = "No Geoid Model";
                        break;
                    case 2:
                        geoidType = "Separate Constant";
                        break;
                    default:
                        geoidType = "";
                        break;
                }
                string geoidName = comboxGeoidName.Text;
                string geoidFile = txtFile.Text;
                string seperation = txtDistance.Text;
                string projection = "";
                switch (comboxProjection.SelectedIndex)
                {
                    case 0:
                        projection = "Gauss-Kruger";
                        break;
                    case 1:
                        projection = "UTM";
                        break;
                    case 2:
                        projection = "Mercator,Tangent cylindrial equal angle";
                        break;
                    case 3:
                        projection = "Mercator,Secant cylindrial equal angle";
                        break;
                    case 4:
                        projection = "Model For Oblique Mercator(RSO)";
                        break;
                    case 5:
                        projection = "Stereographic 70";
                        break;
                    case 6:
                        projection = "Oblique Stereographic";
                        break;
                    case 7:
                        projection = "Equatorial Stereographic";
                        break;
                    case 8:
                        projection = "Lambert Conformal Tangent Conic";
                        break;
                    case 9:
                        projection = "Lambert Conformal Secant Conic";
                        break;
                    case 10:
                        projection = "Model For Oblique Mercator(two point)";
                        break;
                    case 11:
                        projection = "Cassini";
                        break;
                    default:
                        projection = "";
                        break;
                }
                string axisDirection = "";
                if (rdoNorth.Checked == true)
                {
                    axisDirection += "North";
                }
                else
                {
                    axisDirection += "South";
                }
                if (rdoEast.Checked == true)
                {
                    axisDirection += "East";
                }
                else
                {
                    axisDirection += "West";
                }
                string latitude = txtLatitude.Text;
                string longitude = txtLongitude.Text;
                string directAxisAdditionConstant = txtDirectAxis.Text;
                string lateralAxisAdditionConstant = txtLateralAxis.Text;
                string scale = txtScale.Text;


                // node is the tree node made by CreateNewCoordinateSystem, and its parent is the
                // target group.
                TreeNode rootNode = node.Parent;
                // 修改XML节点
                XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(rootNode.Text) + "]");
                if (coorSysGroupNode == null)
                    return;
                // The name comes from the text box, which CreateNewCoordinateSystem filled with
                // the dialog's name but which the user may have changed since.
                XmlElement newCoorSys = coorSysDoc.CreateElement("CoordinateSys");
                XmlAttribute attri = coorSysDoc.CreateAttribute("name");
                attri.Value = coordinateSystemName;
                newCoorSys.Attributes.Append(attri);

                XmlElement coorRefSysNode = coorSysDoc.CreateElement("CoordinateReferenceSystem");
                XmlText coorRefText = coorSysDoc.CreateTextNode(coordinateReference);
                coorRefSysNode.AppendChild(coorRefText);

                XmlElement ellipsoid = coorSysDoc.CreateElement("ReferenceEllipsoid");
                XmlText ellipsoidText = coorSysDoc.CreateTextNode(ellipsoidName);
                ellipsoid.AppendChild(ellipsoidText);

                XmlElement geoidNode = coorSysDoc.CreateElement("Geoid");
                XmlAttribute geoidTypeAttri = coorSysDoc.CreateAttribute("method");
                geoidTypeAttri.Value = geoidType;
                XmlAttribute geoidFileAttri = coorSysDoc.CreateAttribute("file");
                geoidFileAttri.Value = geoidFile;
                XmlAttribute distanceAttri = coorSysDoc.CreateAttribute("distance");
                distanceAttri.Value = seperation;
                XmlText geoidText = coorSysDoc.CreateTextNode(geoidName);
                geoidNode.Attributes.Append(geoidTypeAttri);
                geoidNode.Attributes.Append(geoidFileAttri);
                geoidNode.Attributes.Append(distanceAttri);
                geoidNode.AppendChild(geoidText);

                XmlElement projectionNode = coorSysDoc.CreateElement("Projection");
                XmlAttribute directionAttri = coorSysDoc.CreateAttribute("axisDirection");
                directionAttri.Value = axisDirection;
                XmlAttribute latitudeAttri = coorSysDoc.CreateAttribute("latitude");
                latitudeAttri.Value = latitude;
                XmlAttribute longitudeAttri = coorSysDoc.CreateAttribute("longitude");
                longitudeAttri.Value = longitude;
                XmlAttribute directAxisAttri = coorSysDoc.CreateAttribute("directAxis");
                directAxisAttri.Value = directAxisAdditionConstant;
                XmlAttribute lateralAxisAttri = coorSysDoc.CreateAttribute("lateralAxis");
                lateralAxisAttri.Value = lateralAxisAdditionConstant;
                XmlAttribute scaleAttri = coorSysDoc.CreateAttribute("scale");
                scaleAttri.Value = scale;
                XmlText projectText = coorSysDoc.CreateTextNode(projection);
                projectionNode.Attributes.Append(directionAttri);
                projectionNode.Attributes.Append(latitudeAttri);
                projectionNode.Attributes.Append(longitudeAttri);
                projectionNode.Attributes.Append(directAxisAttri);
                projectionNode.Attributes.Append(lateralAxisAttri);
                projectionNode.Attributes.Append(scaleAttri);
                projectionNode.AppendChild(projectText);

                //transtrom
                XmlElement transNode = coorSysDoc.CreateElement("Transtrom");
                XmlAttribute DxAttri = coorSysDoc.CreateAttribute("Dx");
                DxAttri.Value = txtDx.Text;
                XmlAttribute DyAttri = coorSysDoc.CreateAttribute("Dy");
                DyAttri.Value = txtDy.Text;
                XmlAttribute DzAttri = coorSysDoc.CreateAttribute("Dz");
                DzAttri.Value = txtDz.Text;
                XmlAttribute RxAttri = coorSysDoc.CreateAttribute("Rx");
                RxAttri.Value = txtRx.Text;
                XmlAttribute RyAttri = coorSysDoc.CreateAttribute("Ry");
                RyAttri.Value = txtRy.Text;
                XmlAttribute RzAttri = coorSysDoc.CreateAttribute("Rz");
                RzAttri.Value = txtRz.Text;
                XmlAttribute SFAttri = coorSysDoc.CreateAttribute("SF");
                SFAttri.Value = txtSF.Text;
                // Any index other than 1 or 2 stores "None", matching the Edit branch.
                string transType = "";
                switch (cbxTransType.SelectedIndex)
                {
                    case 0:
                        transType = "None";
                        break;
                    case 1:
                        transType = "Moldensky";
                        break;
                    case 2:
                        transType = "SevenParameter";
                        break;
                    default:
                        transType = "None";
                        break;
                }
                XmlText transText = coorSysDoc.CreateTextNode(transType);
                transNode.Attributes.Append(DxAttri);
                transNode.Attributes.Append(DyAttri);
                transNode.Attributes.Append(DzAttri);
                transNode.Attributes.Append(RxAttri);
                transNode.Attributes.Append(RyAttri);
                transNode.Attributes.Append(RzAttri);
                transNode.Attributes.Append(SFAttri);
                transNode.AppendChild(transText);

                newCoorSys.AppendChild(coorRefSysNode);
                newCoorSys.AppendChild(ellipsoid);
                newCoorSys.AppendChild(geoidNode);
                newCoorSys.AppendChild(projectionNode);
                newCoorSys.AppendChild(transNode);
                coorSysGroupNode.AppendChild(newCoorSys);
                // Re-appending the existing group moves it to the end of the root's children, as
                // in the paste handlers.
                coorSysRoot.AppendChild(coorSysGroupNode);
                SetFileAttributesToNormal(coorSysFilePath);
                coorSysDoc.Save(coorSysFilePath);
            }
            //控件状态设置
            InitializeControls("ShowProperty");

            // The early returns above skip this line. The tree-click handler reads this flag to
            // know whether a pending Add was saved.
            isNewCoorSysSaved = true;

            btnOK.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also runs when Escape is pressed, because btnCancel is the form's CancelButton; no
            // pending Add or Edit is saved.
            this.Close();
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            // In Add mode the tree node is removed; no XML was ever written for it. In Edit mode
            // the values are reloaded from the XML, which discards the typed changes.
            TreeNode node = treeView1.SelectedNode;
            if (operateType == "Add")
            {
                InitializeControls("");
                node.Remove();
            }
            else if (operateType == "Edit")
            {
                ShowCoordinateSystemProperty(node.Parent.Text, node.Text);
                InitializeControls("ShowProperty");
            }
            isNewCoorSysSaved = true;
        }

        #endregion


        #region 界面控件Clicked Event

        /// <summary>
        /// The localized "user define" entry opens a dialog and records a new reference system. Any
        /// other entry looks up its ellipsoid and fills the locked ellipsoid fields.
        /// </summary>
        private void comboxCoorRefSys_SelectedIndexChanged(object sender, EventArgs e)//坐标参考系
        {
            if (comboxCoorRefSys.Text == CommonFunctions.GetString("UserDefine"))
            {
                FormUserDefCoorRefSys frmUserDefCoorRefSys = new FormUserDefCoorRefSys();
                DialogResult result = frmUserDefCoorRefSys.ShowDialog();
                if (result != DialogResult.OK)
                {
                    // Clearing the selection raises this handler again with empty text. That call
                    // takes the else branch, where the lookup for an empty name normally finds
                    // nothing.
                    comboxCoorRefSys.SelectedIndex = -1;
                    return;
                }
                else
                {
                    string coorRefSysName = frmUserDefCoorRefSys.CoorRefSysName;
                    string ellipsoidName = frmUserDefCoorRefSys.EllipsoidName;
                    double a = 0;
                    double b = 0;
                    // ellipsoid.xml is read again from disk, so the lookup sees the file's current
                    // content rather than the copy loaded at startup.
                    ellipsoidDoc.Load(ellipsoidFilePath);
                    ellipsoidRoot = ellipsoidDoc.DocumentElement;

                    // If the ellipsoid is missing, a and b stay 0, and the boxes below show 0.
                    XmlNode node = ellipsoidRoot.SelectSingleNode("//Ellipsoid[@ellipname=" + XPathLiteral(ellipsoidName) + "]");
                    if (node!=null)
                    {
                        a = Convert.ToDouble(node.Attributes["a"].Value, CultureInfo.InvariantCulture);
                        b = Convert.ToDouble(node.Attributes["b"].Value, CultureInfo.InvariantCulture);
                    }
                    // Asks to insert the new name at index Count-1, before the last entry.
                    comboxCoorRefSys.Items.Insert(comboxCoorRefSys.Items.Count - 1, coorRefSysName);
                    comboxCoorRefSys.Text = coorRefSysName;
                    txtEllipsoidName.Text = ellipsoidName;
                    // Formatted with the thread's current culture, while the parsing above used
                    // the invariant culture, so the decimal separator shown can differ from the
                    // file's.
                    txtA.Text = a.ToString();
                    txtB.Text = b.ToString();
                    // The F box holds a/(a-b). For example, a=300 and b=299 give 300/1 = 300. When
                    // both stay 0 after a failed lookup, 0/0 yields NaN.
                    txtF.Text = (a / (a - b)).ToString();
                    txtEllipsoidName.Enabled = false;
                    txtA.Enabled = false;
                    txtB.Enabled = false;
                    txtF.Enabled = false;

                    // 增加不存在节点到XML文档
                    XmlElement newNode = coorRefSysDoc.CreateElement("CoordinateReferenceSystem");
                    XmlAttribute name = coorRefSysDoc.CreateAttribute("name");
                    name.Value = coorRefSysName;
                    XmlAttribute ellipseName = coorRefSysDoc.CreateAttribute("ellipname");
                    ellipseName.Value = ellipsoidName;
                    newNode.Attributes.Append(name);
                    newNode.Attributes.Append(ellipseName);
                    coorRefSysRoot.AppendChild(newNode);

                    SetFileAttributesToNormal(coorRefSysFilePath);
                    coorRefSysDoc.Save(coorRefSysFilePath);
                }
            }
            else
            {
                // 在xml文件中查找已创建的坐标参考系统
                XmlNode node = coorRefSysRoot.SelectSingleNode("//CoordinateReferenceSystem[@name=" + XPathLiteral(comboxCoorRefSys.Text) + "]");
                // An unknown name leaves the ellipsoid boxes holding whatever they showed before.
                if (node != null)
                {
                    string ellipsoid = node.Attributes["ellipname"].Value;
                    txtEllipsoidName.Text = ellipsoid;
                    XmlNode subNode = ellipsoidRoot.SelectSingleNode("//Ellipsoid[@ellipname=" + XPathLiteral(ellipsoid) + "]");
                    double a = 0;
                    double b = 0;
                    double f = 0;
                    if (subNode != null)
                    {
                        a = Convert.ToDouble(subNode.Attributes["a"].Value, CultureInfo.InvariantCulture);
                        b = Convert.ToDouble(subNode.Attributes["b"].Value, CultureInfo.InvariantCulture);
                        f = a / (a - b);
                    }
                    // a == 0 is treated as "not found" and gives blank boxes. Otherwise the raw
                    // attribute text is shown, so the file's own number formatting is kept, and
                    // only F is formatted.
                    txtA.Text = (a == 0) ? "" : subNode.Attributes["a"].Value;
                    txtB.Text = (a == 0) ? "" : subNode.Attributes["b"].Value;
                    txtF.Text = (a == 0) ? "" : f.ToString();

                    txtEllipsoidName.Enabled = false;
                    txtA.Enabled = false;
                    txtB.Enabled = false;
                    txtF.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Like the reference-system handler: the localized "user define" entry opens a dialog and
        /// stores a new geoid in Geoid.xml, and any other entry shows the stored file name.
        /// </summary>
        private void comboxGeoidName_SelectedIndexChanged(object sender, EventArgs e)//大地水准面
        {
            if (comboxGeoidName.Text == CommonFunctions.GetString("UserDefine"))
            {
                FormUserDefineGeoid frmUserDefGeoid = new FormUserDefineGeoid();
                DialogResult result = frmUserDefGeoid.ShowDialog();
                if (result != DialogResult.OK)
                {
                    comboxGeoidName.SelectedIndex = -1;
                    return;
                }
                else
                {
                    string name = frmUserDefGeoid.GeoidName;
                    string fileName = frmUserDefGeoid.GeoidFileName;
                    // The insert index is Count-1, before the last entry, which is where the "user
                    // define" text was added at load.
                    comboxGeoidName.Items.Insert(comboxGeoidName.Items.Count - 1, name);
                    comboxGeoidName.Text = name;
                    txtFile.Text = fileName;
                    txtFile.Enabled = false;

                    // 增加不存在节点到XML文档
                    XmlElement newNode = geoidDoc.CreateElement("Geoid");
                    XmlAttribute nameAttri = geoidDoc.CreateAttribute("name");
                    nameAttri.Value = name;
                    XmlAttribute fileNameAttri = geoidDoc.CreateAttribute("file");
                    fileNameAttri.Value = fileName;
                    newNode.Attributes.Append(nameAttri);
                    newNode.Attributes.Append(fileNameAttri);
                    geoidRoot.AppendChild(newNode);

                    SetFileAttributesToNormal(geoidFilePath);
                    geoidDoc.Save(geoidFilePath);
                }
            }
            else
            {
                // An unmatched name, including the empty text after the selection is cleared,
                // empties the file box. The box stays disabled either way.
                XmlNode node = geoidRoot.SelectSingleNode("//Geoid[@name=" + XPathLiteral(comboxGeoidName.Text) + "]");
                if (node != null)
                {
                    string file = node.Attributes["file"].Value;
                    txtFile.Text = file;
                    txtFile.Enabled = false;
                }
                else
                {
                    txtFile.Clear();
                    txtFile.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each geoid type enables only the input it needs. A grid model uses the geoid name, "no
        /// model" uses nothing, and a separate constant uses the distance.
        /// </summary>
        private void comboxGeoidType_SelectedIndexChanged(object sender, EventArgs e)//大地水准面类型
        {
            if (comboxGeoidType.Text == CommonFunctions.GetString("GeoidGridModel"))
            {
                comboxGeoidName.Enabled = true;
                txtDistance.Clear();
                txtDistance.Enabled = false;
            }
            else if (comboxGeoidType.Text == CommonFunctions.GetString("NoGeoidModel"))
            {
                // Clearing the selection, when an item was selected, re-enters
                // comboxGeoidName_SelectedIndexChanged with empty text, which clears txtFile as
                // well.
                comboxGeoidName.SelectedItem = null;
                comboxGeoidName.Enabled = false;
                txtDistance.Clear();
                txtDistance.Enabled = false;
            }
            else if (comboxGeoidType.Text == CommonFunctions.GetString("SeparateConstant"))
            {
                comboxGeoidName.SelectedItem = null;
                comboxGeoidName.Enabled = false;
                txtDistance.Enabled = true;
            }
        }

        /// <summary>
        /// Only changes what is visible. Hidden values are still stored by btnOK_Click, and the
        /// Moldensky layout shows just the three shifts Dx, Dy and Dz.
        /// </summary>
        private void cbxTransType_SelectedIndexChanged(object sender, EventArgs e)//转换类型
        {
            if (cbxTransType.Text == CommonFunctions.GetString("NoTransformModel"))
            {
                groupBox5.Visible = false;
            }
            else if (cbxTransType.Text == CommonFunctions.GetString("Moldensky"))
            {
                groupBox5.Visible = true;
                groupBox5.Text = CommonFunctions.GetString("Moldensky");
                txtRx.Visible = false;
                txtRy.Visible = false;
                txtRz.Visible = false;
                txtSF.Visible = false;
                label21.Visible = false;
                label22.Visible = false;
                label23.Visible = false;
                label24.Visible = false;
            }
            else if (cbxTransType.Text == CommonFunctions.GetString("SevenParameter"))
            {
                groupBox5.Visible = true;
                groupBox5.Text = CommonFunctions.GetString("SevenParameter");
                txtRx.Visible = true;
                txtRy.Visible = true;
                txtRz.Visible = true;
                txtSF.Visible = true;
                label21.Visible = true;
                label22.Visible = true;
                label23.Visible = true;
                label24.Visible = true;
            }
        }

        /// <summary>
        /// Clicks alternate between selecting all and deselecting. The first click after focus
        /// selects everything, because GotFocus set Tag to true; a second click deselects and
        /// re-arms the toggle.
        /// </summary>
        private void txtCoordinateSysName_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtCoordinateSysName.Tag == true)
            {
                txtCoordinateSysName.SelectAll();
                txtCoordinateSysName.Tag = false;
            }
            else
            {
                txtCoordinateSysName.DeselectAll();
                txtCoordinateSysName.Tag = true;
            }
        }

        /// <summary>
        /// Re-arms the toggle, so entering the box again always starts with select-all.
        /// </summary>
        private void txtCoordinateSysName_GotFocus(object sender, EventArgs e)
        {
            txtCoordinateSysName.Tag = true;
        }

        /// <summary>
        /// Same toggle as the name box. The (bool) unboxing relies on GotFocus having stored a bool
        /// in Tag.
        /// </summary>
        private void txtLatitude_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtLatitude.Tag == true)
            {
                txtLatitude.SelectAll();
                txtLatitude.Tag = false;
            }
            else
            {
                txtLatitude.DeselectAll();
                txtLatitude.Tag = true;
            }
        }

        private void txtLatitude_GotFocus(object sender, EventArgs e)
        {
            txtLatitude.Tag = true;
        }

        /// <summary>
        /// Runs after the key has already changed the text, so any released key outside isNumber's
        /// list empties the whole box instead of removing one character. For example, typing "12a"
        /// leaves an empty box.
        /// </summary>
        private void txtLatitude_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtLatitude.Clear();
        }

        private void txtLongitude_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtLongitude.Tag == true)
            {
                txtLongitude.SelectAll();
                txtLongitude.Tag = false;
            }
            else
            {
                txtLongitude.DeselectAll();
                txtLongitude.Tag = true;
            }
        }

        private void txtLongitude_GotFocus(object sender, EventArgs e)
        {
            txtLongitude.Tag = true;
        }

        private void txtLongitude_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtLongitude.Clear();
        }

        private void txtDirectAxis_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtDirectAxis.Tag == true)
            {
                txtDirectAxis.SelectAll();
                txtDirectAxis.Tag = false;
            }
            else
            {
                txtDirectAxis.DeselectAll();
                txtDirectAxis.Tag = true;
            }
        }

        private void txtDirectAxis_GotFocus(object sender, EventArgs e)
        {
            txtDirectAxis.Tag = true;
        }

        /// <summary>
        /// The same rule applies to every numeric box: the latitude, longitude, axis constants,
        /// scale and the seven transform parameters.
        /// </summary>
        private void txtDirectAxis_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtDirectAxis.Clear();
        }

        private void txtLateralAxis_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtLateralAxis.Tag == true)
            {
                txtLateralAxis.SelectAll();
                txtLateralAxis.Tag = false;
            }
            else
            {
                txtLateralAxis.DeselectAll();
                txtLateralAxis.Tag = true;
            }
        }

        private void txtLateralAxis_GotFocus(object sender, EventArgs e)
        {
            txtLateralAxis.Tag = true;
        }

        private void txtLateralAxis_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtLateralAxis.Clear();
        }

        private void txtScale_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtScale.Tag == true)
            {
                txtScale.SelectAll();
                txtScale.Tag = false;
            }
            else
            {
                txtScale.DeselectAll();
                txtScale.Tag = true;
            }
        }

        private void txtScale_GotFocus(object sender, EventArgs e)
        {
            txtScale.Tag = true;
        }

        private void txtScale_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtScale.Clear();
        }

        private void txtDx_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtDx.Tag == true)
            {
                txtDx.SelectAll();
                txtDx.Tag = false;
            }
            else
            {
                txtDx.DeselectAll();
                txtDx.Tag = true;
            }
        }

        private void txtDx_GotFocus(object sender, EventArgs e)
        {
            txtDx.Tag = true;
        }

        /// <summary>
        /// The minus keys are accepted, so negative shifts such as "-12.5" can be typed.
        /// </summary>
        private void txtDx_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtDx.Clear();
        }

        private void txtDy_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtDy.Tag == true)
            {
                txtDy.SelectAll();
                txtDy.Tag = false;
            }
            else
            {
                txtDy.DeselectAll();
                txtDy.Tag = true;
            }
        }

        private void txtDy_GotFocus(object sender, EventArgs e)
        {
            txtDy.Tag = true;
        }

        private void txtDy_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtDy.Clear();
        }

        private void txtDz_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtDz.Tag == true)
            {
                txtDz.SelectAll();
                txtDz.Tag = false;
            }
            else
            {
                txtDz.DeselectAll();
                txtDz.Tag = true;
            }
        }

        private void txtDz_GotFocus(object sender, EventArgs e)
        {
            txtDz.Tag = true;
        }

        private void txtDz_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtDz.Clear();
        }

        private void txtRx_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtRx.Tag == true)
            {
                txtRx.SelectAll();
                txtRx.Tag = false;
            }
            else
            {
                txtRx.DeselectAll();
                txtRx.Tag = true;
            }
        }

        private void txtRx_GotFocus(object sender, EventArgs e)
        {
            txtRx.Tag = true;
        }

        private void txtRx_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtRx.Clear();
        }

        private void txtRy_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtRy.Tag == true)
            {
                txtRy.SelectAll();
                txtRy.Tag = false;
            }
            else
            {
                txtRy.DeselectAll();
                txtRy.Tag = true;
            }
        }

        private void txtRy_GotFocus(object sender, EventArgs e)
        {
            txtRy.Tag = true;
        }

        private void txtRy_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtRy.Clear();
        }

        private void txtRz_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtRz.Tag == true)
            {
                txtRz.SelectAll();
                txtRz.Tag = false;
            }
            else
            {
                txtRz.DeselectAll();
                txtRz.Tag = true;
            }
        }

        private void txtRz_GotFocus(object sender, EventArgs e)
        {
            txtRz.Tag = true;
        }

        private void txtRz_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtRz.Clear();
        }

        private void txtSF_MouseClick(object sender, MouseEventArgs e)
        {
            if ((bool)txtSF.Tag == true)
            {
                txtSF.SelectAll();
                txtSF.Tag = false;
            }
            else
            {
                txtSF.DeselectAll();
                txtSF.Tag = true;
            }
        }

        private void txtSF_GotFocus(object sender, EventArgs e)
        {
            txtSF.Tag = true;
        }

        /// <summary>
        /// Releasing Ctrl after Ctrl+V is not in the list, so a paste empties the box.
        /// </summary>
        private void txtSF_KeyUp(object sender, KeyEventArgs e)
        {
            if (isNumber(e.KeyValue) == false)
                txtSF.Clear();
        }


        /// <summary>
        /// Grows the form by the change in tree width, so the right-hand panel keeps its width. For
        /// example, dragging from 200 to 260 pixels widens the form by 60.
        /// </summary>
        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            int deltaWidth = treeView1.Width - treeViewStartPos;
            this.Width += deltaWidth;
        }

        /// <summary>
        /// Captured on mouse-down because the tree has already been resized when SplitterMoved
        /// fires.
        /// </summary>
        private void splitter1_MouseDown(object sender, MouseEventArgs e)
        {
            treeViewStartPos = treeView1.Width;
        }

        /// <summary>
        /// Paste stays disabled until a copy has set m_count to 0 or higher.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            menuPeastCoorSys.Enabled = m_count == -1 ? false : true;
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            menuPeast.Enabled = m_count == -1 ? false : true;
        }

        /// <summary>
        /// Empty handler wired in the designer. Removing it also requires removing that
        /// subscription in InitializeComponent.
        /// </summary>
        private void comboxProjection_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// 加载XML文件到TreeView
        /// </summary>
        /// <param name="coorSysFilePath"></param>
        private void LoadCoordinateSystem(string coorSysFilePath)
        {
            //create root node
            TreeNode rootNode = new TreeNode(CommonFunctions.GetString("CoorSysGroup"));
            // The Tag strings set here and on the child nodes below drive the click handler's menu
            // choice and property display, and the image indexes select the icon for each level.
            rootNode.Tag = "AllCoordinateSystemGroup";
            rootNode.ImageIndex = 0;
            rootNode.SelectedImageIndex = 0;
            treeView1.Nodes.Add(rootNode);
            // 加载coordinate system.xml文档
            coorSysDoc.Load(coorSysFilePath);
            // Every child of the root must be an element with a name attribute. A comment node
            // there has no attributes, so the name read would throw.
            coorSysRoot = coorSysDoc.DocumentElement;
            //查询下属节点
            for (int i = 0; i < coorSysRoot.ChildNodes.Count; i++)
            {
                // Group and system nodes mirror the XML nesting exactly: root, then each group,
                // then each system inside it, with systems as direct children of their group.
                XmlNode coorSysGroup = coorSysRoot.ChildNodes[i];
                string groupName = coorSysGroup.Attributes["name"].Value;
                TreeNode groupNode = new TreeNode(groupName);
                groupNode.Tag = "CoordinateSystemGroup";
                groupNode.ImageIndex = 1;
                groupNode.SelectedImageIndex = 1;
                groupNode.ContextMenuStrip = contextMenuStrip1;
                rootNode.Nodes.Add(groupNode);

                //查询得到坐标系统
                for (int j = 0; j < coorSysGroup.ChildNodes.Count; j++)
                {
                    XmlNode coordinateSys = coorSysGroup.ChildNodes[j];
                    string sysName = coordinateSys.Attributes["name"].Value;
                    TreeNode sysNode = new TreeNode(sysName);
                    sysNode.Tag = "CoordinateSys";
                    sysNode.ImageIndex = 2;
                    sysNode.SelectedImageIndex = 2;
                    sysNode.ContextMenuStrip = contextMenuStrip2;
                    groupNode.Nodes.Add(sysNode);
                }
            }
            //选择根节点，展开节点，并且排序
            treeView1.SelectedNode = rootNode;
            rootNode.Expand();
            // The tree is sorted by text after loading, so it need not follow the file's order.
            treeView1.Sort();
        }

        /// <summary>
        /// False only while a system added by CreateNewCoordinateSystem waits for OK. btnOK_Click
        /// and btnAbort_Click set it back, and the tree-click handler checks it before changing the
        /// selection.
        /// </summary>
        bool isNewCoorSysSaved = true;
        /// <summary>
        /// 创建新的坐标系统
        /// </summary>
        /// <param name="node"></param>
        private bool CreateNewCoordinateSystem(TreeNode node)
        {
            // Creates only the tree node and switches to Add mode. The XML element is written
            // later by btnOK_Click, or the node is removed by Abort. The return value tells
            // whether a node was added, but neither caller reads it.
            FormAddCoorSys formAddCoorSys = new FormAddCoorSys();
            
            DialogResult result = formAddCoorSys.ShowDialog();
            if (result != DialogResult.OK)
                return false;
            TreeNode sysNode = new TreeNode(formAddCoorSys.CoorSysName);
            sysNode.Tag = "CoordinateSys";
            sysNode.ImageIndex = 2;
            sysNode.SelectedImageIndex = 2;
            sysNode.ContextMenuStrip = contextMenuStrip2;
            // A name already used in the group, ignoring case, ends here with no node and no mode
            // change.
            if (IsNodeHaveGavenChild(node, sysNode))
                return false;
            node.Nodes.Add(sysNode);
            isNewCoorSysSaved = false;

            // The name box is filled before InitializeControls("Add"), which enables it and sets
            // the other defaults but does not clear the name.
            txtCoordinateSysName.Text = formAddCoorSys.CoorSysName;
            treeView1.SelectedNode = sysNode;
            operateType = "Add";
            InitializeControls(operateType);

            return true;
        }


        /// <summary>
        /// 显示坐标系统属性
        /// </summary>
        /// <param name="coorSysGroup"></param>
        /// <param name="coorSysName"></param>
        private void ShowCoordinateSystemProperty(string coorSysGroup, string coorSysName)
        {
            // Finds the system by group name and exact system name, then fills every tab from its
            // five children, read by position.
            XmlNode coorSysGroupNode = coorSysRoot.SelectSingleNode("//CoordinateSystemGroup[@name=" + XPathLiteral(coorSysGroup) + "]");

            if (coorSysGroupNode == null)
                return;
            XmlNode findNode = null;
            foreach (XmlNode coorNode in coorSysGroupNode.ChildNodes)
            {
                if (coorNode.Attributes["name"].Value == coorSysName)
                {
                    findNode = coorNode;
                    break;
                }
            }
            if (findNode != null && findNode.HasChildNodes)
            {
                groupBox4.Text = coorSysName + CommonFunctions.GetString("CoordinateSystemDetails");
                XmlNode coordR = findNode.ChildNodes[0];
                XmlNode ellip = findNode.ChildNodes[1];
                XmlNode geoid = findNode.ChildNodes[2];
                XmlNode projection = findNode.ChildNodes[3];
                XmlNode transform = findNode.ChildNodes[4];
                txtCoordinateSysName.Text = coorSysName;
                // On a drop-down list, setting Text to an existing item selects it, and the
                // selection handler fills the ellipsoid boxes. The explicit assignments below then
                // set the same fields from the stored names.
                comboxCoorRefSys.Text = coordR.InnerText;
                txtEllipsoidName.Text = ellip.InnerText;
                // 在XML中得到具体参数值
                XmlNode ellipseNode = ellipsoidRoot.SelectSingleNode("//Ellipsoid[@ellipname=" + XPathLiteral(ellip.InnerText) + "]");
                double a = Convert.ToDouble(ellipseNode.Attributes["a"].Value, CultureInfo.InvariantCulture);
                double b = Convert.ToDouble(ellipseNode.Attributes["b"].Value, CultureInfo.InvariantCulture);
                double f = a / (a - b);
                txtA.Text = ellipseNode.Attributes["a"].Value;
                txtB.Text = ellipseNode.Attributes["b"].Value;
                txtF.Text = f.ToString();
                string geoidMethod = geoid.Attributes["method"].Value;
                // An unknown or empty method falls back to index 0, the grid model.
                switch (geoidMethod)
                {
                    case "Geoid Grid Model":
                        // The type is set before the geoid name and distance. Its handler may
                        // clear the name selection and the distance box, and the following lines
                        // then restore the stored values.
                        comboxGeoidType.SelectedIndex = 0;
                        break;
                    case "No Geoid Model":
                        comboxGeoidType.SelectedIndex = 1;
                        break;
                    case "Separate Constant":
                        comboxGeoidType.SelectedIndex = 2;
                        break;
                    default:
                        comboxGeoidType.SelectedIndex = 0;
                        break;
                }
                comboxGeoidName.Text = geoid.InnerText;
                txtFile.Text = geoid.Attributes["file"].Value;
                txtDistance.Text = geoid.Attributes["distance"].Value;
                string projectionText = projection.InnerText;
                // Reverse of btnOK_Click's table. An unrecognized token shows index 0, so saving
                // such a system after Edit writes "Gauss-Kruger".
                switch (projectionText)
                {
                    case "Gauss-Kruger":
                        comboxProjection.SelectedIndex = 0;
                        break;
                    case "UTM":
                        comboxProjection.SelectedIndex = 1;
                        break;
                    case "Mercator,Tangent cylindrial equal angle":
                        comboxProjection.SelectedIndex = 2;
                        break;
                    case "Mercator,Secant cylindrial equal angle":
                        comboxProjection.SelectedIndex = 3;
                        break;
                    case "Model For Oblique Mercator(RSO)":
                        comboxProjection.SelectedIndex = 4;
                        break;
                    case "Stereographic 70":
                        comboxProjection.SelectedIndex = 5;
                        break;
                    case "Oblique Stereographic":
                        comboxProjection.SelectedIndex = 6;
                        break;
                    case "Equatorial Stereographic":
                        comboxProjection.SelectedIndex = 7;
                        break;
                    case "Lambert Conformal Tangent Conic":
                        comboxProjection.SelectedIndex = 8;
                        break;
                    case "Lambert Conformal Secant Conic":
                        comboxProjection.SelectedIndex = 9;
                        break;
                    case "Model For Oblique Mercator(two point)":
                        comboxProjection.SelectedIndex = 10;
                        break;
                    case "Cassini":
                        comboxProjection.SelectedIndex = 11;
                        break;
                    default:
                        comboxProjection.SelectedIndex = 0;
                        break;
                }
                // Contains splits the combined value. For example, "SouthWest" contains neither
                // "North" nor "East", so the South and West buttons are checked.
                string direction = projection.Attributes["axisDirection"].Value;
                if (direction.Contains("North"))
                    rdoNorth.Checked = true;
                else
                    rdoSouth.Checked = true;
                if (direction.Contains("East"))
                    rdoEast.Checked = true;
                else
                    rdoWest.Checked = true;
                txtLatitude.Text = projection.Attributes["latitude"].Value;
                txtLongitude.Text = projection.Attributes["longitude"].Value;
                txtDirectAxis.Text = projection.Attributes["directAxis"].Value;
                txtLateralAxis.Text = projection.Attributes["lateralAxis"].Value;
                txtScale.Text = projection.Attributes["scale"].Value;
                string transType = transform.InnerText;
                // The transform type is set first; its handler only toggles visibility, so the
                // parameter texts below are unaffected.
                switch (transType)
                {
                    case "None":
                        cbxTransType.SelectedIndex = 0;
                        break;
                    case "Moldensky":
                        cbxTransType.SelectedIndex = 1;
                        break;
                    case "SevenParameter":
                        cbxTransType.SelectedIndex = 2;
                        break;
                    default:
                        cbxTransType.SelectedIndex = 0;
                        break;
                }
                txtDx.Text = transform.Attributes["Dx"].Value;
                txtDy.Text = transform.Attributes["Dy"].Value;
                txtDz.Text = transform.Attributes["Dz"].Value;
                txtRx.Text = transform.Attributes["Rx"].Value;
                txtRy.Text = transform.Attributes["Ry"].Value;
                txtRz.Text = transform.Attributes["Rz"].Value;
                txtSF.Text = transform.Attributes["SF"].Value;
            }
        }


        /// <summary>
        /// 根据ellipsoids增加CoordinateReferenceSystem
        /// </summary>
        private void AddCoordinateReferenceSystemToCombox()
        {
            // 创建CoordinateReferenceSystem.xml文档
            coorRefSysDoc = new XmlDocument();
            // Reads reference-system names in file order and appends the localized "user define"
            // entry after them. The combo's Sorted setting decides where entries end up.
            coorRefSysFilePath = Application.StartupPath + "\\CoordinateReferenceSystem.xml";

            if (!File.Exists(coorRefSysFilePath))
            {
                MessageBox.Show(CommonFunctions.GetString("LoadFile3"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            coorRefSysDoc.Load(coorRefSysFilePath);
            coorRefSysRoot = coorRefSysDoc.DocumentElement;
            comboxCoorRefSys.Items.Clear();
            for (int i = 0; i < coorRefSysRoot.ChildNodes.Count; i++) 
            {
                XmlNode coordinateReferenceSystem = coorRefSysRoot.ChildNodes[i];
                string coorRefSysName = coordinateReferenceSystem.Attributes["name"].Value;
                comboxCoorRefSys.Items.Add(coorRefSysName);
            }
            // Picking this entry opens the user-defined dialog in
            // comboxCoorRefSys_SelectedIndexChanged, and that handler recognizes it by its
            // localized text.
            comboxCoorRefSys.Items.Add(CommonFunctions.GetString("UserDefine"));
        }

        /// <summary>
        /// 增加大地水准面到组合框中
        /// </summary>
        private void AddGeoidToCombox()
        {
            // 创建Geoid.xml文档
            geoidDoc = new XmlDocument();
            // Same layout as the reference-system helper: one name per child of the root, followed
            // by the localized "user define" entry.
            geoidFilePath = Application.StartupPath + "\\Geoid.xml";
            if (!File.Exists(geoidFilePath))
            {
                MessageBox.Show(CommonFunctions.GetString("LoadFile"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            geoidDoc.Load(geoidFilePath);
            geoidRoot = geoidDoc.DocumentElement;
            comboxGeoidName.Items.Clear();
            for (int i = 0; i < geoidRoot.ChildNodes.Count; i++)
            {
                XmlNode geoid = geoidRoot.ChildNodes[i];
                string geoidName = geoid.Attributes["name"].Value;
                comboxGeoidName.Items.Add(geoidName);
            }
            comboxGeoidName.Items.Add(CommonFunctions.GetString("UserDefine"));
        }

        /// <summary>
        /// 增加大地水准面类型到组合框中
        /// </summary>
        private void AddGeoidTypeToCombox()
        {
            // The index order 0, 1, 2 is the one btnOK_Click and ShowCoordinateSystemProperty map
            // to "Geoid Grid Model", "No Geoid Model" and "Separate Constant".
            comboxGeoidType.Items.Add(CommonFunctions.GetString("GeoidGridModel"));
            comboxGeoidType.Items.Add(CommonFunctions.GetString("NoGeoidModel"));
            comboxGeoidType.Items.Add(CommonFunctions.GetString("SeparateConstant"));
        }

        /// <summary>
        /// 增加转换模型类型到组合框中
        /// </summary>
        private void AddTransformTypeToCombox()
        {
            // Indexes 0, 1, 2 map to the stored tokens "None", "Moldensky" and "SevenParameter".
            cbxTransType.Items.Add(CommonFunctions.GetString("NoTransformModel"));
            cbxTransType.Items.Add(CommonFunctions.GetString("Moldensky"));
            cbxTransType.Items.Add(CommonFunctions.GetString("SevenParameter"));
        }

        /// <summary>
        /// 增加投影变换类型到组合框中
        /// </summary>
        private void AddProjectionTypeToCombox()
        {
            // 投影变换
            comboxProjection.Items.Add(CommonFunctions.GetString("GaussKruger"));
            // Twelve entries whose positions 0 to 11 match the projection tokens in btnOK_Click
            // and ShowCoordinateSystemProperty.
            comboxProjection.Items.Add(CommonFunctions.GetString("UTM"));
            comboxProjection.Items.Add(CommonFunctions.GetString("MercatorTangent"));
            comboxProjection.Items.Add(CommonFunctions.GetString("MercatorSecant"));
            comboxProjection.Items.Add(CommonFunctions.GetString("ModelForObliqueMercatorRSO"));
            comboxProjection.Items.Add(CommonFunctions.GetString("Sterographic"));
            comboxProjection.Items.Add(CommonFunctions.GetString("ObliqueStereographic"));
            comboxProjection.Items.Add(CommonFunctions.GetString("EquatorialStereographic"));
            comboxProjection.Items.Add(CommonFunctions.GetString("LambertConformalTangentConic"));
            comboxProjection.Items.Add(CommonFunctions.GetString("LambertConformalSecantConic"));
            comboxProjection.Items.Add(CommonFunctions.GetString("ModelForObliqueMercatorTwoPoint"));
            comboxProjection.Items.Add(CommonFunctions.GetString("Cassini"));
        }

        /// <summary>
        /// 控件状态设置
        /// </summary>
        private void InitializeControls(string operateType)
        {
            // The mode string selects one of four control layouts. "ShowProperty" is read-only,
            // "Edit" unlocks input, "Add" unlocks input and fills defaults, and anything else
            // clears and locks everything.
            if (operateType == "ShowProperty")//查看属性
            {
                txtCoordinateSysName.Enabled = false;
                comboxCoorRefSys.Enabled = false;
                txtEllipsoidName.Enabled = false;
                txtA.Enabled = false;
                txtB.Enabled = false;
                txtF.Enabled = false;
                comboxGeoidType.Enabled = false;
                comboxGeoidName.Enabled = false;
                txtFile.Enabled = false;
                txtDistance.Enabled = false;
                comboxProjection.Enabled = false;
                rdoEast.Enabled = false;
                rdoNorth.Enabled = false;
                rdoSouth.Enabled = false;
                rdoWest.Enabled = false;
                txtLatitude.Enabled = false;
                txtLongitude.Enabled = false;
                txtLateralAxis.Enabled = false;
                txtDirectAxis.Enabled = false;
                txtScale.Enabled = false;
                btnEdit.Enabled = true;
                btnAbort.Enabled = false;
                btnOK.Enabled = false;
                txtDx.Enabled = false;
                txtDy.Enabled = false;
                txtDz.Enabled = false;
                txtRx.Enabled = false;
                txtRy.Enabled = false;
                txtRz.Enabled = false;
                txtSF.Enabled = false;
                cbxTransType.Enabled = false;
            }
            else if (operateType == "Edit")//编辑属性
            {
                // The ellipsoid boxes, the geoid file and the distance are not enabled here. The
                // combo handlers set them according to the selected reference system and geoid
                // type.
                txtCoordinateSysName.Enabled = true;
                comboxCoorRefSys.Enabled = true;
                comboxGeoidType.Enabled = true;
                comboxGeoidName.Enabled = true;
                comboxProjection.Enabled = true;
                rdoEast.Enabled = true;
                rdoNorth.Enabled = true;
                rdoSouth.Enabled = true;
                rdoWest.Enabled = true;
                txtLatitude.Enabled = true;
                txtLongitude.Enabled = true;
                txtLateralAxis.Enabled = true;
                txtDirectAxis.Enabled = true;
                txtScale.Enabled = true;
                btnEdit.Enabled = false;
                btnAbort.Enabled = true;
                btnOK.Enabled = true;
                txtDx.Enabled = true;
                txtDy.Enabled = true;
                txtDz.Enabled = true;
                txtRx.Enabled = true;
                txtRy.Enabled = true;
                txtRz.Enabled = true;
                txtSF.Enabled = true;
                cbxTransType.Enabled = true;
            }
            else if (operateType == "Add")//添加属性
            {
                txtCoordinateSysName.Enabled = true;
                comboxCoorRefSys.Enabled = true;
                // On drop-down lists these texts take effect only if a matching item exists. When
                // one does, its selection handler runs and fills the dependent boxes, such as the
                // ellipsoid parameters and the geoid file.
                comboxCoorRefSys.Text = "WGS 1984";
                comboxGeoidType.Enabled = true;
                comboxGeoidType.Text = CommonFunctions.GetString("GeoidGridModel");
                comboxGeoidName.Enabled = true;
                comboxGeoidName.Text = "EGM96 (Global)";
                comboxProjection.Enabled = true;
                comboxProjection.Text = CommonFunctions.GetString("GaussKruger");
                rdoEast.Enabled = true;
                rdoEast.Checked = true;
                rdoNorth.Enabled = true;
                rdoNorth.Checked = true;
                rdoSouth.Enabled = true;
                rdoWest.Enabled = true;
                txtLatitude.Enabled = true;
                txtLatitude.Text = "0";
                txtLongitude.Enabled = true;
                txtLongitude.Text = "0";
                txtLateralAxis.Enabled = true;
                txtLateralAxis.Text = "0";
                txtDirectAxis.Enabled = true;
                txtDirectAxis.Text = "0";
                txtScale.Enabled = true;
                // Defaults for a new system: zero origin and offsets, scale 1, and North and East
                // axes.
                txtScale.Text = "1";
                btnEdit.Enabled = false;
                btnAbort.Enabled = true;
                btnOK.Enabled = true;
                txtDx.Enabled = true;
                txtDx.Text = "0";
                txtDy.Enabled = true;
                txtDy.Text = "0";
                txtDz.Enabled = true;
                txtDz.Text = "0";
                txtRx.Enabled = true;
                txtRx.Text = "0";
                txtRy.Enabled = true;
                txtRy.Text = "0";
                txtRz.Enabled = true;
                txtRz.Text = "0";
                txtSF.Enabled = true;
                txtSF.Text = "0";
                cbxTransType.Enabled = true;
                cbxTransType.Text = CommonFunctions.GetString("SevenParameter");
            }
            else//全部清空
            {
                // Setting SelectedItem to null on the combos can raise their selection handlers.
                // Those find nothing for empty text and leave the boxes they manage empty.
                txtCoordinateSysName.Enabled = false;
                txtCoordinateSysName.Clear();
                comboxCoorRefSys.Enabled = false;
                comboxCoorRefSys.SelectedItem = null;
                txtEllipsoidName.Clear();
                txtA.Clear();
                txtB.Clear();
                txtF.Clear();
                comboxGeoidType.Enabled = false;
                comboxGeoidType.SelectedItem = null;
                comboxGeoidName.Enabled = false;
                comboxGeoidName.SelectedItem = null;
                txtFile.Clear();
                comboxProjection.Enabled = false;
                comboxProjection.SelectedItem = null;
                rdoEast.Enabled = false;
                rdoEast.Checked = true;
                rdoNorth.Enabled = false;
                rdoNorth.Checked = true;
                rdoSouth.Enabled = false;
                rdoWest.Enabled = true;
                txtLatitude.Enabled = false;
                txtLatitude.Clear();
                txtLongitude.Enabled = false;
                txtLongitude.Clear();
                txtLateralAxis.Enabled = false;
                txtLateralAxis.Clear();
                txtDirectAxis.Enabled = false;
                txtDirectAxis.Clear();
                txtScale.Enabled = false;
                txtScale.Clear();
                btnEdit.Enabled = false;
                btnAbort.Enabled = false;
                btnOK.Enabled = false;
                txtDx.Clear();
                txtDy.Clear();
                txtDz.Clear();
                txtRx.Clear();
                txtRy.Clear();
                txtRz.Clear();
                txtSF.Clear();
                cbxTransType.Enabled = false;
                cbxTransType.SelectedItem = null;
            }
        }

        /// <summary>
        /// 将文件只读属性改为正常属性
        /// </summary>
        /// <param name="filePath"></param>
        private void SetFileAttributesToNormal(string filePath)
        {
            // Only the read-only bit is tested. Setting Normal then clears every other attribute
            // of the file as well, so that Save can overwrite it.
            FileAttributes attributes = System.IO.File.GetAttributes(filePath);
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                File.SetAttributes(filePath, FileAttributes.Normal);//先改为正常属性
            }
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private string GetLanguage()
        {
            // Accepts several spellings, compared in lower case. For example, "EN" becomes "en"
            // and maps to "english". Any unknown value, including an empty one, becomes "chinese".
            string language = Program.Language.ToLower();
            if (language == "chinese" || language == "zh-cn" || language == "c" || language == "中文")
            {
                language = "chinese";
            }
            else if (language == "english" || language == "en" || language == "e")
            {
                language = "english";
            }
            else if (language == "spanish" || language == "es")
            {
                language = "spanish";
            }
            else if (language == "russia")
            {
                language = "russia";
            }
            else
            {
                language = "chinese";
            }
            return language;
        }

        /// <summary>
        /// Re-applies localized resources to every control and then to the form itself, using the
        /// UI culture set in the constructor.
        /// </summary>
        private void ApplyResource()
        {
            //获取窗体资源
            ComponentResourceManager resource = new ComponentResourceManager(typeof(FormMain));
            //设置界面语言
            ApplyResource(resource, this);

            // "$this" is the resource key prefix for the form's own properties, such as its title.
            resource.ApplyResources(this, "$this");
        }

        private void ApplyResource(ComponentResourceManager res, Control con)
        {
            // Recurses through nested containers, so controls inside tab pages, group boxes and
            // panels are localized too. Each control's Name is its resource key.
            foreach (System.Windows.Forms.Control c in con.Controls)
            {
                res.ApplyResources(c, c.Name);
                if (c.HasChildren)
                {
                    ApplyResource(res, c);
                }
            }
        }

        private void ApplyResourceToMenu()
        {
            //获取窗体资源
            ComponentResourceManager resource = new ComponentResourceManager(typeof(FormMain));
            // Context menus and their items are not in the form's Controls tree, so ApplyResource
            // does not reach them, and each strip's items are handled here.
            foreach (ToolStripItem item in contextMenuStrip1.Items)
            {
                resource.ApplyResources(item, item.Name);
            }
            foreach (ToolStripItem item in contextMenuStrip2.Items)
            {
                resource.ApplyResources(item, item.Name);
            }
            foreach (ToolStripItem item in contextMenuStrip3.Items)
            {
                resource.ApplyResources(item, item.Name);
            }
            foreach (ToolStripItem item in contextMenuStrip4.Items)
            {
                resource.ApplyResources(item, item.Name);
            }

        }

        /// <summary>
        /// 判断当前节点下是否存某名字的子节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="childNode"></param>
        /// <returns></returns>
        private bool IsNodeHaveGavenChild(TreeNode node, TreeNode childNode)
        {
            // Compares lower-cased texts, so "WGS84" and "wgs84" count as the same name. Only
            // direct children are checked, not deeper levels.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Text.ToLower() == childNode.Text.ToLower())
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// The same check by name string, used when renaming a group where no new node exists yet.
        /// </summary>
        private bool IsNodeHaveGavenChild(TreeNode node, string childNodeName)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Text.ToLower() == childNodeName.ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lists the keys that KeyUp handlers accept: digit rows, the numeric keypad, the decimal
        /// point and minus keys, and the editing and navigation keys. A released Shift is accepted,
        /// so releasing it alone does not empty a box.
        /// </summary>
        private bool isNumber(int keyValue)
        {
            //判断按下的数字
            if (keyValue >= (int)Keys.D0 && keyValue <= (int)Keys.D9
                || keyValue >= (int)Keys.NumPad0 && keyValue <= (int)Keys.NumPad9
                || keyValue == (int)Keys.Back
                || keyValue == (int)Keys.Right
                || keyValue == (int)Keys.Left
                || keyValue == (int)Keys.OemPeriod
                || keyValue == (int)Keys.NumLock
                || keyValue == (int)Keys.Enter
                || keyValue == (int)Keys.OemMinus
                || keyValue == (int)Keys.Decimal
                || keyValue == (int)Keys.Tab
                || keyValue == (int)Keys.Delete
                || keyValue == (int)Keys.ShiftKey
                || keyValue == (int)Keys.Home
                || keyValue == (int)Keys.End
                )
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 生成XPath字符串字面量，名称中可含引号
        /// </summary>
        private static string XPathLiteral(string value)
        {
            // XPath 1.0 string literals have no escape character, so the quote style is chosen to
            // fit the value. A null value is treated as empty and yields ''.
            if (value == null)
                value = "";
            // Plain names are wrapped in single quotes. For example, WGS84 gives 'WGS84', and a
            // name with an apostrophe such as O'Neil gives "O'Neil" in double quotes.
            if (!value.Contains("'"))
                return "'" + value + "'";
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            // With both quote kinds, the value is split at each apostrophe and joined with concat.
            // For example, a'b"c gives concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Empty handler wired to groupBox1.Enter in the designer; that subscription must go with
        /// it if it is removed.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }


    }
}
