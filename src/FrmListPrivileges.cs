/*
 * Edits the second-language text of privilege records. The grid is bound to entities loaded into
 * an Entity Framework context. It shows each record's type as a name from a fixed list, its
 * English text read-only, and an editable other-language column that the user types or fills by
 * machine translation. The context is created on load and lives as long as the form, so edits
 * collect in it until Save calls SaveChanges and closes the form.
 */
using CodeTecLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using YandexTranslate;

namespace Transport_System
{
    public class FrmListPrivileges : Form
    {
        /// <summary>
        /// Created in OnLoad and disposed in Dispose; it tracks every edit made through the grid
        /// until SaveChanges writes them.
        /// </summary>
        private MyEntities _ctx;

        /// <summary>
        /// Passed unchanged with every translate call in tlTranslate_Click.
        /// </summary>
        private readonly string _key = "YOUR_YANDEX_TRANSLATE_API_KEY";

        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton bdgSave;
        private DataGridView dataGridView1;
        private BindingSource privilegesBindingSource;
        private IContainer components = null;
        private BindingSource typesBindingSource;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox tlLanguage;
        private ToolStripButton tlTranslate;
        private ToolStripLabel tlTotals;
        private DataGridViewComboBoxColumn colType;
        private DataGridViewTextBoxColumn enDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn otherDataGridViewTextBoxColumn;

        public FrmListPrivileges()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1);
        }

        /// <summary>
        /// base.OnLoad raises the Load event, so FrmListPrivileges_Load fills the type list and
        /// language box before the records are queried here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                _ctx = new MyEntities();
                // Load pulls the rows into the context's Local cache in ref order; ToBindingList
                // wraps that cache so grid edits change the tracked entities directly.
                _ctx.privileges.OrderBy(s => s.@ref).Load();
                privilegesBindingSource.DataSource = _ctx.privileges.Local.ToBindingList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Commits the pending cell edit, writes all tracked changes and closes the form; if
        /// anything throws, the form stays open.
        /// </summary>
        private void bdgSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate (and EndEdit, which Mono needs) pushes the cell still being edited into
                // its entity, so the last typed value is part of the save.
                Validate();
                dataGridView1.EndEdit();
                _ctx.SaveChanges();

                dataGridView1.Refresh();
                Close();
            }
            catch (Exception ex)
            {
                // An exception with this HResult is reported as the English column being required;
                // any other failure is shown and logged.
                if (ex.HResult == -2146233087)
                    MyInformation.Msg.ShowErrorMessage(enDataGridViewTextBoxColumn.HeaderText + " " + Resources.required);
                else
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Handling DataError shows the message in the row's error text instead of the grid's
        /// default error dialog.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void FrmListPrivileges_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            MyInformation.Msg.ShowInfoMessage("\r\nShortcuts:\r\n\r\nCtrl+S : Save");
        }

        private void FrmListPrivileges_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S runs the same save path as the toolbar button, including closing the form on
            // success.
            if (e.Control && e.KeyCode == Keys.S) bdgSave_Click(sender, e);
        }

        private void FrmListPrivileges_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs inside base.OnLoad, before the context exists; the language box starts from
                // the saved default setting.
                typesBindingSource.DataSource = Types.GetList();
                tlLanguage.Text = Settings.Default.DefaultLanguage;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Id and Name pairs for colType's combo: Id is matched against each record's type value
        /// and Name is what the cell shows.
        /// </summary>
        public class Types
        {
            public Types(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public int Id { get; set; }
            public string Name { get; set; }

            /// <summary>
            /// Builds a new list on every call, one entry per privilege group, with ids taken from
            /// the enum.
            /// </summary>
            public static List<Types> GetList()
            {
                var list = new List<Types>
                {
                    new Types((int)MyTypes.TypePrivilege.File100, "File"),
                    new Types((int)MyTypes.TypePrivilege.View200, "View"),
                    new Types((int)MyTypes.TypePrivilege.Company300, "Company"),
                    new Types((int)MyTypes.TypePrivilege.Vehicle400, "Vehicle"),
                    new Types((int)MyTypes.TypePrivilege.Transfer500, "Transfer"),
                    new Types((int)MyTypes.TypePrivilege.Reports600, "Reports")
                };
                return list;
            }
        }

        /// <summary>
        /// Translates each loaded record's English text into the language typed in tlLanguage and
        /// stores it in other; an empty language box does nothing. Nothing is saved until Save.
        /// </summary>
        private void tlTranslate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tlLanguage.Text)) return;

            // Counts the records in the context's cache; with 12 records the label goes from 1/12
            // to 12/12.
            int total = _ctx.privileges.Local.Count;
            int current = 0;

            tlTotals.Visible = true;
            CodeTecProgress progress = new CodeTecProgress();
            try
            {
                progress.StartProgress();

                YandexTranslator translator = new YandexTranslator();

                // Iterates over a copy of the cache; if a call throws, the loop stops and the
                // records already translated keep their new text.
                foreach (privileges p in _ctx.privileges.Local.ToList())
                {
                    current++;
                    tlTotals.Text = current + "/" + total;
                    p.other = translator.translate(p.en, _key, "en", tlLanguage.Text);
                }
                dataGridView1.Refresh();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                // Runs on success or failure, so the progress indicator and the counter are always
                // hidden again.
                progress.StopProgress();
                tlTotals.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // _ctx is still null if OnLoad failed before creating it, hence the null check.
            if (disposing) _ctx?.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Adding and deleting are switched off in both the navigator and the grid,
        /// and colType and the English column are read-only, so only the other-language text of
        /// existing records can change.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmListPrivileges));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorMoveNextItem = new ToolStripButton();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigator1 = new BindingNavigator(components);
            bdgSave = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tlLanguage = new ToolStripTextBox();
            tlTranslate = new ToolStripButton();
            tlTotals = new ToolStripLabel();
            dataGridView1 = new DataGridView();
            colType = new DataGridViewComboBoxColumn { CellTemplate = new FrmLookup.ComboCell() };
            typesBindingSource = new BindingSource(components);
            enDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            otherDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            privilegesBindingSource = new BindingSource(components);
            ((ISupportInitialize)bindingNavigator1).BeginInit();
            bindingNavigator1.SuspendLayout();
            ((ISupportInitialize)dataGridView1).BeginInit();
            ((ISupportInitialize)typesBindingSource).BeginInit();
            ((ISupportInitialize)privilegesBindingSource).BeginInit();
            SuspendLayout();
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveLastItem, "bindingNavigatorMoveLastItem");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            // 
            // bindingNavigatorMoveNextItem
            // 
            bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveNextItem, "bindingNavigatorMoveNextItem");
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            resources.ApplyResources(bindingNavigatorSeparator1, "bindingNavigatorSeparator1");
            // 
            // bindingNavigatorPositionItem
            // 
            resources.ApplyResources(bindingNavigatorPositionItem, "bindingNavigatorPositionItem");
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            resources.ApplyResources(bindingNavigatorSeparator, "bindingNavigatorSeparator");
            // 
            // bindingNavigatorMovePreviousItem
            // 
            bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMovePreviousItem, "bindingNavigatorMovePreviousItem");
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(bindingNavigatorMoveFirstItem, "bindingNavigatorMoveFirstItem");
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            resources.ApplyResources(bindingNavigatorCountItem, "bindingNavigatorCountItem");
            // 
            // bindingNavigator1
            // 
            bindingNavigator1.AddNewItem = null;
            bindingNavigator1.BindingSource = privilegesBindingSource;
            bindingNavigator1.CountItem = bindingNavigatorCountItem;
            bindingNavigator1.DeleteItem = null;
            bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            bindingNavigator1.Items.AddRange(new ToolStripItem[] {
            bindingNavigatorMoveFirstItem,
            bindingNavigatorMovePreviousItem,
            bindingNavigatorSeparator,
            bindingNavigatorPositionItem,
            bindingNavigatorCountItem,
            bindingNavigatorSeparator1,
            bindingNavigatorMoveNextItem,
            bindingNavigatorMoveLastItem,
            bindingNavigatorSeparator2,
            bdgSave,
            toolStripSeparator1,
            tlLanguage,
            tlTranslate,
            tlTotals});
            resources.ApplyResources(bindingNavigator1, "bindingNavigator1");
            bindingNavigator1.MoveFirstItem = bindingNavigatorMoveFirstItem;
            bindingNavigator1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavigator1.MoveNextItem = bindingNavigatorMoveNextItem;
            bindingNavigator1.MovePreviousItem = bindingNavigatorMovePreviousItem;
            bindingNavigator1.Name = "bindingNavigator1";
            bindingNavigator1.PositionItem = bindingNavigatorPositionItem;
            // 
            // bdgSave
            // 
            bdgSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bdgSave.Image = Resources.img_Save;
            resources.ApplyResources(bdgSave, "bdgSave");
            bdgSave.Name = "bdgSave";
            bdgSave.Click += bdgSave_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // tlLanguage
            // 
            tlLanguage.Name = "tlLanguage";
            resources.ApplyResources(tlLanguage, "tlLanguage");
            // 
            // tlTranslate
            // 
            tlTranslate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tlTranslate.Image = Resources.img_Language1;
            resources.ApplyResources(tlTranslate, "tlTranslate");
            tlTranslate.Name = "tlTranslate";
            tlTranslate.Click += tlTranslate_Click;
            // 
            // tlTotals
            // 
            tlTotals.BackColor = System.Drawing.Color.Red;
            tlTotals.ForeColor = System.Drawing.Color.Blue;
            tlTotals.Name = "tlTotals";
            resources.ApplyResources(tlTotals, "tlTotals");
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.BackgroundColor = System.Drawing.Color.Turquoise;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            colType,
            enDataGridViewTextBoxColumn,
            otherDataGridViewTextBoxColumn});
            dataGridView1.DataSource = privilegesBindingSource;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.Height = 26;
            dataGridView1.DataError += dataGridView1_DataError;
            // 
            // colType
            // 
            colType.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colType.DataPropertyName = "type";
            colType.DataSource = typesBindingSource;
            colType.DisplayMember = "Name";
            resources.ApplyResources(colType, "colType");
            colType.Name = "colType";
            colType.ReadOnly = true;
            colType.Resizable = DataGridViewTriState.True;
            colType.SortMode = DataGridViewColumnSortMode.Automatic;
            colType.ValueMember = "Id";
            // 
            // typesBindingSource
            // 
            typesBindingSource.DataSource = typeof(Types);
            // 
            // enDataGridViewTextBoxColumn
            // 
            enDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            enDataGridViewTextBoxColumn.DataPropertyName = "en";
            resources.ApplyResources(enDataGridViewTextBoxColumn, "enDataGridViewTextBoxColumn");
            enDataGridViewTextBoxColumn.Name = "enDataGridViewTextBoxColumn";
            enDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // otherDataGridViewTextBoxColumn
            // 
            otherDataGridViewTextBoxColumn.DataPropertyName = "other";
            resources.ApplyResources(otherDataGridViewTextBoxColumn, "otherDataGridViewTextBoxColumn");
            otherDataGridViewTextBoxColumn.Name = "otherDataGridViewTextBoxColumn";
            // 
            // privilegesBindingSource
            // 
            privilegesBindingSource.DataSource = typeof(privileges);
            // 
            // FrmListPrivileges
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGridView1);
            Controls.Add(bindingNavigator1);
            Name = "FrmListPrivileges";
            HelpButtonClicked += FrmListPrivileges_HelpButtonClicked;
            Load += FrmListPrivileges_Load;
            KeyDown += FrmListPrivileges_KeyDown;
            ((ISupportInitialize)bindingNavigator1).EndInit();
            bindingNavigator1.ResumeLayout(false);
            bindingNavigator1.PerformLayout();
            ((ISupportInitialize)dataGridView1).EndInit();
            ((ISupportInitialize)typesBindingSource).EndInit();
            ((ISupportInitialize)privilegesBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
