namespace PocketPCMediaCombustivel
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.txtTipoCombustivel = new System.Windows.Forms.TextBox();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblUso = new System.Windows.Forms.Label();
            this.cmbUso = new System.Windows.Forms.ComboBox();
            this.txtMediaKmPorLitro = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrecoPorLitro = new System.Windows.Forms.TextBox();
            this.lblPrecoPorLitro = new System.Windows.Forms.Label();
            this.txtLitros = new System.Windows.Forms.TextBox();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.lblLitros = new System.Windows.Forms.Label();
            this.txtKmParcial = new System.Windows.Forms.TextBox();
            this.lblKmParcial = new System.Windows.Forms.Label();
            this.txtKmTotal = new System.Windows.Forms.TextBox();
            this.lblKmTotal = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.mainMenu2 = new System.Windows.Forms.MainMenu();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.cmbGravar = new System.Windows.Forms.Button();
            this.lblNome = new System.Windows.Forms.Label();
            this.dtGrid = new System.Windows.Forms.DataGrid();
            this.cmbLimpar = new System.Windows.Forms.Button();
            this.lblId = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem5);
            this.mainMenu1.MenuItems.Add(this.menuItem8);
            // 
            // menuItem5
            // 
            this.menuItem5.MenuItems.Add(this.menuItem7);
            this.menuItem5.MenuItems.Add(this.menuItem9);
            this.menuItem5.Text = "Principal";
            // 
            // menuItem7
            // 
            this.menuItem7.Text = "Sair";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "Totais";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.MenuItems.Add(this.menuItem6);
            this.menuItem8.MenuItems.Add(this.menuItem10);
            this.menuItem8.MenuItems.Add(this.menuItem11);
            this.menuItem8.Text = "Sobre";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Sugestões";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click_1);
            // 
            // menuItem10
            // 
            this.menuItem10.Text = "Sistema";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Text = "Versão 1.1 Beta";
            // 
            // txtLocal
            // 
            this.txtLocal.Location = new System.Drawing.Point(63, 202);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(160, 21);
            this.txtLocal.TabIndex = 43;
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Inicio";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(1, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 30);
            this.label3.Text = "Local";
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Sair";
            // 
            // txtTipoCombustivel
            // 
            this.txtTipoCombustivel.Location = new System.Drawing.Point(63, 177);
            this.txtTipoCombustivel.Name = "txtTipoCombustivel";
            this.txtTipoCombustivel.Size = new System.Drawing.Size(160, 21);
            this.txtTipoCombustivel.TabIndex = 42;
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Sobre";
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTipo.Location = new System.Drawing.Point(2, 176);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(66, 30);
            this.lblTipo.Text = "Tp Comb.";
            // 
            // lblUso
            // 
            this.lblUso.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblUso.ForeColor = System.Drawing.Color.Black;
            this.lblUso.Location = new System.Drawing.Point(3, 152);
            this.lblUso.Name = "lblUso";
            this.lblUso.Size = new System.Drawing.Size(52, 30);
            this.lblUso.Text = "Uso:";
            // 
            // cmbUso
            // 
            this.cmbUso.Font = new System.Drawing.Font("Segoe Condensed", 9F, System.Drawing.FontStyle.Regular);
            this.cmbUso.Location = new System.Drawing.Point(63, 152);
            this.cmbUso.Name = "cmbUso";
            this.cmbUso.Size = new System.Drawing.Size(161, 21);
            this.cmbUso.TabIndex = 41;
            // 
            // txtMediaKmPorLitro
            // 
            this.txtMediaKmPorLitro.Location = new System.Drawing.Point(142, 127);
            this.txtMediaKmPorLitro.Name = "txtMediaKmPorLitro";
            this.txtMediaKmPorLitro.Size = new System.Drawing.Size(79, 21);
            this.txtMediaKmPorLitro.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(142, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.Text = "Média Km/Lt";
            // 
            // txtPrecoPorLitro
            // 
            this.txtPrecoPorLitro.Location = new System.Drawing.Point(143, 90);
            this.txtPrecoPorLitro.Name = "txtPrecoPorLitro";
            this.txtPrecoPorLitro.Size = new System.Drawing.Size(79, 21);
            this.txtPrecoPorLitro.TabIndex = 39;
            // 
            // lblPrecoPorLitro
            // 
            this.lblPrecoPorLitro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPrecoPorLitro.Location = new System.Drawing.Point(142, 76);
            this.lblPrecoPorLitro.Name = "lblPrecoPorLitro";
            this.lblPrecoPorLitro.Size = new System.Drawing.Size(76, 21);
            this.lblPrecoPorLitro.Text = "Preço/Litro";
            // 
            // txtLitros
            // 
            this.txtLitros.Location = new System.Drawing.Point(63, 127);
            this.txtLitros.Name = "txtLitros";
            this.txtLitros.Size = new System.Drawing.Size(73, 21);
            this.txtLitros.TabIndex = 38;
            this.txtLitros.TextChanged += new System.EventHandler(this.txtLitros_TextChanged);
            this.txtLitros.LostFocus += new System.EventHandler(this.txtLitros_LostFocus);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.Text = "Principal";
            // 
            // lblLitros
            // 
            this.lblLitros.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblLitros.Location = new System.Drawing.Point(2, 129);
            this.lblLitros.Name = "lblLitros";
            this.lblLitros.Size = new System.Drawing.Size(69, 30);
            this.lblLitros.Text = "Litros:";
            // 
            // txtKmParcial
            // 
            this.txtKmParcial.Location = new System.Drawing.Point(63, 102);
            this.txtKmParcial.Name = "txtKmParcial";
            this.txtKmParcial.Size = new System.Drawing.Size(73, 21);
            this.txtKmParcial.TabIndex = 37;
            this.txtKmParcial.TextChanged += new System.EventHandler(this.txtKmParcial_TextChanged);
            // 
            // lblKmParcial
            // 
            this.lblKmParcial.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblKmParcial.Location = new System.Drawing.Point(2, 104);
            this.lblKmParcial.Name = "lblKmParcial";
            this.lblKmParcial.Size = new System.Drawing.Size(69, 30);
            this.lblKmParcial.Text = "Km Parc:";
            // 
            // txtKmTotal
            // 
            this.txtKmTotal.Location = new System.Drawing.Point(63, 76);
            this.txtKmTotal.Name = "txtKmTotal";
            this.txtKmTotal.Size = new System.Drawing.Size(75, 21);
            this.txtKmTotal.TabIndex = 36;
            this.txtKmTotal.TextChanged += new System.EventHandler(this.txtKmTotal_TextChanged);
            // 
            // lblKmTotal
            // 
            this.lblKmTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblKmTotal.Location = new System.Drawing.Point(1, 79);
            this.lblKmTotal.Name = "lblKmTotal";
            this.lblKmTotal.Size = new System.Drawing.Size(69, 30);
            this.lblKmTotal.Text = "Km Total:";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(62, 52);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(89, 21);
            this.txtValor.TabIndex = 35;
            this.txtValor.TextChanged += new System.EventHandler(this.txtValor_TextChanged);
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblValor.Location = new System.Drawing.Point(2, 55);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(69, 22);
            this.lblValor.Text = "Valor:";
            // 
            // mainMenu2
            // 
            this.mainMenu2.MenuItems.Add(this.menuItem1);
            this.mainMenu2.MenuItems.Add(this.menuItem2);
            // 
            // dtData
            // 
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(62, 26);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(163, 22);
            this.dtData.TabIndex = 34;
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblData.Location = new System.Drawing.Point(3, 29);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(38, 21);
            this.lblData.Text = "Data:";
            // 
            // cmbGravar
            // 
            this.cmbGravar.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.cmbGravar.Location = new System.Drawing.Point(41, 229);
            this.cmbGravar.Name = "cmbGravar";
            this.cmbGravar.Size = new System.Drawing.Size(72, 20);
            this.cmbGravar.TabIndex = 54;
            this.cmbGravar.Text = "Gravar";
            this.cmbGravar.Click += new System.EventHandler(this.cmbGravar_Click);
            // 
            // lblNome
            // 
            this.lblNome.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblNome.Location = new System.Drawing.Point(5, 3);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(219, 20);
            // 
            // dtGrid
            // 
            this.dtGrid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dtGrid.Location = new System.Drawing.Point(3, 260);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.Size = new System.Drawing.Size(221, 85);
            this.dtGrid.TabIndex = 56;
            this.dtGrid.DoubleClick += new System.EventHandler(this.dtGrid_DoubleClick);
            this.dtGrid.Click += new System.EventHandler(this.dtGrid_Click);
            // 
            // cmbLimpar
            // 
            this.cmbLimpar.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.cmbLimpar.Location = new System.Drawing.Point(119, 229);
            this.cmbLimpar.Name = "cmbLimpar";
            this.cmbLimpar.Size = new System.Drawing.Size(72, 20);
            this.cmbLimpar.TabIndex = 80;
            this.cmbLimpar.Text = "Limpar";
            this.cmbLimpar.Click += new System.EventHandler(this.cmbLimpar_Click);
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(158, 61);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(45, 20);
            this.lblId.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.cmbLimpar);
            this.Controls.Add(this.dtGrid);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.cmbGravar);
            this.Controls.Add(this.txtLocal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTipoCombustivel);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.lblUso);
            this.Controls.Add(this.cmbUso);
            this.Controls.Add(this.txtMediaKmPorLitro);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPrecoPorLitro);
            this.Controls.Add(this.lblPrecoPorLitro);
            this.Controls.Add(this.txtLitros);
            this.Controls.Add(this.lblLitros);
            this.Controls.Add(this.txtKmParcial);
            this.Controls.Add(this.lblKmParcial);
            this.Controls.Add(this.txtKmTotal);
            this.Controls.Add(this.lblKmTotal);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.dtData);
            this.Controls.Add(this.lblData);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Calcular Média";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.TextBox txtTipoCombustivel;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lblUso;
        private System.Windows.Forms.ComboBox cmbUso;
        private System.Windows.Forms.TextBox txtMediaKmPorLitro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrecoPorLitro;
        private System.Windows.Forms.Label lblPrecoPorLitro;
        private System.Windows.Forms.TextBox txtLitros;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label lblLitros;
        private System.Windows.Forms.TextBox txtKmParcial;
        private System.Windows.Forms.Label lblKmParcial;
        private System.Windows.Forms.TextBox txtKmTotal;
        private System.Windows.Forms.Label lblKmTotal;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.MainMenu mainMenu2;
        private System.Windows.Forms.DateTimePicker dtData;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Button cmbGravar;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.DataGrid dtGrid;
        private System.Windows.Forms.Button cmbLimpar;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
    }
}
