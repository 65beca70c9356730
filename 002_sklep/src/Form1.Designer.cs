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
            this.labelWarunki = new System.Windows.Forms.Label();
            this.comboBoxWarunki = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemUstawienia});
            // 
            // menuItemUstawienia
            // 
            this.menuItemUstawienia.Index = 0;
            this.menuItemUstawienia.Text = "Ustawienia";
            this.menuItemUstawienia.Click += new System.EventHandler(this.menuItemUstawienia_Click);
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
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 657);
            this.Controls.Add(this.comboBoxWarunki);
            this.Controls.Add(this.labelWarunki);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Sklep";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemUstawienia;
        private System.Windows.Forms.Label labelWarunki;
        private System.Windows.Forms.ComboBox comboBoxWarunki;
    }
}
