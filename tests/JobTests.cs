using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorveNex.Common;
using Xunit;

namespace NorveNex.Tests
{
    /// <summary>One short test for each job of the program, from its start.</summary>
    public class JobTests : Harness
    {
        [Fact]
        public void Job01_StartOpensTheMainWindowWithTheCsvXmlControlAndTheRegistrationBox()
        {
            FrmMain form = Start();

            Assert.Equal("TalnoLin Resume Parser (Talnolin Standard) Stealth Mode", form.Text);
            Assert.Contains(Field<ExcelFile>(form, "msExelFileSave"), Field<GroupBox>(form, "outboxBox").Controls.Cast<Control>());
            Assert.True(Field<GroupBox>(form, "groupBox9").Visible);
            Assert.Empty(Messages);
        }
    }
}
