/*
 * Tests FormMain end to end, one user task per test. Each test starts the form in a language and
 * clicks tree nodes, menu items and buttons. Dialogs are answered through the base class's queue.
 * The test then checks the tree, the form's fields and the XML written to the working data files.
 * The tests rely on the data files copied at setup: a China group with two systems, and a World
 * group that holds a Pulkovo system and WGS 84 UTM 50N.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace CoordinateSystemManager.Tests
{
    /// <summary>
    /// One test for each task that a user does in the program.
    /// </summary>
    [TestFixture]
    public class JobTests : FormMainTest
    {
        [Test]
        public void StartFillsTreeAndLists()
        {
            Start("chinese");
            // The tree keeps the file's order of groups and systems.
            TreeNode root = Get<TreeView>("treeView1").Nodes[0];
            Assert.AreEqual("坐标系统集合", root.Text);
            Assert.AreEqual("China", root.Nodes[0].Text);
            Assert.AreEqual("World", root.Nodes[1].Text);
            Assert.AreEqual("Beijing 1954 GK 117E", root.Nodes[0].Nodes[0].Text);
            Assert.AreEqual("Xian 1980 GK 114E", root.Nodes[0].Nodes[1].Text);
            Assert.AreEqual("Pulkovo 1942 GK zone 7", root.Nodes[1].Nodes[0].Text);
            // Group nodes get contextMenuStrip1 and system nodes contextMenuStrip2; the other
            // tests' menu clicks rely on this split.
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip1"), root.Nodes[1].ContextMenuStrip);
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip2"), root.Nodes[1].Nodes[0].ContextMenuStrip);
            // Item counts follow the copied data files; the reference system and geoid lists also
            // hold the entry that later tests choose to open a definition dialog.
            Assert.AreEqual(6, Get<ComboBox>("comboxCoorRefSys").Items.Count);
            Assert.Contains("自定义...", Get<ComboBox>("comboxCoorRefSys").Items);
            Assert.AreEqual(4, Get<ComboBox>("comboxGeoidName").Items.Count);
            Assert.Contains("自定义...", Get<ComboBox>("comboxGeoidName").Items);
            Assert.AreEqual(3, Get<ComboBox>("comboxGeoidType").Items.Count);
            Assert.AreEqual(12, Get<ComboBox>("comboxProjection").Items.Count);
            Assert.AreEqual(3, Get<ComboBox>("cbxTransType").Items.Count);
        }

        [Test]
        public void LanguageArgumentChoosesInterface()
        {
            // Each Start rebuilds the form, so one test can check several languages in turn.
            Start("english");
            Assert.AreEqual("Coordinate System Manager", form.Text);
            Assert.AreEqual("Reference System", Text("tabPage1"));
            Assert.AreEqual("Add group", Get<ToolStripMenuItem>("menuAddSysGroup").Text);
            Assert.AreEqual("Gauss-Krüger", Get<ComboBox>("comboxProjection").Items[0]);
            Assert.AreEqual("Coordinate System Groups", Get<TreeView>("treeView1").Nodes[0].Text);
            ClickNode(Node("World"), MouseButtons.Right);
            // Cancelled, so only the text of the prompt is checked.
            Answer(delegate (Form box) { box.DialogResult = DialogResult.Cancel; });
            Click("menuDeleteSysGroup");
            Assert.AreEqual(new[] { "Are you sure you want to delete it?" }, messages.ToArray());

            Start("russia");
            Assert.AreEqual("Менеджер систем координат", form.Text);
            Assert.AreEqual("Модель геоида", Text("groupBox3"));
            // Comparing with a new Font's name accepts whatever face the system substitutes for
            // Arial.
            Assert.AreEqual(9f, Get<TreeView>("treeView1").Font.Size);
            Assert.AreEqual(new Font("Arial", 9f).Name, Get<TreeView>("treeView1").Font.Name);

            Start("spanish");
            Assert.AreEqual("Siete parámetros", Get<ComboBox>("cbxTransType").Items[2]);
        }

        [Test]
        public void LeftClickOnSystemShowsItReadOnly()
        {
            // es-ES writes decimals with a comma. A and B must still show the file's text with a
            // point, while txtF is parsed in the current culture and so must follow it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            Start("chinese");
            ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Left);
            Assert.AreEqual("Beijing 1954 GK 117E", Text("txtCoordinateSysName"));
            Assert.AreEqual("Beijing 1954", Text("comboxCoorRefSys"));
            Assert.AreEqual("Krassovsky 1940", Text("txtEllipsoidName"));
            Assert.AreEqual("6378245", Text("txtA"));
            Assert.AreEqual("6356863.0188", Text("txtB"));
            // Inverse flattening a / (a − b): 6378245 / 21381.9812 ≈ 298.3, checked to 1e-9.
            Assert.AreEqual(6378245 / (6378245 - 6356863.0188), double.Parse(Text("txtF")), 1e-9);
            Assert.AreEqual("CQG2000 (China)", Text("comboxGeoidName"));
            Assert.AreEqual("cqg2000.ggf", Text("txtFile"));
            Assert.AreEqual(0, Get<ComboBox>("comboxProjection").SelectedIndex);
            Assert.AreEqual("117", Text("txtLongitude"));
            Assert.AreEqual("500000", Text("txtLateralAxis"));
            // Transform index 1 is the entry that is saved as Moldensky, as the edit test shows.
            Assert.AreEqual(1, Get<ComboBox>("cbxTransType").SelectedIndex);
            Assert.AreEqual("-154.4", Text("txtDy"));
            // A left click only shows a system; every field stays locked.
            Assert.IsFalse(Get<Control>("txtCoordinateSysName").Enabled);
            Assert.IsFalse(Get<Control>("comboxProjection").Enabled);
            Assert.IsFalse(Get<Control>("txtDx").Enabled);

            // Clicking a group clears the fields instead of keeping the last system's values.
            ClickNode(Node("China"), MouseButtons.Left);
            Assert.AreEqual("", Text("txtCoordinateSysName"));
            Assert.AreEqual("", Text("txtA"));
            Assert.AreEqual("", Text("txtLongitude"));
        }

        [Test]
        public void GroupsAreAddedRenamedAndDeleted()
        {
            Start("chinese");
            // A right click does not select the node here, so each menu acts on the node the click
            // handler was given.
            ClickNode(Node("World"), MouseButtons.Right);
            // Queued before the click, because the dialog opens modally inside Click and the timer
            // reads the queue while it is open.
            Answer(Fill("txtName", "Europe"));
            Click("menuAddSysGroup");
            Assert.IsNotNull(Node("Europe"));
            Assert.IsNotNull(SavedGroup("Europe"));
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip1"), Node("Europe").ContextMenuStrip);

            string title = null;
            string shown = null;
            ClickNode(Node("Europe"), MouseButtons.Right);
            // The rename dialog is captured to check its title and that it opens filled with the
            // current name.
            Answer(delegate (Form dialog)
            {
                title = dialog.Text;
                shown = dialog.Controls["txtName"].Text;
                Fill("txtName", "Europa")(dialog);
            });
            Click("menuEditSysGroup");
            Assert.AreEqual("重命名坐标系统组", title);
            Assert.AreEqual("Europe", shown);
            Assert.IsNull(Node("Europe"));
            Assert.IsNull(SavedGroup("Europe"));
            Assert.IsNotNull(SavedGroup("Europa"));

            ClickNode(Node("Europa"), MouseButtons.Right);
            Answer(Ok);
            Click("menuDeleteSysGroup");
            Assert.AreEqual(new[] { "确定要删除吗？" }, messages.ToArray());
            Assert.IsNull(Node("Europa"));
            // Only the two original groups remain in the file.
            Assert.AreEqual(2, Saved("CoordinateSystem.xml").ChildNodes.Count);
        }

        [Test]
        public void NewSystemGetsDefaultsAndIsSaved()
        {
            Start("chinese");
            ClickNode(Node("World"), MouseButtons.Right);
            // A new system opens ready for editing with defaults: WGS 1984, the EGM96 grid geoid,
            // Gauss-Krüger and seven parameters.
            Answer(Fill("txtName", "WGS 84 GK 120E"));
            Click("menuAddCoorSysToGroup");
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip2"), Node("World", "WGS 84 GK 120E").ContextMenuStrip);
            Assert.AreEqual("WGS 1984", Text("comboxCoorRefSys"));
            Assert.AreEqual("6378137", Text("txtA"));
            Assert.AreEqual("大地水准面格网模型", Text("comboxGeoidType"));
            Assert.AreEqual("EGM96 (Global)", Text("comboxGeoidName"));
            Assert.AreEqual("egm96_15.gtx", Text("txtFile"));
            Assert.AreEqual("高斯-克吕格投影", Text("comboxProjection"));
            Assert.AreEqual("七参数", Text("cbxTransType"));

            Get<TextBox>("txtLongitude").Text = "120";
            Click("btnOK");
            // A saved system's children are read by position: reference system, ellipsoid, geoid,
            // projection and transformation. Their values are stored in English even though the
            // interface is Chinese.
            XmlNode saved = SavedSystem("World", "WGS 84 GK 120E");
            Assert.AreEqual("WGS 1984", saved.ChildNodes[0].InnerText);
            Assert.AreEqual("WGS 84", saved.ChildNodes[1].InnerText);
            Assert.AreEqual("Geoid Grid Model", saved.ChildNodes[2].Attributes["method"].Value);
            Assert.AreEqual("EGM96 (Global)", saved.ChildNodes[2].InnerText);
            Assert.AreEqual("Gauss-Kruger", saved.ChildNodes[3].InnerText);
            Assert.AreEqual("NorthEast", saved.ChildNodes[3].Attributes["axisDirection"].Value);
            Assert.AreEqual("120", saved.ChildNodes[3].Attributes["longitude"].Value);
            Assert.AreEqual("SevenParameter", saved.ChildNodes[4].InnerText);
            // After saving, the fields lock again.
            Assert.IsFalse(Get<Control>("txtLongitude").Enabled);

            // menuAddCoorSys on a system node adds a sibling in the same group; btnOK saves it.
            ClickNode(Node("World", "WGS 84 GK 120E"), MouseButtons.Right);
            Answer(Fill("txtName", "WGS 84 GK 123E"));
            Click("menuAddCoorSys");
            Click("btnOK");
            Assert.IsNotNull(Node("World", "WGS 84 GK 123E"));
            Assert.IsNotNull(SavedSystem("World", "WGS 84 GK 123E"));
        }

        [Test]
        public void EditSavesEveryFieldAndAbortRestores()
        {
            Start("chinese");
            // The left click shows the system, then the right click opens its menu for editing.
            ClickNode(Node("World", "WGS 84 UTM 50N"), MouseButtons.Left);
            ClickNode(Node("World", "WGS 84 UTM 50N"), MouseButtons.Right);
            Click("menuEditCoorSys");
            Assert.IsTrue(Get<Control>("txtLongitude").Enabled);
            Get<TextBox>("txtCoordinateSysName").Text = "WGS 84 UTM 51N";
            Get<TextBox>("txtLongitude").Text = "123";
            Get<RadioButton>("rdoSouth").Checked = true;
            // Projection index 11 is saved as Cassini, and transform index 1 as Moldensky with Dz
            // as an attribute.
            Get<ComboBox>("comboxProjection").SelectedIndex = 11;
            Get<ComboBox>("cbxTransType").SelectedIndex = 1;
            Get<TextBox>("txtDz").Text = "4.5";
            Click("btnOK");
            Assert.IsNotNull(Node("World", "WGS 84 UTM 51N"));
            XmlNode saved = SavedSystem("World", "WGS 84 UTM 51N");
            Assert.AreEqual("123", saved.ChildNodes[3].Attributes["longitude"].Value);
            Assert.AreEqual("SouthEast", saved.ChildNodes[3].Attributes["axisDirection"].Value);
            Assert.AreEqual("Cassini", saved.ChildNodes[3].InnerText);
            Assert.AreEqual("Moldensky", saved.ChildNodes[4].InnerText);
            Assert.AreEqual("4.5", saved.ChildNodes[4].Attributes["Dz"].Value);
            // Renaming replaces the saved system rather than adding a second one.
            Assert.IsNull(SavedSystem("World", "WGS 84 UTM 50N"));

            // btnEdit followed by btnAbort puts the saved values back and locks the fields again.
            Click("btnEdit");
            Get<TextBox>("txtLongitude").Text = "99";
            Click("btnAbort");
            Assert.AreEqual("123", Text("txtLongitude"));
            Assert.IsFalse(Get<Control>("txtLongitude").Enabled);
        }

        [Test]
        public void DeleteRemovesSystemAfterPrompt()
        {
            Start("chinese");
            ClickNode(Node("China", "Xian 1980 GK 114E"), MouseButtons.Right);
            Answer(Ok);
            Click("menuDeleteCoorSys");
            Assert.AreEqual(new[] { "确定要删除吗？" }, messages.ToArray());
            Assert.IsNull(Node("China", "Xian 1980 GK 114E"));
            Assert.IsNull(SavedSystem("China", "Xian 1980 GK 114E"));
            // Only the chosen system goes; its sibling stays in the file.
            Assert.IsNotNull(SavedSystem("China", "Beijing 1954 GK 117E"));
        }

        [Test]
        public void CopyThenPasteIntoGroupAndBesideSystem()
        {
            Start("chinese");
            ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Right);
            // Copy, then paste on a group node, adds the copy to that group. Paste on a system
            // node adds it to that system's group, here China. The name gets a suffix and a
            // counter, 1 for the first paste and 2 for the second.
            Click("menuCopyCoorSys");
            ClickNode(Node("World"), MouseButtons.Right);
            Click("menuPeastCoorSys");
            XmlNode pasted = SavedSystem("World", "Beijing 1954 GK 117E副本1");
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip2"), Node("World", "Beijing 1954 GK 117E副本1").ContextMenuStrip);
            // The copy carries every part of the source, checked here by ellipsoid, geoid file,
            // longitude, Dx and transform type.
            Assert.AreEqual("Krassovsky 1940", pasted.ChildNodes[1].InnerText);
            Assert.AreEqual("cqg2000.ggf", pasted.ChildNodes[2].Attributes["file"].Value);
            Assert.AreEqual("117", pasted.ChildNodes[3].Attributes["longitude"].Value);
            Assert.AreEqual("15.8", pasted.ChildNodes[4].Attributes["Dx"].Value);
            Assert.AreEqual("Moldensky", pasted.ChildNodes[4].InnerText);

            ClickNode(Node("China", "Xian 1980 GK 114E"), MouseButtons.Right);
            Click("menuPeast");
            Assert.AreSame(Get<ContextMenuStrip>("contextMenuStrip2"), Node("China", "Beijing 1954 GK 117E Copy2").ContextMenuStrip);
            Assert.IsNotNull(SavedSystem("China", "Beijing 1954 GK 117E Copy2"));
        }

        [Test]
        public void ReferenceSystemsChosenDefinedAndDeleted()
        {
            // ru-RU uses a comma for decimals, so double.Parse reads txtF only if it follows the
            // culture, while A and B keep the file's text.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Start("chinese");
            ClickNode(Node("China", "Xian 1980 GK 114E"), MouseButtons.Left);
            Click("btnEdit");
            ComboBox list = Get<ComboBox>("comboxCoorRefSys");
            // Choosing a reference system fills in its ellipsoid and parameters.
            list.SelectedItem = "Beijing 1954";
            Assert.AreEqual("Krassovsky 1940", Text("txtEllipsoidName"));
            Assert.AreEqual("6378245", Text("txtA"));
            Assert.AreEqual("6356863.0188", Text("txtB"));
            Assert.AreEqual(6378245 / (6378245 - 6356863.0188), double.Parse(Text("txtF")), 1e-9);

            // Choosing the custom entry opens a dialog whose answer names the new reference system
            // and its ellipsoid; the list then shows it as chosen, and it is saved to
            // CoordinateReferenceSystem.xml.
            Answer(Fill("txtName", "Hong Kong 1980", "comboxEllipsoid", "GRS 1980"));
            list.SelectedItem = "自定义...";
            Assert.AreEqual("Hong Kong 1980", list.Text);
            Assert.AreEqual("GRS 1980", Text("txtEllipsoidName"));
            // GRS 1980: 6378137 / (6378137 − 6356752.3141) = 6378137 / 21384.6859 ≈ 298.257.
            Assert.AreEqual(6378137 / (6378137 - 6356752.3141), double.Parse(Text("txtF")), 1e-9);
            XmlNode saved = Saved("CoordinateReferenceSystem.xml").SelectSingleNode("CoordinateReferenceSystem[@name='Hong Kong 1980']");
            Assert.AreEqual("GRS 1980", saved.Attributes["ellipname"].Value);

            // After its prompt, menuDeleteCoorRefSys removes the reference system just chosen from
            // the list and from the file.
            Answer(Ok);
            Click("menuDeleteCoorRefSys");
            Assert.IsFalse(list.Items.Contains("Hong Kong 1980"));
            Assert.IsNull(Saved("CoordinateReferenceSystem.xml").SelectSingleNode("CoordinateReferenceSystem[@name='Hong Kong 1980']"));
        }

        [Test]
        public void GeoidTypesGeoidsDefinedAndDeleted()
        {
            Start("chinese");
            ClickNode(Node("China", "Xian 1980 GK 114E"), MouseButtons.Left);
            Click("btnEdit");
            ComboBox type = Get<ComboBox>("comboxGeoidType");
            ComboBox list = Get<ComboBox>("comboxGeoidName");
            Control distance = Get<Control>("txtDistance");
            // Type index 0, the grid, enables the geoid list only; 2 enables the distance field
            // only; 1 enables neither.
            type.SelectedIndex = 1;
            Assert.IsFalse(list.Enabled);
            Assert.IsFalse(distance.Enabled);
            type.SelectedIndex = 2;
            Assert.IsFalse(list.Enabled);
            Assert.IsTrue(distance.Enabled);
            type.SelectedIndex = 0;
            Assert.IsTrue(list.Enabled);
            Assert.IsFalse(distance.Enabled);
            list.SelectedItem = "EGM2008 (Global)";
            // Picking a geoid fills in its file name.
            Assert.AreEqual("egm08_25.gtx", Text("txtFile"));

            // The custom entry works like the one for reference systems, with the file name given
            // in the dialog and saved to Geoid.xml.
            Answer(Fill("txtName", "Local geoid", "txtFile", "local.gtx"));
            list.SelectedItem = "自定义...";
            Assert.AreEqual("Local geoid", list.Text);
            Assert.AreEqual("local.gtx", Text("txtFile"));
            Assert.AreEqual("local.gtx", Saved("Geoid.xml").SelectSingleNode("Geoid[@name='Local geoid']").Attributes["file"].Value);

            Answer(Ok);
            Click("menuDeleteGeoid");
            Assert.IsFalse(list.Items.Contains("Local geoid"));
            Assert.IsNull(Saved("Geoid.xml").SelectSingleNode("Geoid[@name='Local geoid']"));
        }

        [Test]
        public void TransformTypeShowsItsParameters()
        {
            Start("chinese");
            // The tab is made current first, because Visible reads false for controls on a tab
            // page that is not shown.
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabPage4");
            ComboBox type = Get<ComboBox>("cbxTransType");
            // Index 0 hides the whole parameter group. Index 1 shows the shifts but not the
            // rotations or their labels. Index 2 also shows the rotations and the scale factor.
            type.SelectedIndex = 0;
            Assert.IsFalse(Get<Control>("groupBox5").Visible);
            type.SelectedIndex = 1;
            Assert.IsTrue(Get<Control>("txtDz").Visible);
            Assert.IsFalse(Get<Control>("txtRx").Visible);
            Assert.IsFalse(Get<Control>("label24").Visible);
            type.SelectedIndex = 2;
            Assert.IsTrue(Get<Control>("txtDx").Visible);
            Assert.IsTrue(Get<Control>("txtRz").Visible);
            Assert.IsTrue(Get<Control>("txtSF").Visible);
        }

        [Test]
        public void RefusedKeyClearsNumericField()
        {
            Start("chinese");
            TextBox latitude = Get<TextBox>("txtLatitude");
            latitude.Text = "35";
            // The KeyUp handler is called directly. A digit keeps the text, but a refused key
            // clears the whole field, not just the character typed.
            Call("txtLatitude_KeyUp", latitude, new KeyEventArgs(Keys.D5));
            Assert.AreEqual("35", latitude.Text);
            latitude.Text = "35x";
            Call("txtLatitude_KeyUp", latitude, new KeyEventArgs(Keys.X));
            Assert.AreEqual("", latitude.Text);
        }

        [Test]
        public void SplitterWidensWindowAndCancelCloses()
        {
            Start("chinese");
            int width = form.Width;
            int boxWidth = Get<Control>("groupBox4").Width;
            Splitter splitter = Get<Splitter>("splitter1");
            // A MouseDown on the splitter, then a SplitPosition of 260, sets the tree to 260 wide.
            // The window grows by 60 pixels, so groupBox4 on the right keeps its width.
            Call("splitter1_MouseDown", splitter, new MouseEventArgs(MouseButtons.Left, 1, 1, 100, 0));
            splitter.SplitPosition = 260;
            Assert.AreEqual(260, Get<Control>("treeView1").Width);
            Assert.AreEqual(width + 60, form.Width);
            Assert.AreEqual(boxWidth, Get<Control>("groupBox4").Width);

            // Cancel hides the form.
            Click("btnCancel");
            Assert.IsFalse(form.Visible);
        }
    }
}
