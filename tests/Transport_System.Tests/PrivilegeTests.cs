/*
 * Opens the privileges list, presses the translate item, overwrites the other column of the grid's
 * second row with "Restaurer" and saves, then checks that only that row keeps the edited text
 * while every other row's other equals its en.
 */
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Xunit;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class PrivilegeTests
    {
        [Fact]
        public void TranslateThenEditedTranslationIsSaved()
        {
            var form = new FrmListPrivileges();
            form.Show();
            var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
            var navigator = (BindingNavigator)form.Controls.Find("bindingNavigator1", true)[0];
            navigator.Items["tlTranslate"].PerformClick();
            grid.CurrentCell = grid.Rows[1].Cells["otherDataGridViewTextBoxColumn"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "Restaurer";
            navigator.Items["bdgSave"].PerformClick();

            using (var db = new MyEntities())
            {
                // Ordering by @ref assumes the grid lists the privileges in the same order, so
                // rows[1] is the row edited in the grid.
                var rows = db.privileges.OrderBy(p => p.@ref).ToList();
                Assert.Equal("Restaurer", rows[1].other);
                Assert.All(rows.Where(p => p.id != rows[1].id), p => Assert.Equal(p.en, p.other));
            }
        }
    }
}
