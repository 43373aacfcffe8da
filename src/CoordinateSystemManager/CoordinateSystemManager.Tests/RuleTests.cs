/*
 * Tests the checks and edge cases beneath the user tasks, driven through the same base class. Most
 * tests push the form into a refused or unusual path. They then assert both the tree and the saved
 * XML. Refusals are usually counted through the one prompt string collected in messages. Silent
 * refusals are shown by the absence of any window, because an unexpected window would fail
 * TearDown.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace CoordinateSystemManager.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the user's tasks rest on.
    /// </summary>
    [TestFixture]
    public class RuleTests : FormMainTest
    {
        /// <summary>
        /// Every refused save shows this same prompt, so a test can count refusals by it.
        /// </summary>
        private const string InputPrompt = "请输入完整的参数！";

        /// <summary>
        /// If the save goes through instead, no prompt takes the queued Ok, and the leftover answer
        /// fails TearDown.
        /// </summary>
        private void RefusedOk()
        {
            Answer(Ok);
            Click("btnOK");
        }

        [Test]
        public void RequiredFieldsAreCheckedInAddAndEdit()
        {
            Start("chinese");
            ClickNode(Node("World"), MouseButtons.Right);
            Answer(Fill("txtName", "Test"));
            Click("menuAddCoorSysToGroup");
            // Each refused OK takes away one required value. First the scale goes, then the geoid.
            // Switching to type 2 then needs a distance, which is still empty.
            Get<TextBox>("txtScale").Text = "";
            RefusedOk();
            Get<TextBox>("txtScale").Text = "1";
            Get<ComboBox>("comboxGeoidName").SelectedIndex = -1;
            RefusedOk();
            Get<ComboBox>("comboxGeoidType").SelectedIndex = 2;
            RefusedOk();
            // None of the refused attempts wrote the system.
            Assert.IsNull(SavedSystem("World", "Test"));
            Get<TextBox>("txtDistance").Text = "10.5";
            Click("btnOK");
            XmlNode geoid = SavedSystem("World", "Test").ChildNodes[2];
            // Type index 2 is saved as Separate Constant, with its distance.
            Assert.AreEqual("Separate Constant", geoid.Attributes["method"].Value);
            Assert.AreEqual("10.5", geoid.Attributes["distance"].Value);

            ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Left);
            // Editing checks the same fields, and a refused edit leaves the saved system as it
            // was.
            Click("btnEdit");
            Get<TextBox>("txtCoordinateSysName").Text = "";
            RefusedOk();
            Get<TextBox>("txtCoordinateSysName").Text = "Beijing 1954 GK 120E";
            Get<ComboBox>("comboxGeoidName").SelectedIndex = -1;
            RefusedOk();
            Get<ComboBox>("comboxGeoidType").SelectedIndex = 2;
            RefusedOk();
            // Six refusals: three while adding and three while editing.
            Assert.AreEqual(new[] { InputPrompt, InputPrompt, InputPrompt, InputPrompt, InputPrompt, InputPrompt }, messages.ToArray());
            Assert.IsNotNull(SavedSystem("China", "Beijing 1954 GK 117E"));
            Assert.AreEqual("Geoid Grid Model", SavedSystem("China", "Beijing 1954 GK 117E").ChildNodes[2].Attributes["method"].Value);
        }

        [Test]
        public void NamesThatTheParentHasAreIgnored()
        {
            Start("chinese");
            // Name checks ignore case. The group names world and World, and a lower-case copy of
            // an existing system name, are each dropped without any window.
            ClickNode(Node("China"), MouseButtons.Right);
            Answer(Fill("txtName", "world"));
            Click("menuAddSysGroup");
            ClickNode(Node("China"), MouseButtons.Right);
            Answer(Fill("txtName", "World"));
            Click("menuEditSysGroup");
            ClickNode(Node("China"), MouseButtons.Right);
            Answer(Fill("txtName", "xian 1980 gk 114e"));
            Click("menuAddCoorSysToGroup");
            // Of the two pastes of the same source, only one adds a system to World.
            for (int i = 0; i < 2; i++)
            {
                ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Right);
                Click("menuCopyCoorSys");
                ClickNode(Node("World"), MouseButtons.Right);
                Click("menuPeastCoorSys");
            }
            // Node with no path is the root.
            Assert.AreEqual(2, Node().Nodes.Count);
            Assert.AreEqual(2, Node("China").Nodes.Count);
            Assert.AreEqual(3, Node("World").Nodes.Count);
            Assert.AreEqual(2, Saved("CoordinateSystem.xml").ChildNodes.Count);
            Assert.AreEqual(2, SavedGroup("China").ChildNodes.Count);
            Assert.AreEqual(3, SavedGroup("World").ChildNodes.Count);
        }

        [Test]
        public void PasteStaysDisabledUntilCopy()
        {
            Start("chinese");
            // The Opening handlers are called directly; paste stays disabled in both menus until
            // something has been copied.
            Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            Call("contextMenuStrip2_Opening", null, new CancelEventArgs());
            Assert.IsFalse(Get<ToolStripItem>("menuPeastCoorSys").Enabled);
            Assert.IsFalse(Get<ToolStripItem>("menuPeast").Enabled);
            ClickNode(Node("World", "WGS 84 UTM 50N"), MouseButtons.Right);
            Click("menuCopyCoorSys");
            Call("contextMenuStrip1_Opening", null, new CancelEventArgs());
            Call("contextMenuStrip2_Opening", null, new CancelEventArgs());
            Assert.IsTrue(Get<ToolStripItem>("menuPeastCoorSys").Enabled);
            Assert.IsTrue(Get<ToolStripItem>("menuPeast").Enabled);
        }

        [Test]
        public void NamesWithQuotesSurviveAddRenameAndDelete()
        {
            // Quotes and apostrophes in names must not break finding the saved group and system
            // when renaming and deleting.
            const string group = "Bob's \"East\"";
            const string system = "Zone \"5\"";
            Start("chinese");
            ClickNode(Node("World"), MouseButtons.Right);
            Answer(Fill("txtName", group));
            Click("menuAddSysGroup");
            ClickNode(Node(group), MouseButtons.Right);
            Answer(Fill("txtName", system));
            Click("menuAddCoorSysToGroup");
            Click("btnOK");
            Assert.IsNotNull(SavedSystem(group, system));

            ClickNode(Node(group), MouseButtons.Right);
            Answer(Fill("txtName", "It's"));
            Click("menuEditSysGroup");
            Assert.IsNull(SavedGroup(group));
            Assert.IsNotNull(SavedSystem("It's", system));

            ClickNode(Node("It's", system), MouseButtons.Right);
            Answer(Ok);
            Click("menuDeleteCoorSys");
            Assert.IsNotNull(SavedGroup("It's"));
            // Deleting the last system keeps its group as an empty element.
            Assert.AreEqual(0, SavedGroup("It's").ChildNodes.Count);
            ClickNode(Node("It's"), MouseButtons.Right);
            Answer(Ok);
            Click("menuDeleteSysGroup");
            Assert.IsNull(SavedGroup("It's"));
        }

        [Test]
        public void MissingDataFileShowsItsMessage()
        {
            string[,] cases =
            {
                { "CoordinateSystem.xml", "找不到坐标系统文件 CoordinateSystem.xml！" },
                { "ellipsoid.xml", "找不到椭球体文件 ellipsoid.xml！" },
                { "CoordinateReferenceSystem.xml", "找不到坐标参考系统文件 CoordinateReferenceSystem.xml！" },
                { "Geoid.xml", "找不到大地水准面文件 Geoid.xml！" },
            };
            // Each case deletes one data file from a fresh copy and expects exactly one message at
            // start, naming that file.
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                // Puts back the file that the previous case deleted.
                CopyDataFiles();
                File.Delete(Path.Combine(Application.StartupPath, cases[i, 0]));
                Answer(Ok);
                // Start disposes the previous case's form.
                Start("chinese");
                Assert.AreEqual(new[] { cases[i, 1] }, messages.ToArray());
            }
        }

        [Test]
        public void NumberKeysOfBothKeyboardsKeepTheField()
        {
            Start("chinese");
            TextBox scale = Get<TextBox>("txtSF");
            // Digits, the point and the minus from both the main keys and the keypad, plus editing
            // and navigation keys, all keep the text.
            Keys[] accepted = { Keys.D0, Keys.NumPad9, Keys.OemPeriod, Keys.Decimal, Keys.OemMinus, Keys.Back, Keys.Left, Keys.Right, Keys.Enter, Keys.NumLock, Keys.Tab, Keys.Delete, Keys.ShiftKey, Keys.Home, Keys.End };
            foreach (Keys key in accepted)
            {
                scale.Text = "-0.5";
                Call("txtSF_KeyUp", scale, new KeyEventArgs(key));
                Assert.AreEqual("-0.5", scale.Text, key.ToString());
            }
            // Space is not accepted and clears the field.
            Call("txtSF_KeyUp", scale, new KeyEventArgs(Keys.Space));
            Assert.AreEqual("", scale.Text);
        }

        [Test]
        public void AbortDropsNewSystemAndAnotherClickSavesIt()
        {
            Start("chinese");
            ClickNode(Node("World"), MouseButtons.Right);
            Answer(Fill("txtName", "Draft"));
            Click("menuAddCoorSysToGroup");
            // Abort drops a new system before it is saved.
            Click("btnAbort");
            Assert.IsNull(Node("World", "Draft"));

            ClickNode(Node("World"), MouseButtons.Right);
            Answer(Fill("txtName", "Kept"));
            Click("menuAddCoorSysToGroup");
            // Leaving a complete new system by clicking another node saves it, then shows the
            // clicked node.
            ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Left);
            Assert.IsNotNull(SavedSystem("World", "Kept"));
            Assert.IsNull(SavedSystem("World", "Draft"));
            Assert.AreEqual("Beijing 1954 GK 117E", Text("txtCoordinateSysName"));

            ClickNode(Node("World"), MouseButtons.Right);
            Answer(Fill("txtName", "Incomplete"));
            Click("menuAddCoorSysToGroup");
            Get<TextBox>("txtScale").Text = "";
            // Answers the prompt raised when leaving an incomplete new system, which is then
            // dropped.
            Answer(Ok);
            ClickNode(Node("World", "Kept"), MouseButtons.Left);
            Assert.AreEqual(new[] { InputPrompt }, messages.ToArray());
            Assert.IsNull(Node("World", "Incomplete"));
            Assert.AreEqual("Kept", Text("txtCoordinateSysName"));

            // An edit left pending while another system is right-clicked, and an add there
            // cancelled, must not be written onto that other system.
            Click("btnEdit");
            Get<TextBox>("txtLongitude").Text = "99";
            ClickNode(Node("China", "Beijing 1954 GK 117E"), MouseButtons.Right);
            Answer(delegate (Form dialog) { dialog.DialogResult = DialogResult.Cancel; });
            Click("menuAddCoorSys");
            ClickNode(Node("World", "Kept"), MouseButtons.Left);
            Assert.IsNotNull(SavedSystem("China", "Beijing 1954 GK 117E"));
            Assert.AreEqual("117", SavedSystem("China", "Beijing 1954 GK 117E").ChildNodes[3].Attributes["longitude"].Value);
        }

        [Test]
        public void LanguageAliasesAndFallback()
        {
            // A short alias and the native name both choose a language; an unknown name falls back
            // to the Chinese interface.
            Start("e");
            Assert.AreEqual("Coordinate System Manager", form.Text);
            Start("中文");
            Assert.AreEqual("坐标系统管理器", form.Text);
            Start("klingon");
            Assert.AreEqual("坐标系统管理器", form.Text);
        }
    }
}
