using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class QaTests
    {
        [Fact]
        public void OthersTypeWithFewerRowsIsShownFromTheLastRowOfAnother()
        {
            var frm = new FrmOtherTables(MyTypes.TypeOthers.Document);
            frm.Show();
            var navigator = (BindingNavigator)frm.Controls.Find("bindingNavigator1", true)[0];
            navigator.BindingSource.Position = navigator.BindingSource.Count - 1;
            var type = (ToolStripComboBox)navigator.Items["cbxType"];
            type.SelectedItem = type.Items.Cast<MyClasses.MyTypes>().First(t => t.Type == (int)MyTypes.TypeOthers.Vehicle);

            var grid = (DataGridView)frm.Controls.Find("dataGridView1", true)[0];
            Assert.NotEmpty(grid.Rows);
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(1, ((others)r.DataBoundItem).type));
        }
    }
}
