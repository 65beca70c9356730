namespace sklep
{
    partial class Form1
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItemUstawienia = new System.Windows.Forms.MenuItem();
            this.menuItemGazetka = new System.Windows.Forms.MenuItem();
            this.menuItemZdjecia = new System.Windows.Forms.MenuItem();
            this.menuItemZamowienie = new System.Windows.Forms.MenuItem();
            this.labelTyp = new System.Windows.Forms.Label();
            this.labelWarunki = new System.Windows.Forms.Label();
            this.comboBoxWarunki = new System.Windows.Forms.ComboBox();
            this.menuItemFaktura = new System.Windows.Forms.MenuItem();
            this.menuItemFakturaDrukarka = new System.Windows.Forms.MenuItem();
            this.menuItemFakturaPodglad = new System.Windows.Forms.MenuItem();
            this.menuItemFakturaDrukuj = new System.Windows.Forms.MenuItem();
            this.dataGridViewZamowienia = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemUstawienia,
            this.menuItemGazetka,
            this.menuItemZdjecia,
            this.menuItemZamowienie,
            this.menuItemFaktura});
            // 
            // menuItemUstawienia
            // 
            this.menuItemUstawienia.Index = 0;
            this.menuItemUstawienia.Text = "Ustawienia";
            this.menuItemUstawienia.Click += new System.EventHandler(this.menuItemUstawienia_Click);
            // 
            // menuItemGazetka
            // 
            this.menuItemGazetka.Index = 1;
            this.menuItemGazetka.Text = "Gazetka (pobierz)";
            this.menuItemGazetka.Click += new System.EventHandler(this.menuItemGazetka_Click);
            // 
            // menuItemZdjecia
            // 
            this.menuItemZdjecia.Index = 2;
            this.menuItemZdjecia.Text = "Zdjęcia";
            this.menuItemZdjecia.Click += new System.EventHandler(this.menuItemZdjecia_Click);
            // 
            // menuItemZamowienie
            // 
            this.menuItemZamowienie.Index = 3;
            this.menuItemZamowienie.Text = "Zamówienie na żądanie";
            this.menuItemZamowienie.Click += new System.EventHandler(this.menuItemZamowienie_Click);
            // 
            // labelTyp
            // 
            this.labelTyp.AutoSize = true;
            this.labelTyp.Location = new System.Drawing.Point(330, 30);
            this.labelTyp.Name = "labelTyp";
            // 
            // labelWarunki
            // 
            this.labelWarunki.AutoSize = true;
            this.labelWarunki.Location = new System.Drawing.Point(12, 9);
            this.labelWarunki.Name = "labelWarunki";
            this.labelWarunki.Text = "Warunek selekcji:";
            // 
            // comboBoxWarunki
            // 
            this.comboBoxWarunki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWarunki.Location = new System.Drawing.Point(12, 27);
            this.comboBoxWarunki.Name = "comboBoxWarunki";
            this.comboBoxWarunki.Size = new System.Drawing.Size(300, 21);
            this.comboBoxWarunki.TabIndex = 0;
            // 
            // menuItemFaktura
            // 
            this.menuItemFaktura.Index = 4;
            this.menuItemFaktura.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFakturaDrukarka,
            this.menuItemFakturaPodglad,
            this.menuItemFakturaDrukuj});
            this.menuItemFaktura.Text = "Faktura";
            // 
            // menuItemFakturaDrukarka
            // 
            this.menuItemFakturaDrukarka.Index = 0;
            this.menuItemFakturaDrukarka.Text = "Drukuj na drukarce szeregowej";
            this.menuItemFakturaDrukarka.Click += new System.EventHandler(this.menuItemFakturaDrukarka_Click);
            // 
            // menuItemFakturaPodglad
            // 
            this.menuItemFakturaPodglad.Index = 1;
            this.menuItemFakturaPodglad.Text = "Podgląd wydruku";
            this.menuItemFakturaPodglad.Click += new System.EventHandler(this.menuItemFakturaPodglad_Click);
            // 
            // menuItemFakturaDrukuj
            // 
            this.menuItemFakturaDrukuj.Index = 2;
            this.menuItemFakturaDrukuj.Text = "Drukuj na drukarce domyślnej";
            this.menuItemFakturaDrukuj.Click += new System.EventHandler(this.menuItemFakturaDrukuj_Click);
            // 
            // dataGridViewZamowienia
            // 
            this.dataGridViewZamowienia.AllowUserToAddRows = false;
            this.dataGridViewZamowienia.Location = new System.Drawing.Point(806, 57);
            this.dataGridViewZamowienia.MultiSelect = false;
            this.dataGridViewZamowienia.Name = "dataGridViewZamowienia";
            this.dataGridViewZamowienia.ReadOnly = true;
            this.dataGridViewZamowienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZamowienia.Size = new System.Drawing.Size(400, 600);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1212, 657);
            this.Controls.Add(this.comboBoxWarunki);
            this.Controls.Add(this.labelWarunki);
            this.Controls.Add(this.labelTyp);
            this.Controls.Add(this.dataGridViewZamowienia);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Sklep";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemUstawienia;
        private System.Windows.Forms.MenuItem menuItemGazetka;
        private System.Windows.Forms.MenuItem menuItemZdjecia;
        private System.Windows.Forms.MenuItem menuItemZamowienie;
        private System.Windows.Forms.Label labelTyp;
        private System.Windows.Forms.Label labelWarunki;
        private System.Windows.Forms.ComboBox comboBoxWarunki;
        private System.Windows.Forms.MenuItem menuItemFaktura;
        private System.Windows.Forms.MenuItem menuItemFakturaDrukarka;
        private System.Windows.Forms.MenuItem menuItemFakturaPodglad;
        private System.Windows.Forms.MenuItem menuItemFakturaDrukuj;
        private System.Windows.Forms.DataGridView dataGridViewZamowienia;
    }
}
