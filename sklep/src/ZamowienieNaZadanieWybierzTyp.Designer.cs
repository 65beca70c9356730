namespace sklep
{
    partial class ZamowienieNaZadanieWybierzTyp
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonWybierz = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.promocja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pasek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zdjecie1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ind_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazw_mat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazw_mat2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cena4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pako = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nvatt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupa2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ilosc,
            this.promocja,
            this.Pasek,
            this.Zdjecie1,
            this.ind_typ,
            this.nazw_mat,
            this.nazw_mat2,
            this.cena,
            this.wartosc,
            this.grupa,
            this.jm,
            this.upust,
            this.vatt,
            this.cena2,
            this.cena1,
            this.cena3,
            this.cena4,
            this.gaz,
            this.opis,
            this.pako,
            this.id,
            this.nvatt,
            this.Grupa2});
            this.dataGridView1.Location = new System.Drawing.Point(12, 13);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(649, 229);
            this.dataGridView1.TabIndex = 0;
            // 
            // buttonWybierz
            // 
            this.buttonWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWybierz.Location = new System.Drawing.Point(506, 248);
            this.buttonWybierz.Name = "buttonWybierz";
            this.buttonWybierz.Size = new System.Drawing.Size(75, 23);
            this.buttonWybierz.TabIndex = 1;
            this.buttonWybierz.Text = "Wybierz";
            this.buttonWybierz.UseVisualStyleBackColor = true;
            this.buttonWybierz.Click += new System.EventHandler(this.buttonWybierz_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnuluj.Location = new System.Drawing.Point(587, 248);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.buttonAnuluj.TabIndex = 2;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // ilosc
            // 
            this.ilosc.DataPropertyName = "ilosc";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.ilosc.DefaultCellStyle = dataGridViewCellStyle1;
            this.ilosc.HeaderText = "Ilość";
            this.ilosc.Name = "ilosc";
            this.ilosc.ReadOnly = true;
            this.ilosc.Visible = false;
            this.ilosc.Width = 60;
            // 
            // promocja
            // 
            this.promocja.DataPropertyName = "promocja";
            this.promocja.HeaderText = "Promocja";
            this.promocja.Name = "promocja";
            this.promocja.ReadOnly = true;
            this.promocja.Visible = false;
            // 
            // Pasek
            // 
            this.Pasek.DataPropertyName = "pasek";
            this.Pasek.HeaderText = "Kod paskowy";
            this.Pasek.Name = "Pasek";
            this.Pasek.ReadOnly = true;
            // 
            // Zdjecie1
            // 
            this.Zdjecie1.DataPropertyName = "zdjecie1";
            this.Zdjecie1.HeaderText = "Zdjecie";
            this.Zdjecie1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Zdjecie1.Name = "Zdjecie1";
            this.Zdjecie1.ReadOnly = true;
            this.Zdjecie1.Visible = false;
            // 
            // ind_typ
            // 
            this.ind_typ.DataPropertyName = "ind_typ";
            this.ind_typ.HeaderText = "Typ(Indeks)";
            this.ind_typ.Name = "ind_typ";
            this.ind_typ.ReadOnly = true;
            this.ind_typ.Width = 66;
            // 
            // nazw_mat
            // 
            this.nazw_mat.DataPropertyName = "nazw_mat";
            this.nazw_mat.HeaderText = "Nazwa towaru";
            this.nazw_mat.Name = "nazw_mat";
            this.nazw_mat.ReadOnly = true;
            this.nazw_mat.ToolTipText = "Kliknij, aby zobaczyć dodatkowe opcje";
            this.nazw_mat.Width = 200;
            // 
            // nazw_mat2
            // 
            this.nazw_mat2.DataPropertyName = "nazw_mat2";
            this.nazw_mat2.HeaderText = "Krótka nazwa towaru";
            this.nazw_mat2.Name = "nazw_mat2";
            this.nazw_mat2.ReadOnly = true;
            // 
            // cena
            // 
            this.cena.DataPropertyName = "cena";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            this.cena.DefaultCellStyle = dataGridViewCellStyle2;
            this.cena.HeaderText = "Cena netto";
            this.cena.Name = "cena";
            this.cena.ReadOnly = true;
            this.cena.Width = 66;
            // 
            // wartosc
            // 
            this.wartosc.DataPropertyName = "wartosc";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.wartosc.DefaultCellStyle = dataGridViewCellStyle3;
            this.wartosc.HeaderText = "Wartość";
            this.wartosc.Name = "wartosc";
            this.wartosc.ReadOnly = true;
            this.wartosc.Width = 70;
            // 
            // grupa
            // 
            this.grupa.DataPropertyName = "grupa";
            this.grupa.HeaderText = "Grupa";
            this.grupa.Name = "grupa";
            this.grupa.ReadOnly = true;
            this.grupa.Width = 50;
            // 
            // jm
            // 
            this.jm.DataPropertyName = "jm";
            this.jm.HeaderText = "J.m.";
            this.jm.Name = "jm";
            this.jm.ReadOnly = true;
            this.jm.Width = 30;
            // 
            // upust
            // 
            this.upust.DataPropertyName = "upust";
            this.upust.HeaderText = "Upust";
            this.upust.Name = "upust";
            this.upust.ReadOnly = true;
            this.upust.Visible = false;
            this.upust.Width = 5;
            // 
            // vatt
            // 
            this.vatt.DataPropertyName = "vat";
            this.vatt.HeaderText = "VAT";
            this.vatt.Name = "vatt";
            this.vatt.ReadOnly = true;
            this.vatt.Width = 20;
            // 
            // cena2
            // 
            this.cena2.DataPropertyName = "cena2";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            this.cena2.DefaultCellStyle = dataGridViewCellStyle4;
            this.cena2.HeaderText = "Cena fakt/przelew";
            this.cena2.Name = "cena2";
            this.cena2.ReadOnly = true;
            this.cena2.Width = 66;
            // 
            // cena1
            // 
            this.cena1.DataPropertyName = "cena1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            this.cena1.DefaultCellStyle = dataGridViewCellStyle5;
            this.cena1.HeaderText = "Cena fakt/gotówka";
            this.cena1.Name = "cena1";
            this.cena1.ReadOnly = true;
            this.cena1.Width = 66;
            // 
            // cena3
            // 
            this.cena3.DataPropertyName = "cena3";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            this.cena3.DefaultCellStyle = dataGridViewCellStyle6;
            this.cena3.HeaderText = "Cena par/gotówka";
            this.cena3.Name = "cena3";
            this.cena3.ReadOnly = true;
            this.cena3.Width = 66;
            // 
            // cena4
            // 
            this.cena4.DataPropertyName = "cena4";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            this.cena4.DefaultCellStyle = dataGridViewCellStyle7;
            this.cena4.HeaderText = "Cena par/przelew";
            this.cena4.Name = "cena4";
            this.cena4.ReadOnly = true;
            this.cena4.Width = 66;
            // 
            // gaz
            // 
            this.gaz.DataPropertyName = "gaz";
            this.gaz.HeaderText = "Gazetka";
            this.gaz.Name = "gaz";
            this.gaz.ReadOnly = true;
            this.gaz.Visible = false;
            this.gaz.Width = 20;
            // 
            // opis
            // 
            this.opis.DataPropertyName = "opis";
            this.opis.HeaderText = "Opis";
            this.opis.Name = "opis";
            this.opis.ReadOnly = true;
            // 
            // pako
            // 
            this.pako.DataPropertyName = "pako";
            this.pako.HeaderText = "Pakowanie";
            this.pako.Name = "pako";
            this.pako.ReadOnly = true;
            this.pako.Width = 40;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // nvatt
            // 
            this.nvatt.DataPropertyName = "nvat";
            this.nvatt.HeaderText = "Vat";
            this.nvatt.Name = "nvatt";
            this.nvatt.ReadOnly = true;
            this.nvatt.Visible = false;
            // 
            // Grupa2
            // 
            this.Grupa2.DataPropertyName = "grupa2";
            this.Grupa2.HeaderText = "Grupa2";
            this.Grupa2.Name = "Grupa2";
            this.Grupa2.ReadOnly = true;
            this.Grupa2.Visible = false;
            // 
            // ZamowienieNaZadanieWybierzTyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 283);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.buttonWybierz);
            this.Controls.Add(this.dataGridView1);
            this.Name = "ZamowienieNaZadanieWybierzTyp";
            this.Text = "Wybierz typ";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonWybierz;
        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.DataGridViewTextBoxColumn ilosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn promocja;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pasek;
        private System.Windows.Forms.DataGridViewImageColumn Zdjecie1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ind_typ;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazw_mat;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazw_mat2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena;
        private System.Windows.Forms.DataGridViewTextBoxColumn wartosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn jm;
        private System.Windows.Forms.DataGridViewTextBoxColumn upust;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cena4;
        private System.Windows.Forms.DataGridViewTextBoxColumn gaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn pako;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nvatt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupa2;
    }
}
