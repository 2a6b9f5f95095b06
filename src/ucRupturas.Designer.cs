namespace Reposição.Listagens
{
    partial class ucRupturas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRupturas));
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlListagem = new DevExpress.XtraGrid.GridControl();
            this.gridViewListagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnPdf = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.searchLookUpEditGrupos = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDias = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtQntd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteData1 = new DevExpress.XtraEditors.DateEdit();
            this.btnData = new DevExpress.XtraEditors.SimpleButton();
            this.dteData2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditFornecedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lookUpEditUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.btnXlsx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditGrupos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQntd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.Controls.Add(this.gridControlListagem);
            this.groupControl3.Controls.Add(this.tablePanel1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 142);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(965, 572);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "Listagem";
            // 
            // gridControlListagem
            // 
            this.gridControlListagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlListagem.Location = new System.Drawing.Point(2, 27);
            this.gridControlListagem.MainView = this.gridViewListagem;
            this.gridControlListagem.Name = "gridControlListagem";
            this.gridControlListagem.Size = new System.Drawing.Size(961, 500);
            this.gridControlListagem.TabIndex = 7;
            this.gridControlListagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListagem});
            // 
            // gridViewListagem
            // 
            this.gridViewListagem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridViewListagem.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewListagem.GridControl = this.gridControlListagem;
            this.gridViewListagem.Name = "gridViewListagem";
            this.gridViewListagem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewListagem.OptionsSelection.MultiSelect = true;
            this.gridViewListagem.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridViewListagem.OptionsView.ColumnAutoWidth = false;
            this.gridViewListagem.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewListagem.OptionsView.ShowFooter = true;
            this.gridViewListagem.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.tablePanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.btnXlsx);
            this.tablePanel1.Controls.Add(this.btnPdf);
            this.tablePanel1.Controls.Add(this.simpleButtonImprimir);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(2, 527);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(961, 43);
            this.tablePanel1.TabIndex = 6;
            // 
            // btnPdf
            // 
            this.btnPdf.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnPdf.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnPdf.Appearance.Options.UseBackColor = true;
            this.btnPdf.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.btnPdf, 0);
            this.btnPdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPdf.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPdf.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPdf.ImageOptions.SvgImage")));
            this.btnPdf.Location = new System.Drawing.Point(3, 4);
            this.btnPdf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPdf.Name = "btnPdf";
            this.tablePanel1.SetRow(this.btnPdf, 0);
            this.btnPdf.Size = new System.Drawing.Size(314, 35);
            this.btnPdf.TabIndex = 6;
            this.btnPdf.Text = "Exportar .pdf";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // simpleButtonImprimir
            // 
            this.simpleButtonImprimir.Appearance.BackColor = System.Drawing.Color.Silver;
            this.simpleButtonImprimir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.simpleButtonImprimir.Appearance.Options.UseBackColor = true;
            this.simpleButtonImprimir.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.simpleButtonImprimir, 2);
            this.simpleButtonImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonImprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImprimir.ImageOptions.SvgImage")));
            this.simpleButtonImprimir.Location = new System.Drawing.Point(644, 4);
            this.simpleButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonImprimir.Name = "simpleButtonImprimir";
            this.tablePanel1.SetRow(this.simpleButtonImprimir, 0);
            this.simpleButtonImprimir.Size = new System.Drawing.Size(314, 35);
            this.simpleButtonImprimir.TabIndex = 4;
            this.simpleButtonImprimir.Text = "Imprimir";
            this.simpleButtonImprimir.Click += new System.EventHandler(this.simpleButtonImprimir_Click);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.SvgImage")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.searchLookUpEditGrupos);
            this.groupControl.Controls.Add(this.txtUnidade);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.txtDias);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.txtQntd);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.dteData1);
            this.groupControl.Controls.Add(this.btnData);
            this.groupControl.Controls.Add(this.dteData2);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.simpleButtonAtualizar);
            this.groupControl.Controls.Add(this.lookUpEditFornecedor);
            this.groupControl.Controls.Add(this.lookUpEditUnidade);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(965, 142);
            this.groupControl.TabIndex = 7;
            this.groupControl.Text = "Filtros";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(379, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(29, 13);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "Grupo";
            // 
            // searchLookUpEditGrupos
            // 
            this.searchLookUpEditGrupos.Location = new System.Drawing.Point(379, 101);
            this.searchLookUpEditGrupos.Name = "searchLookUpEditGrupos";
            this.searchLookUpEditGrupos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEditGrupos.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEditGrupos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Limpar", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Limpar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.searchLookUpEditGrupos.Properties.NullText = "Todos";
            this.searchLookUpEditGrupos.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
            this.searchLookUpEditGrupos.Properties.PopupView = this.gridView1;
            this.searchLookUpEditGrupos.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UsePopupWidth;
            this.searchLookUpEditGrupos.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.searchLookUpEditGrupos.Size = new System.Drawing.Size(281, 26);
            this.searchLookUpEditGrupos.TabIndex = 6;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // txtUnidade
            // 
            this.txtUnidade.EditValue = "1";
            this.txtUnidade.EnterMoveNextControl = true;
            this.txtUnidade.Location = new System.Drawing.Point(282, 54);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUnidade.Properties.Appearance.Options.UseFont = true;
            this.txtUnidade.Size = new System.Drawing.Size(91, 26);
            toolTipItem9.Text = "Porcentagem da quantidade vendida a considerar no cálculo.";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtUnidade.SuperTip = superToolTip9;
            this.txtUnidade.TabIndex = 1;
            this.txtUnidade.EditValueChanged += new System.EventHandler(this.txtUnidade_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(282, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(91, 13);
            toolTipTitleItem5.Text = "Selecione aqui a unidade de depósito";
            superToolTip10.Items.Add(toolTipTitleItem5);
            this.labelControl7.SuperTip = superToolTip10;
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Tag = "Selecione aqui a unidade de depósito";
            this.labelControl7.Text = "Unidade referência";
            // 
            // txtDias
            // 
            this.txtDias.Enabled = false;
            this.txtDias.EnterMoveNextControl = true;
            this.txtDias.Location = new System.Drawing.Point(307, 101);
            this.txtDias.Name = "txtDias";
            this.txtDias.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDias.Properties.Appearance.Options.UseBackColor = true;
            this.txtDias.Properties.Appearance.Options.UseFont = true;
            this.txtDias.Size = new System.Drawing.Size(66, 26);
            toolTipItem10.Text = "Porcentagem da quantidade vendida a considerar no cálculo.";
            superToolTip11.Items.Add(toolTipItem10);
            this.txtDias.SuperTip = superToolTip11;
            this.txtDias.TabIndex = 21;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(307, 86);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Text = "Dias";
            // 
            // txtQntd
            // 
            this.txtQntd.EditValue = "100";
            this.txtQntd.EnterMoveNextControl = true;
            this.txtQntd.Location = new System.Drawing.Point(850, 98);
            this.txtQntd.Name = "txtQntd";
            this.txtQntd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtQntd.Properties.Appearance.Options.UseFont = true;
            this.txtQntd.Size = new System.Drawing.Size(79, 26);
            toolTipItem11.Text = "Porcentagem da quantidade vendida a considerar no cálculo.";
            superToolTip12.Items.Add(toolTipItem11);
            this.txtQntd.SuperTip = superToolTip12;
            this.txtQntd.TabIndex = 4;
            this.txtQntd.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(850, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(79, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "% Qntd Vendida";
            this.labelControl4.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Período";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(379, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Fornecedor";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Unidade";
            // 
            // dteData1
            // 
            this.dteData1.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData1.EnterMoveNextControl = true;
            this.dteData1.Location = new System.Drawing.Point(13, 101);
            this.dteData1.Name = "dteData1";
            this.dteData1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData1.Properties.Appearance.Options.UseFont = true;
            this.dteData1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData1.Size = new System.Drawing.Size(116, 26);
            this.dteData1.TabIndex = 3;
            this.dteData1.EditValueChanged += new System.EventHandler(this.dteData1_EditValueChanged);
            // 
            // btnData
            // 
            this.btnData.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnData.Appearance.Options.UseFont = true;
            this.btnData.Location = new System.Drawing.Point(271, 101);
            this.btnData.Name = "btnData";
            this.btnData.Size = new System.Drawing.Size(30, 26);
            this.btnData.TabIndex = 5;
            this.btnData.Text = "...";
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // dteData2
            // 
            this.dteData2.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData2.EnterMoveNextControl = true;
            this.dteData2.Location = new System.Drawing.Point(149, 101);
            this.dteData2.Name = "dteData2";
            this.dteData2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData2.Properties.Appearance.Options.UseFont = true;
            this.dteData2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData2.Size = new System.Drawing.Size(116, 26);
            this.dteData2.TabIndex = 4;
            this.dteData2.EditValueChanged += new System.EventHandler(this.dteData2_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(135, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(8, 19);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "a";
            // 
            // simpleButtonAtualizar
            // 
            this.simpleButtonAtualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.simpleButtonAtualizar.Appearance.Options.UseFont = true;
            this.simpleButtonAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAtualizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAtualizar.ImageOptions.SvgImage")));
            this.simpleButtonAtualizar.Location = new System.Drawing.Point(666, 52);
            this.simpleButtonAtualizar.Name = "simpleButtonAtualizar";
            this.simpleButtonAtualizar.Size = new System.Drawing.Size(42, 73);
            this.simpleButtonAtualizar.TabIndex = 7;
            this.simpleButtonAtualizar.Click += new System.EventHandler(this.simpleButtonAtualizar_Click);
            // 
            // lookUpEditFornecedor
            // 
            this.lookUpEditFornecedor.Location = new System.Drawing.Point(379, 54);
            this.lookUpEditFornecedor.Name = "lookUpEditFornecedor";
            this.lookUpEditFornecedor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEditFornecedor.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Limpar", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Limpar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpEditFornecedor.Properties.NullText = "Todos";
            this.lookUpEditFornecedor.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
            this.lookUpEditFornecedor.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditFornecedor.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UsePopupWidth;
            this.lookUpEditFornecedor.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditFornecedor.Size = new System.Drawing.Size(281, 26);
            this.lookUpEditFornecedor.TabIndex = 2;
            this.lookUpEditFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditFornecedor_ButtonClick);
            this.searchLookUpEditGrupos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.searchLookUpEditGrupos_ButtonClick);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lookUpEditUnidade
            // 
            this.lookUpEditUnidade.Location = new System.Drawing.Point(13, 54);
            this.lookUpEditUnidade.Name = "lookUpEditUnidade";
            this.lookUpEditUnidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEditUnidade.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditUnidade.Properties.NullText = "Selecione a unidade";
            this.lookUpEditUnidade.Properties.PopupWidth = 600;
            this.lookUpEditUnidade.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UsePopupWidth;
            this.lookUpEditUnidade.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditUnidade.Size = new System.Drawing.Size(263, 26);
            this.lookUpEditUnidade.TabIndex = 0;
            this.lookUpEditUnidade.EditValueChanged += new System.EventHandler(this.lookUpEditUnidade_EditValueChanged_1);
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemPictureEdit2.InitialImageOptions.SvgImage")));
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // btnXlsx
            // 
            this.btnXlsx.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnXlsx.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnXlsx.Appearance.Options.UseBackColor = true;
            this.btnXlsx.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.btnXlsx, 1);
            this.btnXlsx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnXlsx.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Location = new System.Drawing.Point(323, 4);
            this.btnXlsx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnXlsx.Name = "btnXlsx";
            this.tablePanel1.SetRow(this.btnXlsx, 0);
            this.btnXlsx.Size = new System.Drawing.Size(314, 35);
            this.btnXlsx.TabIndex = 7;
            this.btnXlsx.Text = "Exportar .xlsx";
            this.btnXlsx.Click += new System.EventHandler(this.btnXlsx_Click);
            // 
            // ucRupturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl);
            this.Name = "ucRupturas";
            this.Size = new System.Drawing.Size(965, 714);
            this.Load += new System.EventHandler(this.ucRupturas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditGrupos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQntd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControlListagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListagem;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnPdf;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImprimir;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.DateEdit dteData1;
        private DevExpress.XtraEditors.SimpleButton btnData;
        private DevExpress.XtraEditors.DateEdit dteData2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAtualizar;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtQntd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEditFornecedor;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnidade;
        private DevExpress.XtraEditors.TextEdit txtDias;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditGrupos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton btnXlsx;
    }
}
