using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace CoordinateSystemManager.Tests
{
    [TestFixture]
    public class JobTests : FormMainTest
    {
        [Test]
        public void StartFillsTreeAndLists()
        {
            Start("chinese");
            TreeNode root = Get<TreeView>("treeView1").Nodes[0];
            Assert.AreEqual("坐标系统集合", root.Text);
            Assert.AreEqual(new[] { "China", "World" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text });
            Assert.AreEqual("Beijing 1954 GK 117E", root.Nodes[0].Nodes[0].Text);
            Assert.AreEqual("Xian 1980 GK 114E", root.Nodes[0].Nodes[1].Text);
            Assert.AreEqual("Pulkovo 1942 GK zone 7", root.Nodes[1].Nodes[0].Text);
            Assert.AreEqual(6, Get<ComboBox>("comboxCoorRefSys").Items.Count);
            Assert.Contains("自定义...", Get<ComboBox>("comboxCoorRefSys").Items);
            Assert.AreEqual(4, Get<ComboBox>("comboxGeoidName").Items.Count);
            Assert.AreEqual(3, Get<ComboBox>("comboxGeoidType").Items.Count);
            Assert.AreEqual(12, Get<ComboBox>("comboxProjection").Items.Count);
            Assert.AreEqual(3, Get<ComboBox>("cbxTransType").Items.Count);
        }
    }
}
