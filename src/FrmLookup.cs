using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// What the lookup table forms share: one context for the form's life whose loaded rows are
    /// bound through Local.ToBindingList, a navigator with add, delete (asked, then saved) and save
    /// (also Ctrl+S, closing the form when it worked), the required name and LastId. A form adds its
    /// grid columns and loads its rows in LoadRows.
    /// </summary>
    public class FrmLookup : Form
    {
        protected MyEntities Ctx;

        /// <summary>The column every added or changed row must fill.</summary>
        protected string NameColumn = "name";

        protected DataGridView dataGridView1;
        protected BindingNavigator bindingNavigator1;
        protected BindingSource bindingSource1;
        private ToolStripButton bdgDelete;
        private ToolStripButton bdgSave;
        private IContainer components;

        /// <summary>
        /// Items of the combo columns of int flags (Mono's check box cells cannot show or store ints).
        /// </summary>
        public static readonly List<KeyValuePair<int, string>> YesNo = new List<KeyValuePair<int, string>>
        {
            new KeyValuePair<int, string>(1, Resources.yes),
            new KeyValuePair<int, string>(0, Resources.no)
        };

        /// <summary>The key of the last row added and saved here, 0 when none.</summary>
        public int LastId { get; private set; }

        public FrmLookup()
        {
            InitializeComponent();
            MyStyles.FormStyle(this, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, true);
        }

        /// <summary>Loads the form's rows into Ctx and binds them to bindingSource1.</summary>
        protected virtual void LoadRows() { }

        /// <summary>Completes an added or changed row before it is saved; returns why it cannot be saved, or null.</summary>
        protected virtual string CheckRow(object row) => null;

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                Ctx = new MyEntities();
                LoadRows();
                // Bound after the form's columns are added: Mono maps columns when DataSource is set.
                dataGridView1.DataSource = bindingSource1;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>Saves every change of Ctx; false (the reason shown) when nothing was saved.</summary>
        protected bool Save()
        {
            try
            {
                // The cell being edited goes into its row (Mono's Validate() does nothing).
                dataGridView1.EndEdit();
                bindingSource1.EndEdit();
                var entries = Ctx.ChangeTracker.Entries()
                    .Where(x => x.State == EntityState.Added || x.State == EntityState.Modified).ToList();
                foreach (var entry in entries)
                {
                    string error = string.IsNullOrWhiteSpace(entry.Property(NameColumn).CurrentValue as string)
                        ? Resources.nameIsRequired
                        : CheckRow(entry.Entity);
                    if (error == null) continue;
                    bindingSource1.Position = bindingSource1.IndexOf(entry.Entity);
                    MyInformation.Msg.ShowErrorMessage(error);
                    return false;
                }

                var added = entries.Where(x => x.State == EntityState.Added).Select(x => x.Entity).ToList();
                Ctx.SaveChanges();
                var states = ((IObjectContextAdapter)Ctx).ObjectContext.ObjectStateManager;
                foreach (var row in added)
                    LastId = Math.Max(LastId, (int)states.GetObjectStateEntry(row).EntityKey.EntityKeyValues[0].Value);
                dataGridView1.Refresh();
                return true;
            }
            catch (DbUpdateException ex) when (ex.GetBaseException() is MySqlException { Number: 1451 })
            {
                // A row other rows still use: it comes back, so the next save does not delete it again.
                foreach (var entry in Ctx.ChangeTracker.Entries().Where(x => x.State == EntityState.Deleted).ToList())
                    entry.State = EntityState.Unchanged;
                MyInformation.Msg.ShowErrorMessage(Resources.msg_CannotDelete + "\r\n" + ex.GetBaseException().Message);
            }
            catch (Exception ex)
            {
                // The innermost message is the database's reason, e.g. a user name already taken.
                MyInformation.Msg.ShowErrorMessageWithLog(ex.GetBaseException(), true);
            }
            return false;
        }

        private void bdgSave_Click(object sender, EventArgs e)
        {
            if (Save()) Close();
        }

        private void bdgDelete_Click(object sender, EventArgs e)
        {
            // Mono's grid selects the row whose header is clicked without making it the current row.
            if (dataGridView1.SelectedRows.Count > 0) bindingSource1.Position = dataGridView1.SelectedRows[0].Index;
            if (bindingSource1.Current == null ||
                MyInformation.Msg.ShowQuestionMessage(Resources.areYouSureToDelete) != DialogResult.Yes) return;
            // The cell being edited is ended first: Mono's grid saved the edit into the row taking its place.
            dataGridView1.CurrentCell = null;
            bindingSource1.RemoveCurrent();
            Save();
        }

        private void bdgAdd_Click(object sender, EventArgs e)
        {
            // After the navigator's own handler: the row it added at the end becomes the current row
            // and joins Ctx at once (Mono's BindingSource does neither; Local's list adds the row to
            // Ctx only when the add is ended).
            bindingSource1.Position = bindingSource1.Count - 1;
            (bindingSource1.List as ICancelAddNew)?.EndNew(bindingSource1.Position);
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void FrmLookup_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            MyInformation.Msg.ShowInfoMessage("\r\nShortcuts:\r\n\r\nCtrl+S : Save");
        }

        private void FrmLookup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) bdgSave_Click(sender, e);
        }

        /// <summary>
        /// The cell of the combo columns: shows the DisplayMember of the item whose ValueMember is the
        /// cell's value, and stores the value of the item chosen (Mono's own cell shows and stores the
        /// bare text, and starts editing on the first item).
        /// </summary>
        public class ComboCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                var item = (DataSource as IEnumerable)?.Cast<object>().FirstOrDefault(i => Equals(Member(i, ValueMember), value));
                return item == null ? "" : Member(item, DisplayMember)?.ToString();
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                return DataGridView?.EditingControl is ComboBox combo
                    ? combo.SelectedValue
                    : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle cellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, cellStyle);
                var combo = (ComboBox)DataGridView.EditingControl;
                object value = GetValue(rowIndex);
                if (value == null) combo.SelectedIndex = -1;
                else combo.SelectedValue = value;
            }

            private static object Member(object item, string name) => TypeDescriptor.GetProperties(item)[name]?.GetValue(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                Ctx?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            bindingSource1 = new BindingSource(components);
            bindingNavigator1 = new BindingNavigator(true);
            bdgSave = new ToolStripButton();
            dataGridView1 = new DataGridView();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)bindingNavigator1).BeginInit();
            ((ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // bindingNavigator1: the standard items, its delete asks first (bdgDelete_Click)
            // 
            bindingNavigator1.AddNewItem.Click += bdgAdd_Click;
            bdgDelete = (ToolStripButton)bindingNavigator1.DeleteItem;
            bdgDelete.Name = "bdgDelete";
            bdgDelete.Click += bdgDelete_Click;
            bindingNavigator1.DeleteItem = null;
            bdgDelete.Enabled = true;
            bindingNavigator1.BindingSource = bindingSource1;
            bindingNavigator1.Items.Add(bdgSave);
            bindingNavigator1.Name = "bindingNavigator1";
            // 
            // bdgSave
            // 
            bdgSave.Image = Resources.img_Save;
            bdgSave.Name = "bdgSave";
            bdgSave.Text = "Save";
            bdgSave.Click += bdgSave_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.DataError += dataGridView1_DataError;
            // 
            // FrmLookup
            // 
            ClientSize = new System.Drawing.Size(640, 400);
            Controls.Add(dataGridView1);
            Controls.Add(bindingNavigator1);
            HelpButtonClicked += FrmLookup_HelpButtonClicked;
            KeyDown += FrmLookup_KeyDown;
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)bindingNavigator1).EndInit();
            ((ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
