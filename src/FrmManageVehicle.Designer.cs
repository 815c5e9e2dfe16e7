namespace Transport_System
{
    partial class FrmManageVehicle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageVehicle));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblDiscNb = new System.Windows.Forms.Label();
            this.lblPlate = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblTypeOfVehicle = new System.Windows.Forms.Label();
            this.lblTypeOfFuel = new System.Windows.Forms.Label();
            this.lblChassis = new System.Windows.Forms.Label();
            this.lblEnginePower = new System.Windows.Forms.Label();
            this.lblHorsePower = new System.Windows.Forms.Label();
            this.lblEngineOilNb = new System.Windows.Forms.Label();
            this.lblQtyOfOil = new System.Windows.Forms.Label();
            this.lblOilFilterNb = new System.Windows.Forms.Label();
            this.lblAirFilterNb = new System.Windows.Forms.Label();
            this.lblShimsNb = new System.Windows.Forms.Label();
            this.lblBeltsNb = new System.Windows.Forms.Label();
            this.txtPlate = new System.Windows.Forms.TextBox();
            this.txtChassis = new System.Windows.Forms.TextBox();
            this.txtEnginePower = new System.Windows.Forms.TextBox();
            this.txtHorsePower = new System.Windows.Forms.TextBox();
            this.txtEngineOilNb = new System.Windows.Forms.TextBox();
            this.txtQtyOfOil = new System.Windows.Forms.TextBox();
            this.txtOilFilterNb = new System.Windows.Forms.TextBox();
            this.txtAirFilterNb = new System.Windows.Forms.TextBox();
            this.txtShimsNb = new System.Windows.Forms.TextBox();
            this.txtBeltsNb = new System.Windows.Forms.TextBox();
            this.txtDiscNb = new System.Windows.Forms.TextBox();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.cbxYear = new System.Windows.Forms.ComboBox();
            this.cbxTypeVehicle = new System.Windows.Forms.ComboBox();
            this.cbxTypeFuel = new System.Windows.Forms.ComboBox();
            this.btnAddTypeVehicle = new System.Windows.Forms.Button();
            this.btnAddTypeFuel = new System.Windows.Forms.Button();
            this.cbxMake = new System.Windows.Forms.ComboBox();
            this.cbxModel = new System.Windows.Forms.ComboBox();
            this.cbxPoint = new System.Windows.Forms.ComboBox();
            this.cbxCompany = new System.Windows.Forms.ComboBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblPoint = new System.Windows.Forms.Label();
            this.cbxAddMake = new System.Windows.Forms.Button();
            this.cbxAddModel = new System.Windows.Forms.Button();
            this.cbxAddComp = new System.Windows.Forms.Button();
            this.cbxAddPoint = new System.Windows.Forms.Button();
            this.lblReq1 = new System.Windows.Forms.Label();
            this.lblReq2 = new System.Windows.Forms.Label();
            this.lblReq4 = new System.Windows.Forms.Label();
            this.lblReq6 = new System.Windows.Forms.Label();
            this.lblReq7 = new System.Windows.Forms.Label();
            this.lblKVA = new System.Windows.Forms.Label();
            this.txtKVA = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblReq3 = new System.Windows.Forms.Label();
            this.lblReq5 = new System.Windows.Forms.Label();
            this.tblNavigation = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tblMain.SuspendLayout();
            this.tblNavigation.SuspendLayout();
            this.tblBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Controls.Add(this.lblRef, 0, 0);
            this.tblMain.Controls.Add(this.lblDiscNb, 4, 4);
            this.tblMain.Controls.Add(this.lblPlate, 0, 1);
            this.tblMain.Controls.Add(this.lblName, 0, 2);
            this.tblMain.Controls.Add(this.lblModel, 0, 3);
            this.tblMain.Controls.Add(this.lblYear, 0, 4);
            this.tblMain.Controls.Add(this.lblTypeOfVehicle, 0, 5);
            this.tblMain.Controls.Add(this.lblTypeOfFuel, 0, 6);
            this.tblMain.Controls.Add(this.lblChassis, 0, 7);
            this.tblMain.Controls.Add(this.lblEnginePower, 0, 8);
            this.tblMain.Controls.Add(this.lblHorsePower, 0, 9);
            this.tblMain.Controls.Add(this.lblEngineOilNb, 0, 10);
            this.tblMain.Controls.Add(this.lblQtyOfOil, 0, 11);
            this.tblMain.Controls.Add(this.lblOilFilterNb, 4, 0);
            this.tblMain.Controls.Add(this.lblAirFilterNb, 4, 1);
            this.tblMain.Controls.Add(this.lblShimsNb, 4, 2);
            this.tblMain.Controls.Add(this.lblBeltsNb, 4, 3);
            this.tblMain.Controls.Add(this.txtPlate, 2, 1);
            this.tblMain.Controls.Add(this.txtChassis, 2, 7);
            this.tblMain.Controls.Add(this.txtEnginePower, 2, 8);
            this.tblMain.Controls.Add(this.txtHorsePower, 2, 9);
            this.tblMain.Controls.Add(this.txtEngineOilNb, 2, 10);
            this.tblMain.Controls.Add(this.txtQtyOfOil, 2, 11);
            this.tblMain.Controls.Add(this.txtOilFilterNb, 5, 0);
            this.tblMain.Controls.Add(this.txtAirFilterNb, 5, 1);
            this.tblMain.Controls.Add(this.txtShimsNb, 5, 2);
            this.tblMain.Controls.Add(this.txtBeltsNb, 5, 3);
            this.tblMain.Controls.Add(this.txtDiscNb, 5, 4);
            this.tblMain.Controls.Add(this.txtRef, 2, 0);
            this.tblMain.Controls.Add(this.cbxYear, 2, 4);
            this.tblMain.Controls.Add(this.cbxTypeVehicle, 2, 5);
            this.tblMain.Controls.Add(this.cbxTypeFuel, 2, 6);
            this.tblMain.Controls.Add(this.btnAddTypeVehicle, 3, 5);
            this.tblMain.Controls.Add(this.btnAddTypeFuel, 3, 6);
            this.tblMain.Controls.Add(this.cbxMake, 2, 2);
            this.tblMain.Controls.Add(this.cbxModel, 2, 3);
            this.tblMain.Controls.Add(this.cbxPoint, 2, 13);
            this.tblMain.Controls.Add(this.cbxCompany, 2, 12);
            this.tblMain.Controls.Add(this.lblCompany, 0, 12);
            this.tblMain.Controls.Add(this.lblPoint, 0, 13);
            this.tblMain.Controls.Add(this.cbxAddMake, 3, 2);
            this.tblMain.Controls.Add(this.cbxAddModel, 3, 3);
            this.tblMain.Controls.Add(this.cbxAddComp, 3, 12);
            this.tblMain.Controls.Add(this.cbxAddPoint, 3, 13);
            this.tblMain.Controls.Add(this.lblReq1, 1, 0);
            this.tblMain.Controls.Add(this.lblReq2, 1, 2);
            this.tblMain.Controls.Add(this.lblReq4, 1, 5);
            this.tblMain.Controls.Add(this.lblReq6, 1, 12);
            this.tblMain.Controls.Add(this.lblReq7, 1, 13);
            this.tblMain.Controls.Add(this.lblKVA, 4, 5);
            this.tblMain.Controls.Add(this.txtKVA, 5, 5);
            this.tblMain.Controls.Add(this.lblNotes, 4, 6);
            this.tblMain.Controls.Add(this.txtNotes, 5, 6);
            this.tblMain.Controls.Add(this.lblReq3, 1, 3);
            this.tblMain.Controls.Add(this.lblReq5, 1, 6);
            this.tblMain.Controls.Add(this.tblNavigation, 5, 9);
            this.tblMain.Controls.Add(this.tblBottom, 4, 12);
            this.tblMain.Name = "tblMain";
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // lblDiscNb
            // 
            resources.ApplyResources(this.lblDiscNb, "lblDiscNb");
            this.lblDiscNb.Name = "lblDiscNb";
            // 
            // lblPlate
            // 
            resources.ApplyResources(this.lblPlate, "lblPlate");
            this.lblPlate.Name = "lblPlate";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.Name = "lblYear";
            // 
            // lblTypeOfVehicle
            // 
            resources.ApplyResources(this.lblTypeOfVehicle, "lblTypeOfVehicle");
            this.lblTypeOfVehicle.Name = "lblTypeOfVehicle";
            // 
            // lblTypeOfFuel
            // 
            resources.ApplyResources(this.lblTypeOfFuel, "lblTypeOfFuel");
            this.lblTypeOfFuel.Name = "lblTypeOfFuel";
            // 
            // lblChassis
            // 
            resources.ApplyResources(this.lblChassis, "lblChassis");
            this.lblChassis.Name = "lblChassis";
            // 
            // lblEnginePower
            // 
            resources.ApplyResources(this.lblEnginePower, "lblEnginePower");
            this.lblEnginePower.Name = "lblEnginePower";
            // 
            // lblHorsePower
            // 
            resources.ApplyResources(this.lblHorsePower, "lblHorsePower");
            this.lblHorsePower.Name = "lblHorsePower";
            // 
            // lblEngineOilNb
            // 
            resources.ApplyResources(this.lblEngineOilNb, "lblEngineOilNb");
            this.lblEngineOilNb.Name = "lblEngineOilNb";
            // 
            // lblQtyOfOil
            // 
            resources.ApplyResources(this.lblQtyOfOil, "lblQtyOfOil");
            this.lblQtyOfOil.Name = "lblQtyOfOil";
            // 
            // lblOilFilterNb
            // 
            resources.ApplyResources(this.lblOilFilterNb, "lblOilFilterNb");
            this.lblOilFilterNb.Name = "lblOilFilterNb";
            // 
            // lblAirFilterNb
            // 
            resources.ApplyResources(this.lblAirFilterNb, "lblAirFilterNb");
            this.lblAirFilterNb.Name = "lblAirFilterNb";
            // 
            // lblShimsNb
            // 
            resources.ApplyResources(this.lblShimsNb, "lblShimsNb");
            this.lblShimsNb.Name = "lblShimsNb";
            // 
            // lblBeltsNb
            // 
            resources.ApplyResources(this.lblBeltsNb, "lblBeltsNb");
            this.lblBeltsNb.Name = "lblBeltsNb";
            // 
            // txtPlate
            // 
            resources.ApplyResources(this.txtPlate, "txtPlate");
            this.txtPlate.Name = "txtPlate";
            // 
            // txtChassis
            // 
            resources.ApplyResources(this.txtChassis, "txtChassis");
            this.txtChassis.Name = "txtChassis";
            // 
            // txtEnginePower
            // 
            resources.ApplyResources(this.txtEnginePower, "txtEnginePower");
            this.txtEnginePower.Name = "txtEnginePower";
            // 
            // txtHorsePower
            // 
            resources.ApplyResources(this.txtHorsePower, "txtHorsePower");
            this.txtHorsePower.Name = "txtHorsePower";
            // 
            // txtEngineOilNb
            // 
            resources.ApplyResources(this.txtEngineOilNb, "txtEngineOilNb");
            this.txtEngineOilNb.Name = "txtEngineOilNb";
            // 
            // txtQtyOfOil
            // 
            resources.ApplyResources(this.txtQtyOfOil, "txtQtyOfOil");
            this.txtQtyOfOil.Name = "txtQtyOfOil";
            // 
            // txtOilFilterNb
            // 
            resources.ApplyResources(this.txtOilFilterNb, "txtOilFilterNb");
            this.txtOilFilterNb.Name = "txtOilFilterNb";
            // 
            // txtAirFilterNb
            // 
            resources.ApplyResources(this.txtAirFilterNb, "txtAirFilterNb");
            this.txtAirFilterNb.Name = "txtAirFilterNb";
            // 
            // txtShimsNb
            // 
            resources.ApplyResources(this.txtShimsNb, "txtShimsNb");
            this.txtShimsNb.Name = "txtShimsNb";
            // 
            // txtBeltsNb
            // 
            resources.ApplyResources(this.txtBeltsNb, "txtBeltsNb");
            this.txtBeltsNb.Name = "txtBeltsNb";
            // 
            // txtDiscNb
            // 
            resources.ApplyResources(this.txtDiscNb, "txtDiscNb");
            this.txtDiscNb.Name = "txtDiscNb";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRef.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRef.Name = "txtRef";
            // 
            // cbxYear
            // 
            resources.ApplyResources(this.cbxYear, "cbxYear");
            this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYear.FormattingEnabled = true;
            this.cbxYear.Name = "cbxYear";
            // 
            // cbxTypeVehicle
            // 
            resources.ApplyResources(this.cbxTypeVehicle, "cbxTypeVehicle");
            this.cbxTypeVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypeVehicle.FormattingEnabled = true;
            this.cbxTypeVehicle.Name = "cbxTypeVehicle";
            // 
            // cbxTypeFuel
            // 
            resources.ApplyResources(this.cbxTypeFuel, "cbxTypeFuel");
            this.cbxTypeFuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypeFuel.FormattingEnabled = true;
            this.cbxTypeFuel.Name = "cbxTypeFuel";
            // 
            // btnAddTypeVehicle
            // 
            resources.ApplyResources(this.btnAddTypeVehicle, "btnAddTypeVehicle");
            this.btnAddTypeVehicle.Name = "btnAddTypeVehicle";
            this.btnAddTypeVehicle.UseVisualStyleBackColor = true;
            this.btnAddTypeVehicle.Click += new System.EventHandler(this.btnAddTypeVehicle_Click);
            // 
            // btnAddTypeFuel
            // 
            resources.ApplyResources(this.btnAddTypeFuel, "btnAddTypeFuel");
            this.btnAddTypeFuel.Name = "btnAddTypeFuel";
            this.btnAddTypeFuel.UseVisualStyleBackColor = true;
            this.btnAddTypeFuel.Click += new System.EventHandler(this.btnAddTypeFuel_Click);
            // 
            // cbxMake
            // 
            resources.ApplyResources(this.cbxMake, "cbxMake");
            this.cbxMake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMake.FormattingEnabled = true;
            this.cbxMake.Name = "cbxMake";
            this.cbxMake.SelectedIndexChanged += new System.EventHandler(this.cbxMake_SelectedIndexChanged);
            // 
            // cbxModel
            // 
            resources.ApplyResources(this.cbxModel, "cbxModel");
            this.cbxModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxModel.FormattingEnabled = true;
            this.cbxModel.Name = "cbxModel";
            this.cbxModel.Enter += new System.EventHandler(this.cbxModel_Enter);
            // 
            // cbxPoint
            // 
            resources.ApplyResources(this.cbxPoint, "cbxPoint");
            this.cbxPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPoint.FormattingEnabled = true;
            this.cbxPoint.Name = "cbxPoint";
            this.cbxPoint.Enter += new System.EventHandler(this.cbxPoint_Enter);
            // 
            // cbxCompany
            // 
            resources.ApplyResources(this.cbxCompany, "cbxCompany");
            this.cbxCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCompany.FormattingEnabled = true;
            this.cbxCompany.Name = "cbxCompany";
            this.cbxCompany.SelectedIndexChanged += new System.EventHandler(this.cbxCompany_SelectedIndexChanged);
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";
            // 
            // lblPoint
            // 
            resources.ApplyResources(this.lblPoint, "lblPoint");
            this.lblPoint.Name = "lblPoint";
            // 
            // cbxAddMake
            // 
            resources.ApplyResources(this.cbxAddMake, "cbxAddMake");
            this.cbxAddMake.Name = "cbxAddMake";
            this.cbxAddMake.UseVisualStyleBackColor = true;
            this.cbxAddMake.Click += new System.EventHandler(this.cbxAddMake_Click);
            // 
            // cbxAddModel
            // 
            resources.ApplyResources(this.cbxAddModel, "cbxAddModel");
            this.cbxAddModel.Name = "cbxAddModel";
            this.cbxAddModel.UseVisualStyleBackColor = true;
            this.cbxAddModel.Click += new System.EventHandler(this.cbxAddModel_Click);
            // 
            // cbxAddComp
            // 
            resources.ApplyResources(this.cbxAddComp, "cbxAddComp");
            this.cbxAddComp.Name = "cbxAddComp";
            this.cbxAddComp.UseVisualStyleBackColor = true;
            this.cbxAddComp.Click += new System.EventHandler(this.cbxAddComp_Click);
            // 
            // cbxAddPoint
            // 
            resources.ApplyResources(this.cbxAddPoint, "cbxAddPoint");
            this.cbxAddPoint.Name = "cbxAddPoint";
            this.cbxAddPoint.UseVisualStyleBackColor = true;
            this.cbxAddPoint.Click += new System.EventHandler(this.cbxAddPoint_Click);
            // 
            // lblReq1
            // 
            resources.ApplyResources(this.lblReq1, "lblReq1");
            this.lblReq1.ForeColor = System.Drawing.Color.Red;
            this.lblReq1.Name = "lblReq1";
            // 
            // lblReq2
            // 
            resources.ApplyResources(this.lblReq2, "lblReq2");
            this.lblReq2.ForeColor = System.Drawing.Color.Red;
            this.lblReq2.Name = "lblReq2";
            // 
            // lblReq4
            // 
            resources.ApplyResources(this.lblReq4, "lblReq4");
            this.lblReq4.ForeColor = System.Drawing.Color.Red;
            this.lblReq4.Name = "lblReq4";
            // 
            // lblReq6
            // 
            resources.ApplyResources(this.lblReq6, "lblReq6");
            this.lblReq6.ForeColor = System.Drawing.Color.Red;
            this.lblReq6.Name = "lblReq6";
            // 
            // lblReq7
            // 
            resources.ApplyResources(this.lblReq7, "lblReq7");
            this.lblReq7.ForeColor = System.Drawing.Color.Red;
            this.lblReq7.Name = "lblReq7";
            // 
            // lblKVA
            // 
            resources.ApplyResources(this.lblKVA, "lblKVA");
            this.lblKVA.Name = "lblKVA";
            // 
            // txtKVA
            // 
            resources.ApplyResources(this.txtKVA, "txtKVA");
            this.txtKVA.Name = "txtKVA";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            this.tblMain.SetRowSpan(this.txtNotes, 2);
            // 
            // lblReq3
            // 
            resources.ApplyResources(this.lblReq3, "lblReq3");
            this.lblReq3.ForeColor = System.Drawing.Color.Red;
            this.lblReq3.Name = "lblReq3";
            // 
            // lblReq5
            // 
            resources.ApplyResources(this.lblReq5, "lblReq5");
            this.lblReq5.ForeColor = System.Drawing.Color.Red;
            this.lblReq5.Name = "lblReq5";
            // 
            // tblNavigation
            // 
            resources.ApplyResources(this.tblNavigation, "tblNavigation");
            this.tblNavigation.Controls.Add(this.btnAdd, 0, 0);
            this.tblNavigation.Controls.Add(this.btnNext, 2, 0);
            this.tblNavigation.Controls.Add(this.btnBack, 0, 0);
            this.tblNavigation.Name = "tblNavigation";
            this.tblMain.SetRowSpan(this.tblNavigation, 2);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.ForeColor = System.Drawing.Color.Blue;
            this.btnAdd.Image = global::Transport_System.Properties.Resources.img_Add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.ForeColor = System.Drawing.Color.Blue;
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.BackColor = System.Drawing.Color.White;
            this.btnBack.ForeColor = System.Drawing.Color.Blue;
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblMain.SetColumnSpan(this.tblBottom, 2);
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.btnSave, 2, 0);
            this.tblBottom.Name = "tblBottom";
            this.tblMain.SetRowSpan(this.tblBottom, 2);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Transport_System.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::Transport_System.Properties.Resources.img_Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmManageVehicle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FrmManageVehicle";
            this.Load += new System.EventHandler(this.frmVehicle_Load);
            this.Shown += new System.EventHandler(this.frmVehicle_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.tblNavigation.ResumeLayout(false);
            this.tblBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label lblBeltsNb;
        private System.Windows.Forms.Label lblShimsNb;
        private System.Windows.Forms.Label lblAirFilterNb;
        private System.Windows.Forms.Label lblQtyOfOil;
        private System.Windows.Forms.Label lblEngineOilNb;
        private System.Windows.Forms.Label lblHorsePower;
        private System.Windows.Forms.Label lblChassis;
        private System.Windows.Forms.Label lblTypeOfFuel;
        private System.Windows.Forms.Label lblTypeOfVehicle;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblPlate;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblKVA;
        private System.Windows.Forms.Label lblDiscNb;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblOilFilterNb;
        private System.Windows.Forms.Label lblEnginePower;
        private System.Windows.Forms.TextBox txtPlate;
        private System.Windows.Forms.TextBox txtChassis;
        private System.Windows.Forms.TextBox txtEnginePower;
        private System.Windows.Forms.TextBox txtHorsePower;
        private System.Windows.Forms.TextBox txtEngineOilNb;
        private System.Windows.Forms.TextBox txtQtyOfOil;
        private System.Windows.Forms.TextBox txtOilFilterNb;
        private System.Windows.Forms.TextBox txtAirFilterNb;
        private System.Windows.Forms.TextBox txtShimsNb;
        private System.Windows.Forms.TextBox txtBeltsNb;
        private System.Windows.Forms.TextBox txtDiscNb;
        private System.Windows.Forms.TextBox txtKVA;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cbxYear;
        private System.Windows.Forms.ComboBox cbxTypeVehicle;
        private System.Windows.Forms.ComboBox cbxTypeFuel;
        private System.Windows.Forms.Button btnAddTypeVehicle;
        private System.Windows.Forms.Button btnAddTypeFuel;
        private System.Windows.Forms.ComboBox cbxMake;
        private System.Windows.Forms.ComboBox cbxModel;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.ComboBox cbxPoint;
        private System.Windows.Forms.ComboBox cbxCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Button cbxAddMake;
        private System.Windows.Forms.Button cbxAddModel;
        private System.Windows.Forms.Button cbxAddComp;
        private System.Windows.Forms.Button cbxAddPoint;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.Label lblReq2;
        private System.Windows.Forms.Label lblReq4;
        private System.Windows.Forms.Label lblReq6;
        private System.Windows.Forms.Label lblReq7;
        private System.Windows.Forms.Label lblReq3;
        private System.Windows.Forms.Label lblReq5;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TableLayoutPanel tblNavigation;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
