using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace CoordinateSystemManager.Tests
{
    [TestFixture]
    public class RuleTests : FormMainTest
    {
    }
}
