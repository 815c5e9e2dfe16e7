/*
 * Shows a searchable, read-only grid; a derived control supplies its rows, screens and delete by
 * overriding the virtual members. LoadData runs on load, on every change of the search text, on
 * Refresh and after each add, edit or delete. It opens a fresh context, binds Find's list and
 * rebuilds the column headers. Add, edit and delete are each checked against their privilege field
 * first.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    /// <summary>
    /// A view in a read-only grid with a search box, shared by the reports and the lists. Double-click
    /// or Edit opens the row's manage screen, Add opens an empty one, Delete asks first; the grid is
    /// reloaded after each. A derived control says what Find loads and what the rows open or delete.
    /// </summary>
    public class UcViewList : UserControl
    {
        /// <summary>Add shows only when a derived control sets AddPrivilege.</summary>
        protected int AddPrivilege;
        /// <summary>
        /// These defaults hold unless a derived control assigns its own.
        /// </summary>
        protected int EditPrivilege = MyPrivileges.Vehicle400.Edit;
        protected int DeletePrivilege = MyPrivileges.Vehicle400.Delete;

        protected Label lblTitle;
        private TableLayoutPanel tblHead;
        private Label lblSearch;
        private TextBox txtSearch;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnRefresh;
        private DataGridView dataGridView1;

        public UcViewList()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1);
            // The views are wide: each column as wide as its cells (LoadData), with a scroll bar.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>Only the rows that are due (FrmAlerts); read by Find where the view has a due date.</summary>
        public bool Due { get; set; }

        /// <summary>The rows whose ref, plate, make or model contain the search text.</summary>
        protected virtual IList Find(MyEntities ctx, string search) => null;

        /// <summary>
        /// Both return null by default, and ShowManage then shows nothing.
        /// </summary>
        protected virtual Form AddForm() => null;

        protected virtual Form EditForm(object row) => null;

        /// <summary>Removes the row's record from ctx; the caller saves.</summary>
        protected virtual void Delete(MyEntities ctx, object row) { }

        public void LoadData()
        {
            try
            {
                // The context is disposed when LoadData returns, so the grid shows the list Find
                // returned; a null list leaves the grid with no rows.
                using var ctx = new MyEntities();
                dataGridView1.DataSource = Find(ctx, txtSearch.Text);
                // Keys (..._id, type_of_...) and images are not for reading.
                foreach (DataGridViewColumn c in dataGridView1.Columns)
                {
                    // For example, columns bound to "vehicle_id" or "type_of_fuel" are hidden,
                    // while "plate_no" stays visible and is headed "plate no".
                    c.Visible = !c.DataPropertyName.EndsWith("_id") && !c.DataPropertyName.StartsWith("type_of") && c.ValueType != typeof(byte[]);
                    c.HeaderText = c.DataPropertyName.Replace('_', ' ');
                }
                dataGridView1.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>Shows the manage screen (null when a check refused it), then reloads.</summary>
        private void ShowManage(Form frm)
        {
            if (frm == null) return;
            // The form is disposed when its dialog closes, and the grid reloads whether the user
            // saved or cancelled.
            using (frm) frm.ShowDialog();
            LoadData();
        }

        private void EditRow(int rowIndex)
        {
            // A negative index comes from a header double-click or, through btnEdit, from there
            // being no current row.
            if (rowIndex < 0 || !MyTools.HavePrivilege(EditPrivilege)) return;
            ShowManage(EditForm(dataGridView1.Rows[rowIndex].DataBoundItem));
        }

        private void UcViewList_Load(object sender, EventArgs e)
        {
            btnAdd.Visible = AddPrivilege > 0;
            LoadData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The check runs again on each click, because the visible button only means a
            // privilege was set, not that the user holds it.
            if (!MyTools.HavePrivilege(AddPrivilege)) return;
            ShowManage(AddForm());
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRow(dataGridView1.CurrentRow?.Index ?? -1);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditRow(e.RowIndex);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || !MyTools.HavePrivilege(DeletePrivilege)) return;
            if (MyInformation.Msg.ShowQuestionMessage(Resources.areYouSureToDelete) != DialogResult.Yes) return;
            try
            {
                // The delete and its save share one short-lived context, and the grid reloads
                // below even when the save failed.
                using var ctx = new MyEntities();
                Delete(ctx, dataGridView1.CurrentRow.DataBoundItem);
                ctx.SaveChanges();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            LoadData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private static Button HeadButton(string name, string text, Image image, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, Image = image, AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The third column of tblHead, which holds the search box, takes all spare width. The grid
        /// is added before tblHead, so tblHead docks at the top first and the grid fills the rest.
        /// Each keystroke in the search box reloads through a new context.
        /// </summary>
        private void InitializeComponent()
        {
            tblHead = new TableLayoutPanel();
            lblTitle = new Label();
            lblSearch = new Label();
            txtSearch = new TextBox();
            btnAdd = HeadButton("btnAdd", "Add", Resources.img_Add, btnAdd_Click);
            btnEdit = HeadButton("btnEdit", "Edit", Resources.img_Edit, btnEdit_Click);
            btnDelete = HeadButton("btnDelete", "Delete", Resources.img_Trash, btnDelete_Click);
            btnRefresh = HeadButton("btnRefresh", "Refresh", Resources.img_Refresh, btnRefresh_Click);
            dataGridView1 = new DataGridView();
            tblHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // tblHead
            // 
            tblHead.AutoSize = true;
            tblHead.ColumnCount = 7;
            tblHead.ColumnStyles.Add(new ColumnStyle());
            tblHead.ColumnStyles.Add(new ColumnStyle());
            tblHead.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblHead.Controls.AddRange(new Control[] { lblTitle, lblSearch, txtSearch, btnAdd, btnEdit, btnDelete, btnRefresh });
            tblHead.Dock = DockStyle.Top;
            tblHead.Name = "tblHead";
            tblHead.RowCount = 1;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Left;
            lblTitle.AutoSize = true;
            lblTitle.ForeColor = Color.Blue;
            lblTitle.Name = "lblTitle";
            // 
            // lblSearch
            // 
            lblSearch.Anchor = AnchorStyles.Left;
            lblSearch.AutoSize = true;
            lblSearch.Name = "lblSearch";
            lblSearch.Text = "Search (ref, plate, make, model):";
            // 
            // txtSearch
            // 
            txtSearch.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtSearch.Name = "txtSearch";
            txtSearch.TextChanged += btnRefresh_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            // 
            // UcViewList
            // 
            Controls.Add(dataGridView1);
            Controls.Add(tblHead);
            Name = "UcViewList";
            Size = new Size(900, 500);
            Load += UcViewList_Load;
            tblHead.ResumeLayout(false);
            tblHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
