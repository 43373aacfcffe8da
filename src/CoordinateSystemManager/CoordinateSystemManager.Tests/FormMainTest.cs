/*
 * Drives FormMain as a user would, for the UI test fixtures. Before each test, every file in the
 * Data folder beside the test program is copied over the working copies. Start then sets Program's
 * Language field by reflection and shows a new FormMain. Tests reach the form's private controls
 * and handlers by field name through Get and Call. A 50 ms timer hands each modal window the next
 * queued Answer step, records message box text and cancels any window nothing answers. TearDown
 * disposes the form, restores the culture and fails on unanswered windows or leftover answers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace CoordinateSystemManager.Tests
{
    /// <summary>
    /// FormMain as Program starts it, on fresh copies of the data files beside the test program;
    /// its dialogs and message boxes are answered from a timer, as a user would.
    /// </summary>
    public abstract class FormMainTest
    {
        /// <summary>
        /// Used for every lookup into FormMain, so a misspelt or public member name gives a null
        /// FieldInfo or MethodInfo and a NullReferenceException.
        /// </summary>
        protected const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected FormMain form;
        /// <summary>
        /// Text of each modal message box the timer saw, in order; cleared at setup so a test sees
        /// only its own.
        /// </summary>
        protected List<string> messages = new List<string>();
        private Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Titles of modal windows that appeared with no queued answer; any entry fails TearDown.
        /// </summary>
        private List<string> unanswered = new List<string>();
        private Timer timer;
        /// <summary>
        /// Culture of the thread when the fixture was built; tests that switch culture get it back
        /// in TearDown.
        /// </summary>
        private CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

        [SetUp]
        public void CopyDataFiles()
        {
            messages.Clear();
            answers.Clear();
            unanswered.Clear();
            // Overwrites the working data files with the copies from Data, so a file that an
            // earlier test saved or deleted does not carry over; working files with no copy in
            // Data are left alone.
            foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "Data")))
            {
                File.Copy(file, Path.Combine(Application.StartupPath, Path.GetFileName(file)), true);
            }
        }

        [TearDown]
        public void CloseForm()
        {
            if (timer != null)
                timer.Dispose();
            if (form != null)
                form.Dispose();
            timer = null;
            form = null;
            // Restored before the asserts, since a failing assert would skip anything after it.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Assert.IsEmpty(unanswered, "windows that the test did not expect");
            Assert.IsEmpty(answers, "answers that no window took");
        }

        protected FormMain Start(string language)
        {
            // A second Start in one test replaces the form, while the timer keeps running across
            // it.
            if (form != null)
                form.Dispose();
            if (timer == null)
            {
                timer = new Timer();
                // While ShowDialog blocks the test's call, the dialog's modal loop still
                // dispatches this timer's ticks, which is how queued answers reach the window.
                timer.Interval = 50;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
            }
            // Set before the form is built; the tests then expect the new form's text in that
            // language.
            typeof(FormMain).Assembly.GetType("CoordinateSystemManager.Program").GetField("Language").SetValue(null, language);
            form = new FormMain();
            form.Show();
            // Lets pending work from showing the form run now; a message box opened while loading
            // is answered by the timer.
            Application.DoEvents();
            return form;
        }

        protected T Get<T>(string name)
        {
            // The cast throws if the field is not of type T.
            return (T)typeof(FormMain).GetField(name, Private).GetValue(form);
        }

        protected void Call(string handler, params object[] args)
        {
            // An exception thrown by the handler reaches the test wrapped in a
            // TargetInvocationException.
            typeof(FormMain).GetMethod(handler, Private).Invoke(form, args);
        }

        protected void Click(string control)
        {
            // Menu items and buttons are both clicked through PerformClick; a field of any other
            // type fails the cast to Button.
            object item = Get<object>(control);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>
        /// Walks down from the first root node by node text. With no path it returns that root.
        /// When siblings share a text, the last one wins, and an unknown text gives null.
        /// </summary>
        protected TreeNode Node(params string[] path)
        {
            TreeNode node = Get<TreeView>("treeView1").Nodes[0];
            foreach (string text in path)
            {
                TreeNode child = null;
                foreach (TreeNode n in node.Nodes)
                {
                    if (n.Text == text)
                        child = n;
                }
                if (child == null)
                    return null;
                node = child;
            }
            return node;
        }

        /// <summary>
        /// Clicks a tree node through the tree's NodeMouseClick handler; as under Mono, a left
        /// click selects the node after the handler has run.
        /// </summary>
        protected void ClickNode(TreeNode node, MouseButtons button)
        {
            // Gives the node real Bounds, from which the click point is taken two pixels inside.
            node.EnsureVisible();
            Call("treeView1_NodeMouseClick", Get<TreeView>("treeView1"), new TreeNodeMouseClickEventArgs(node, button, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
            if (button == MouseButtons.Left)
                Get<TreeView>("treeView1").SelectedNode = node;
        }

        protected string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        protected XmlElement Saved(string file)
        {
            XmlDocument doc = new XmlDocument();
            // Reads the file back from disk, so the asserts check what the form saved, not what it
            // holds in memory.
            doc.Load(Path.Combine(Application.StartupPath, file));
            return doc.DocumentElement;
        }

        protected XmlNode SavedGroup(string name)
        {
            foreach (XmlNode group in Saved("CoordinateSystem.xml").ChildNodes)
            {
                // Expects every child of the root element to carry a name attribute.
                if (group.Attributes["name"].Value == name)
                    return group;
            }
            return null;
        }

        protected XmlNode SavedSystem(string group, string name)
        {
            // Null when either the group or the system is missing, so a test can assert absence
            // either way.
            XmlNode groupNode = SavedGroup(group);
            if (groupNode == null)
                return null;
            foreach (XmlNode sys in groupNode.ChildNodes)
            {
                if (sys.Attributes["name"].Value == name)
                    return sys;
            }
            return null;
        }

        /// <summary>
        /// Queues the answers to the next modal windows, in order: each step gets the window.
        /// A message box's text is kept in messages; a window that nothing answers is cancelled
        /// and fails the test.
        /// </summary>
        protected void Answer(params Action<Form>[] steps)
        {
            // Steps are taken in queue order, one per modal window, whatever window it turns out
            // to be.
            foreach (Action<Form> step in steps)
                answers.Enqueue(step);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms)
            {
                // At most one window per tick, because of the break. The form under test is never
                // answered, only windows shown modally over it.
                if (open != form && open.Visible && open.Modal)
                {
                    // Only a window whose type has a private msgbox_text field counts as a message
                    // box; its text is recorded before the window is answered.
                    FieldInfo text = open.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                        messages.Add((string)text.GetValue(open));
                    if (answers.Count > 0)
                    {
                        answers.Dequeue()(open);
                    }
                    else
                    {
                        unanswered.Add(open.Text);
                        // Cancelling closes the window so the test does not hang; the failure is
                        // reported in TearDown.
                        open.DialogResult = DialogResult.Cancel;
                    }
                    break;
                }
            }
        }

        protected static void Ok(Form window)
        {
            // Fits Answer directly as a method group.
            window.DialogResult = DialogResult.OK;
        }

        protected static Action<Form> Fill(string box, string text, string box2 = null, string text2 = null)
        {
            // The named controls and btnOK must be direct children of the dialog, since
            // Controls[name] only searches those.
            return delegate (Form dialog)
            {
                dialog.Controls[box].Text = text;
                if (box2 != null)
                    dialog.Controls[box2].Text = text2;
                ((Button)dialog.Controls["btnOK"]).PerformClick();
            };
        }
    }
}
