/*
 * Edits the program's settings in one dialog: server connection, PZ import type with that type's
 * options, the PZ folder, and the issuer shown on the "Wystawca" tab. The constructor fills
 * controls from Form1.seta and from bazy, then setup_Load selects the stored type. That selection
 * fires comboBoxTyp_SelectedIndexChanged, which loads the type's options into Form1._OpcjeSettings
 * and shows one matching panel filled by an ustawKontrolki method. The Zapisz button either works
 * out a check value for a serial starting with "#" or runs zapisz and closes the form. zapisz
 * turns the panel back into options through a zapiszKontrolki method. Form1.seta and
 * Form1._OpcjeSettings are state shared through Form1 that this form both reads and replaces.
 */
using System;
using System.Windows.Forms;
using System.IO;
using sklep.objectDO;

namespace sklep
{
	/// <summary>
	/// Opis podsumowania dla setup.
	/// </summary>
	public class setup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in the constructor; zapisz calls its update right after copying the dialog's
		/// general settings into Form1.seta.
		/// </summary>
		sety sety;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Serial box; a leading "#" changes what the Zapisz button does, see buttonZapisz_Click.
		/// </summary>
		private System.Windows.Forms.TextBox tbSerio;
		private System.Windows.Forms.TextBox tAdresIp;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Besides the port, this box also receives the computed check value when the serial starts
		/// with "#", replacing whatever port was typed.
		/// </summary>
		private System.Windows.Forms.TextBox tbPort;
		private System.Windows.Forms.Button buttonZapisz;
		/// <summary>
		/// Its item strings are matched literally in zapisz and comboBoxTyp_SelectedIndexChanged,
		/// so changing an item's text in the designer without changing those case labels drops that
		/// type's panel and option handling.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxTyp;
		/// <summary>
		/// panelLewiatan, panelInsert and panelEldorado sit in the same area of the first tab; each
		/// case in comboBoxTyp_SelectedIndexChanged leaves exactly one of them visible.
		/// </summary>
		private System.Windows.Forms.Panel panelLewiatan;
		private System.Windows.Forms.TextBox textBoxNrWystawcyWSieciSklepow;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxTelefonWystawcy;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBoxKontoWystawcy;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxBankWystawcy;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBoxNIPWystawcy;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxUlicaWystawcy;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxMiastoWystawcy;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxKodWystawcy;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxAdresWystawcy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxNazwaWystawcy;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxIndeksCentralny;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxMagazyn;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxNrOdbiorcyWSieciSklepow;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxTelefonOdbiorcy;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBoxKontoOdbiorcy;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBoxBankOdbiorcy;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBoxNIPOdbiorcy;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBoxUlicaOdbiorcy;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxMiastoOdbiorcy;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBoxKodOdbiorcy;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox textBoxAdresOdbiorcy;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textBoxNazwaOdbiorcy;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panelInsert;
		private System.Windows.Forms.TextBox textBoxInsertPelna;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox textBoxInsertNip;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox textBoxInsertMiasto;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox textBoxInsertKod;
		private System.Windows.Forms.TextBox textBoxInsertUlica;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBoxInsertNazwa;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textBoxInsertSymbol;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Panel panelEldorado;
		private System.Windows.Forms.TextBox textBoxEldoradoNip;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBoxEldoradoKodPlatnika;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox textBoxEldoradoKodOdbiorcy;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox textBoxEldoradoKodFilii;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox textBoxEldoradoKodFirmy;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxSciezkaPz;
		private System.Windows.Forms.Button buttonWybierzSciezke;
		/// <summary>
		/// Holds only "x10" and "x1" as a drop-down list; its Text is what zapisz writes to
		/// Form1.seta.mnoznikPZ.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxMnoznikPz;
		private System.Windows.Forms.Label label41;
		/// <summary>
		/// Checked in the designer, but the constructor overwrites it from Form1.seta, so the
		/// designer default is never what the user sees.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxAutoWysZamowienie;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// The "Wystawca" tab boxes, read and written as one WystawcaDO through bazy; they are
        /// separate from the Lewiatan panel's issuer boxes, which go into the options dictionary
        /// instead.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxWystawcaNazwa;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBoxWystawcaKodPocztowy;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBoxWystawcaMiasto;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxWystawcaUlica;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxWystawcaNip;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBoxWystawcaKonto;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxWystawcaNazwa2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBoxWystawcaTelefon;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxWystawcaNazwa1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBoxWystawcaBank;
        /// <summary>
        /// Like the auto-order box, checked in the designer and then set from Form1.seta in the
        /// constructor.
        /// </summary>
        private CheckBox checkBoxRozbijajPozycjePZ;

		/// <summary>
		/// Save order: shared settings, PZ type, that type's options, export path, then issuer
		/// details. A declined or failed path does not stop the issuer details from being saved.
		/// </summary>
		public void zapisz( )
		{
			// Form1.seta is assigned in place, so code reading it sees the new values as soon as
			// these lines run.
			Form1.seta.serio = tbSerio.Text;
			Form1.seta.adresIp = tAdresIp.Text;
			Form1.seta.port = tbPort.Text;

            Form1.seta.mnoznikPZ = comboBoxMnoznikPz.Text;
            Form1.seta._AutoWysylanieZamowienia = checkBoxAutoWysZamowienie.Checked;
            Form1.seta._CzyRozbijacPozycjePZ = checkBoxRozbijajPozycjePZ.Checked;
			// update runs before anything goes through bazy, so if it throws, the type, options,
			// path and issuer are not written and buttonZapisz_Click does not close the form.
			sety.update( );


			// If no type is selected, SelectedItem is null: zapiszTypPZ receives null and the
			// switch below matches no case.
			bazy baz = new bazy( );
			// The type is stored for every item, including ones that have no case below.
			baz.zapiszTypPZ( ( string ) comboBoxTyp.SelectedItem );

			// Types with an empty case, and items with no case such as "ECOD - XML" and "CSV",
			// keep the options that comboBoxTyp_SelectedIndexChanged loaded. Those options are
			// then stored unchanged.
			switch( ( string ) comboBoxTyp.SelectedItem )
			{
				case "Scan - Infostar":
					break;
				case "Subiekt -Insert":
					// Replaces the options loaded for this type with a new object built from the
					// current box contents.
					Form1._OpcjeSettings = zapiszKontrolkiInsert( );

					break;
				case "PcMarket Lewiatan":
					Form1._OpcjeSettings = zapiszKontrolkiLewiatan( );
					break;
				case "SmallBuisness":
					// "SmallBuisness" uses the Insert panel and its lower-case keys.
					Form1._OpcjeSettings = zapiszKontrolkiInsert( );
					break;
                case "Eldorado 2000":
				    Form1._OpcjeSettings = zapiszKontrolkiEldorado( );
					break;
				case "KC-Firma":
					break;
				case "Format dbf":
					break;
			}

			// Writes whatever Form1._OpcjeSettings holds now; for a type with no saver case, that
			// is the object comboBoxTyp_SelectedIndexChanged last loaded, which may be null if
			// pobierzOpcje returned null.
			baz.zapiszOpcje( Form1._OpcjeSettings );

			// The path is written only if the folder already exists or was created here. Otherwise
			// sciezkaPzZapisz is not called at all.
			bool zapiszSciezke = true;
			// Directory.Exists returns false for an empty path too, so an empty box also brings up
			// the prompt.
			if( Directory.Exists( textBoxSciezkaPz.Text ) == false )
			{
				if( MessageBox.Show( "Podana ścieżka pliku PZ nie istnieje." + "\n" + "Czy utworzyc?",
						"Ścieżka PZ", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					try
					{
						// Creates any missing parent folders too. An empty or invalid path throws
						// here; the path is then not saved, and the message says so.
						Directory.CreateDirectory( textBoxSciezkaPz.Text );
					} catch( Exception ex )
					{
						MessageBox.Show( "Nie można utworzyć ścieżki PZ:\n" + ex.Message, "Ścieżka PZ" );
						// Only the path is skipped; the issuer details below are still saved.
						zapiszSciezke = false;
					}
				} else
					zapiszSciezke = false;
			}

			if( zapiszSciezke )
			{
				string scPZ = textBoxSciezkaPz.Text;
				// Stored with exactly one trailing backslash, e.g. "C:\PZ" becomes "C:\PZ\" and
				// "C:\" stays as it is.
				if( scPZ.EndsWith( "\\" ) == false )
					scPZ += "\\";
				baz.sciezkaPzZapisz( scPZ );
			}

            // Runs last with its own bazy; if it throws, everything above is already written but
            // the form stays open.
            ZapiszDaneWystawcy( );
		}

		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Control values from shared state are set here, but the PZ type is chosen later in
		/// setup_Load so that its change event fires.
		/// </summary>
		public setup( )
		{
			//
			// Obsługa projektanta Windows Forms
			//
			InitializeComponent( );
			// Without the control box, Zapisz is the only way out of this window.
			ControlBox = false;
			// Kept in a field for zapisz; the constructor itself only reads Form1.seta.
			sety = new sety( );
			// Form1.seta must already be set before this form is built, otherwise these lines
			// throw and no form is created.
			tAdresIp.Text = Form1.seta.adresIp;
			tbPort.Text = Form1.seta.port;
			tbSerio.Text = Form1.seta.serio;

			// The cast throws if the stored value is null.
			checkBoxAutoWysZamowienie.Checked = ( bool ) Form1.seta._AutoWysylanieZamowienia;
			checkBoxRozbijajPozycjePZ.Checked = ( bool ) Form1.seta._CzyRozbijacPozycjePZ;

			// In a DropDownList, a value other than "x10" or "x1" selects nothing. zapisz then
			// stores the empty Text.
			comboBoxMnoznikPz.SelectedItem = Form1.seta.mnoznikPZ;

			// Each method makes its own bazy; no instance is kept between calls.
			bazy baz = new bazy( );
			// Shown as stored, normally with the trailing backslash added by zapisz.
			textBoxSciezkaPz.Text = baz.sciezkaPzPobierz( );

			// Fills the Wystawca tab; if pobierzWystawce returns null, the first member access
			// inside throws out of the constructor.
			PobierzDaneWystawcy( );
		}




		/// <summary>
		/// A serial starting with "#" is not saved. Instead a two-digit check value is worked out
		/// from it and shown in the port box, and the form stays open. With "#AB": 'A' = 65, 'B' =
		/// 66, 65 ^ 66 = 3, shown as "03". A lone "#" gives "00".
		/// </summary>
		private void buttonZapisz_Click( object sender, System.EventArgs e )
		{
			// TextBox.Text is never null, so StartsWith can be called directly.
			if( tbSerio.Text.StartsWith( "#" ) )
			{
				// algorytm kontrolny - generowanie pinu do serio
				string settingsStr = tbSerio.Text;
				int result;
				result = 0;
				// Starts at 1 so the leading '#' is left out of the XOR.
				int i = 1;
				while( i < settingsStr.Length )
				{
					// Convert.ToInt32 on a char gives its 16-bit code, so every XOR stays within 0
					// to 65535 and result cannot overflow.
					result = result ^ Convert.ToInt32( settingsStr[i] );
					i = i + 1;
				}
				// "D2" only pads to at least two digits, so XORs above 99 show three or more
				// digits.
				tbPort.Text = result.ToString( "D2" );
			} else
			{
				// zapisz runs only for a serial without the leading "#", which is therefore never
				// written to Form1.seta.
				zapisz( );
				// Disposing is the only way this window closes, because the constructor hides the
				// control box. If zapisz throws, the form stays open.
				this.Dispose( );
			}
		}
		/// <summary>
		/// Form1._OpcjeSettings must be non-null when the form loads, since its TypPZ is read here.
		/// </summary>
		private void setup_Load( object sender, System.EventArgs e )
		{
			// Done in Load so that SelectedIndexChanged fires and loads the options and panel. If
			// TypPZ matches no item, no event fires and the designer layout stays: Lewiatan panel
			// shown, the others hidden.
			comboBoxTyp.SelectedItem = Form1._OpcjeSettings.TypPZ;
		}

		/// <summary>
		/// Each change replaces the shared Form1._OpcjeSettings with the stored options of the
		/// chosen type, before anything is saved.
		/// </summary>
		private void comboBoxTyp_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			// Runs for the selection made in setup_Load and for every user change, so switching
			// type refills the panel from stored options and replaces box edits for each key those
			// options hold.
			bazy baz = new bazy( );
			// Every item in comboBoxTyp is a string, so the cast holds; when nothing is selected
			// it gives null.
			Form1._OpcjeSettings = baz.pobierzOpcje( ( string ) comboBoxTyp.SelectedItem );

			// When nothing comes back, the panels keep their previous state and contents.
			if( Form1._OpcjeSettings != null )
			{
				// Panels follow the TypPZ held in the loaded options, not the combo text.
				switch( Form1._OpcjeSettings.TypPZ )
				{
					// This type has no options of its own. The Lewiatan panel is shown disabled
					// and is not refilled, so it shows whatever was last loaded.
					case "Scan - Infostar":
						// Scan - Infostar, KC-Firma and Format dbf all get this same layout:
						// Lewiatan panel visible but disabled, the other two hidden.
						panelLewiatan.Enabled = false;
						panelLewiatan.Visible = true;
						panelInsert.Enabled = false;
						panelInsert.Visible = false;
                        panelEldorado.Visible = false;
						panelEldorado.Enabled = false;

						break;
					case "Subiekt -Insert":
						panelLewiatan.Enabled = false;
						panelLewiatan.Visible = false;
						panelInsert.Enabled = true;
						panelInsert.Visible = true;
                        panelEldorado.Visible = false;
                        panelEldorado.Enabled = false;

						// Subiekt -Insert and SmallBuisness share this loader and its keys, but
						// each reads the options stored under its own type.
						ustawKontrolkiInsert( );
						break;
					case "PcMarket Lewiatan":
						panelLewiatan.Enabled = true;
						panelLewiatan.Visible = true;
						panelInsert.Enabled = false;
						panelInsert.Visible = false;
                        panelEldorado.Visible = false;
                        panelEldorado.Enabled = false;

						ustawKontrolkiLewiatan( );
						break;
					case "SmallBuisness":
						panelLewiatan.Enabled = false;
						panelLewiatan.Visible = false;
						panelInsert.Enabled = true;
						panelInsert.Visible = true;
                        panelEldorado.Visible = false;
                        panelEldorado.Enabled = false;

						ustawKontrolkiInsert( );

						break;
                    case "Eldorado 2000":
						panelLewiatan.Enabled = false;
						panelLewiatan.Visible = false;
						panelInsert.Enabled = false;
						panelInsert.Visible = false;
                        panelEldorado.Enabled = true;
                        panelEldorado.Visible = true;

				        // Eldorado is the only type whose panel is both enabled and shown apart
				        // from the Lewiatan and Insert cases.
				        ustawKontrolkiEldorado( );
                        break;
					// Same visible state as Scan - Infostar; no loader is called, so the Lewiatan
					// boxes show what was last loaded.
					case "KC-Firma":
                        panelLewiatan.Enabled = false;
                        panelLewiatan.Visible = true;
                        panelInsert.Enabled = false;
                        panelInsert.Visible = false;
                        panelEldorado.Visible = false;
                        panelEldorado.Enabled = false;

						break;
					case "Format dbf":
                        panelLewiatan.Enabled = false;
                        panelLewiatan.Visible = true;
                        panelInsert.Enabled = false;
                        panelInsert.Visible = false;
                        panelEldorado.Visible = false;
                        panelEldorado.Enabled = false;

						break;
				}
			}
		}

		/// <summary>
		/// Each key is read in its own try, so a missing key or a null Opcje leaves only that box
		/// unchanged while the rest still load. Keys must match zapiszKontrolkiLewiatan exactly.
		/// </summary>
		private void ustawKontrolkiLewiatan( )
		{
			// The indexer throws KeyNotFoundException for a missing key and NullReferenceException
			// when Opcje is null; both are swallowed by the empty catch.
			try { textBoxMagazyn.Text = Form1._OpcjeSettings.Opcje["Magazyn"]; } catch( Exception ) { }
			try { textBoxIndeksCentralny.Text = Form1._OpcjeSettings.Opcje["IndeksCentralny"]; } catch( Exception ) { }
			try { textBoxNazwaWystawcy.Text = Form1._OpcjeSettings.Opcje["NazwaWystawcy"]; } catch( Exception ) { }
			try { textBoxAdresWystawcy.Text = Form1._OpcjeSettings.Opcje["AdresWystawcy"]; } catch( Exception ) { }
			try { textBoxKodWystawcy.Text = Form1._OpcjeSettings.Opcje["KodWystawcy"]; } catch( Exception ) { }
			try { textBoxMiastoWystawcy.Text = Form1._OpcjeSettings.Opcje["MiastoWystawcy"]; } catch( Exception ) { }
			try { textBoxUlicaWystawcy.Text = Form1._OpcjeSettings.Opcje["UlicaWystawcy"]; } catch( Exception ) { }
			try { textBoxNIPWystawcy.Text = Form1._OpcjeSettings.Opcje["NIPWystawcy"]; } catch( Exception ) { }
			try { textBoxBankWystawcy.Text = Form1._OpcjeSettings.Opcje["BankWystawcy"]; } catch( Exception ) { }
			try { textBoxKontoWystawcy.Text = Form1._OpcjeSettings.Opcje["KontoWystawcy"]; } catch( Exception ) { }
			try { textBoxTelefonWystawcy.Text = Form1._OpcjeSettings.Opcje["TelefonWystawcy"]; } catch( Exception ) { }
			try { textBoxNrWystawcyWSieciSklepow.Text = Form1._OpcjeSettings.Opcje["NrWystawcyWSieciSklepow"]; } catch( Exception ) { }
			try { textBoxNazwaOdbiorcy.Text = Form1._OpcjeSettings.Opcje["NazwaOdbiorcy"]; } catch( Exception ) { }
			try { textBoxAdresOdbiorcy.Text = Form1._OpcjeSettings.Opcje["AdresOdbiorcy"]; } catch( Exception ) { }
			try { textBoxKodOdbiorcy.Text = Form1._OpcjeSettings.Opcje["KodOdbiorcy"]; } catch( Exception ) { }
			try { textBoxMiastoOdbiorcy.Text = Form1._OpcjeSettings.Opcje["MiastoOdbiorcy"]; } catch( Exception ) { }
			try { textBoxUlicaOdbiorcy.Text = Form1._OpcjeSettings.Opcje["UlicaOdbiorcy"]; } catch( Exception ) { }
			try { textBoxNIPOdbiorcy.Text = Form1._OpcjeSettings.Opcje["NIPOdbiorcy"]; } catch( Exception ) { }
			try { textBoxBankOdbiorcy.Text = Form1._OpcjeSettings.Opcje["BankOdbiorcy"]; } catch( Exception ) { }
			try { textBoxKontoOdbiorcy.Text = Form1._OpcjeSettings.Opcje["KontoOdbiorcy"]; } catch( Exception ) { }
			try { textBoxTelefonOdbiorcy.Text = Form1._OpcjeSettings.Opcje["TelefonOdbiorcy"]; } catch( Exception ) { }
			// Twenty-two keys in all, the same twenty-two that zapiszKontrolkiLewiatan writes.
			try { textBoxNrOdbiorcyWSieciSklepow.Text = Form1._OpcjeSettings.Opcje["NrOdbiorcyWSieciSklepow"]; } catch( Exception ) { }
		}

		/// <summary>
		/// The dictionary is built fresh, so keys from another type's options are dropped. Add
		/// throws on a repeated key, so each key appears once.
		/// </summary>
		private PZOpcjeDO zapiszKontrolkiLewiatan( )
		{
			// A new object on each call; zapisz assigns it to Form1._OpcjeSettings rather than
			// editing the loaded one.
			PZOpcjeDO result = new PZOpcjeDO( );
			// Inside zapisz this is always "PcMarket Lewiatan", because that is the only case that
			// calls this method.
			result.TypPZ = ( string ) comboBoxTyp.SelectedItem;
			result.Opcje = new System.Collections.Generic.Dictionary<string, string>( );

			// Box texts are stored as they stand, empty strings included; nothing is trimmed or
			// checked.
			result.Opcje.Add( "Magazyn", textBoxMagazyn.Text );
			result.Opcje.Add( "IndeksCentralny", textBoxIndeksCentralny.Text );
			result.Opcje.Add( "NazwaWystawcy", textBoxNazwaWystawcy.Text );
			result.Opcje.Add( "AdresWystawcy", textBoxAdresWystawcy.Text );
			result.Opcje.Add( "KodWystawcy", textBoxKodWystawcy.Text );
			result.Opcje.Add( "MiastoWystawcy", textBoxMiastoWystawcy.Text );
			result.Opcje.Add( "UlicaWystawcy", textBoxUlicaWystawcy.Text );
			result.Opcje.Add( "NIPWystawcy", textBoxNIPWystawcy.Text );
			result.Opcje.Add( "BankWystawcy", textBoxBankWystawcy.Text );
			result.Opcje.Add( "KontoWystawcy", textBoxKontoWystawcy.Text );
			result.Opcje.Add( "TelefonWystawcy", textBoxTelefonWystawcy.Text );
			result.Opcje.Add( "NrWystawcyWSieciSklepow", textBoxNrWystawcyWSieciSklepow.Text );
			result.Opcje.Add( "NazwaOdbiorcy", textBoxNazwaOdbiorcy.Text );
			result.Opcje.Add( "AdresOdbiorcy", textBoxAdresOdbiorcy.Text );
			result.Opcje.Add( "KodOdbiorcy", textBoxKodOdbiorcy.Text );
			result.Opcje.Add( "MiastoOdbiorcy", textBoxMiastoOdbiorcy.Text );
			result.Opcje.Add( "UlicaOdbiorcy", textBoxUlicaOdbiorcy.Text );
			result.Opcje.Add( "NIPOdbiorcy", textBoxNIPOdbiorcy.Text );
			result.Opcje.Add( "BankOdbiorcy", textBoxBankOdbiorcy.Text );
			result.Opcje.Add( "KontoOdbiorcy", textBoxKontoOdbiorcy.Text );
			result.Opcje.Add( "TelefonOdbiorcy", textBoxTelefonOdbiorcy.Text );
			result.Opcje.Add( "NrOdbiorcyWSieciSklepow", textBoxNrOdbiorcyWSieciSklepow.Text );

			return result;
		}

		/// <summary>
		/// Keys are lower-case. The default comparer is case-sensitive, so "nip" here and "NIP" in
		/// the Eldorado options are distinct.
		/// </summary>
		private void ustawKontrolkiInsert( )
		{
            try
            {
                // One try per key, so a missing "symbol" still lets the remaining six keys load.
                textBoxInsertSymbol.Text = Form1._OpcjeSettings.Opcje["symbol"];
            }
            catch (Exception)
            { }

            try
            {
                textBoxInsertNazwa.Text = Form1._OpcjeSettings.Opcje["nazwa"];
            }
            catch (Exception)
            { }

            try
            {
                // "nazwaPelna" is the only mixed-case key here, and the lookup is exact, so a
                // stored "nazwapelna" would not be found.
                textBoxInsertPelna.Text = Form1._OpcjeSettings.Opcje["nazwaPelna"];
            }
            catch (Exception)
            { }

            try
            {
                textBoxInsertMiasto.Text = Form1._OpcjeSettings.Opcje["miasto"];
            }
            catch (Exception)
            { }

            try
            {
                textBoxInsertKod.Text = Form1._OpcjeSettings.Opcje["kod"];
            }
            catch (Exception)
            { }

            try
            {
                textBoxInsertUlica.Text = Form1._OpcjeSettings.Opcje["ulica"];
            }
            catch (Exception)
            { }

            try
            {
                textBoxInsertNip.Text = Form1._OpcjeSettings.Opcje["nip"];
            }
            catch (Exception)
            { }
		}

		/// <summary>
		/// Key names must match those read in ustawKontrolkiInsert, or the saved values will not be
		/// shown on the next load.
		/// </summary>
		private PZOpcjeDO zapiszKontrolkiInsert( )
		{
			// Called for both Subiekt -Insert and SmallBuisness; the keys are identical, so only
			// TypPZ tells the two stored entries apart.
			PZOpcjeDO result = new PZOpcjeDO( );
			result.TypPZ = ( string ) comboBoxTyp.SelectedItem;
			result.Opcje = new System.Collections.Generic.Dictionary<string, string>( );

			result.Opcje.Add( "symbol", textBoxInsertSymbol.Text );
			result.Opcje.Add( "nazwa", textBoxInsertNazwa.Text );
			result.Opcje.Add( "nazwaPelna", textBoxInsertPelna.Text );
			result.Opcje.Add( "miasto", textBoxInsertMiasto.Text );
			result.Opcje.Add( "kod", textBoxInsertKod.Text );
			result.Opcje.Add( "ulica", textBoxInsertUlica.Text );
			// Seven keys in all, matching the seven read in ustawKontrolkiInsert.
			result.Opcje.Add( "nip", textBoxInsertNip.Text );


			return result;
		}

        /// <summary>
        /// A missing key leaves that box with its earlier text, as in the other loaders.
        /// </summary>
        private void ustawKontrolkiEldorado()
        {
            // Keys here are upper-case with underscores, unlike the Insert and Lewiatan keys.
            try { textBoxEldoradoKodFirmy.Text = Form1._OpcjeSettings.Opcje["FIRMA_KOD"]; }
            catch (Exception) { }

            try { textBoxEldoradoKodFilii.Text = Form1._OpcjeSettings.Opcje["FILIA_KOD"]; }
            catch (Exception) { }

            try { textBoxEldoradoKodOdbiorcy.Text = Form1._OpcjeSettings.Opcje["ODB_KOD"]; }
            catch (Exception) { }

            try { textBoxEldoradoKodPlatnika.Text = Form1._OpcjeSettings.Opcje["PLA_KOD"]; }
            catch (Exception) { }

            try { textBoxEldoradoNip.Text = Form1._OpcjeSettings.Opcje["NIP"]; }
            catch (Exception) { }
        }

        /// <summary>
        /// Keys must match those read in ustawKontrolkiEldorado.
        /// </summary>
        private PZOpcjeDO zapiszKontrolkiEldorado()
        {
            // Only reached from zapisz's Eldorado case, where an item is selected, so SelectedItem
            // is not null below.
            PZOpcjeDO result = new PZOpcjeDO();
            // ToString gives the same text as the string cast used in the other savers.
            result.TypPZ = comboBoxTyp.SelectedItem.ToString();
            result.Opcje = new System.Collections.Generic.Dictionary<string, string>();

            // Five keys in all, matching the five read in ustawKontrolkiEldorado.
            result.Opcje.Add("FIRMA_KOD", textBoxEldoradoKodFirmy.Text);
            result.Opcje.Add("FILIA_KOD", textBoxEldoradoKodFilii.Text);
            result.Opcje.Add("ODB_KOD", textBoxEldoradoKodOdbiorcy.Text);
            result.Opcje.Add("PLA_KOD", textBoxEldoradoKodPlatnika.Text);
            result.Opcje.Add("NIP", textBoxEldoradoNip.Text);

            return result;
        }

        /// <summary>
        /// Fills the "Wystawca" tab from the stored issuer. ZapiszDaneWystawcy writes back the same
        /// set of members.
        /// </summary>
        private void PobierzDaneWystawcy()
        {
            bazy baz = new bazy();
            // A single record comes back; nothing here selects between several issuers.
            sklep.Fakturowanie.WystawcaDO dane = baz.pobierzWystawce();

            textBoxWystawcaNazwa.Text = dane.Nazwa;
            textBoxWystawcaNazwa1.Text = dane.Nazwa1;
            textBoxWystawcaNazwa2.Text = dane.Nazwa2;
            textBoxWystawcaBank.Text = dane.Bank;
            textBoxWystawcaMiasto.Text = dane.Miasto;
            textBoxWystawcaKodPocztowy.Text = dane.KodPocztowy;
            textBoxWystawcaKonto.Text = dane.Konto;
            textBoxWystawcaMiasto.Text = dane.Miasto;
            textBoxWystawcaNip.Text = dane.Nip;
            textBoxWystawcaTelefon.Text = dane.Telefon;
            textBoxWystawcaUlica.Text = dane.Ulica;
        }

        /// <summary>
        /// A new WystawcaDO is filled only from the tab's boxes, so the stored issuer is replaced
        /// by what the tab shows.
        /// </summary>
        private void ZapiszDaneWystawcy()
        {
            // Built fresh rather than loaded, so nothing from the stored issuer survives unless it
            // is in a box on the tab.
            sklep.Fakturowanie.WystawcaDO dane = new sklep.Fakturowanie.WystawcaDO();

            dane.Nazwa = textBoxWystawcaNazwa.Text;
            dane.Nazwa1 = textBoxWystawcaNazwa1.Text;
            dane.Nazwa2 = textBoxWystawcaNazwa2.Text;
            dane.Bank = textBoxWystawcaBank.Text;
            dane.Miasto = textBoxWystawcaMiasto.Text;
            dane.KodPocztowy = textBoxWystawcaKodPocztowy.Text;
            dane.Konto = textBoxWystawcaKonto.Text;
            dane.Miasto = textBoxWystawcaMiasto.Text;
            dane.Nip = textBoxWystawcaNip.Text;
            dane.Telefon = textBoxWystawcaTelefon.Text;
            dane.Ulica = textBoxWystawcaUlica.Text;

            bazy baz = new bazy();
            // Called only from the end of zapisz, after the path has been handled.
            baz.zapiszWystawce(dane);
        }

		/// <summary>
		/// Cancel leaves the typed path unchanged. Whether the folder exists is checked only on
		/// save.
		/// </summary>
		private void buttonWybierzSciezke_Click( object sender, EventArgs e )
		{
			// The using block disposes the dialog after each pick, whether OK or Cancel was
			// chosen.
			using( FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog( ) )
			{
				if( folderBrowserDialog1.ShowDialog( ) == DialogResult.OK )
				{
					// SelectedPath usually has no trailing backslash, except a drive root such as
					// "C:\"; zapisz adds the backslash when saving.
					textBoxSciezkaPz.Text = folderBrowserDialog1.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Czyszczenie wszystkich używanych zasobów.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Reached with disposing true from buttonZapisz_Click's Dispose call, which is how the
			// form closes after a save.
			if( disposing )
			{
				if( components != null )
				{
					// components holds the designer-created container items such as mainMenu1; the
					// child controls are disposed through base.Dispose.
					components.Dispose( );
				}
			}
			base.Dispose( disposing );
		}

		#region Kod wygenerowany przez Projektanta formularzy systemu Windows

		/// <summary>
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.tbSerio = new System.Windows.Forms.TextBox();
            this.tAdresIp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.comboBoxTyp = new System.Windows.Forms.ComboBox();
            this.panelLewiatan = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxNrOdbiorcyWSieciSklepow = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxNazwaOdbiorcy = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxTelefonOdbiorcy = new System.Windows.Forms.TextBox();
            this.textBoxAdresOdbiorcy = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxKontoOdbiorcy = new System.Windows.Forms.TextBox();
            this.textBoxKodOdbiorcy = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxBankOdbiorcy = new System.Windows.Forms.TextBox();
            this.textBoxMiastoOdbiorcy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxNIPOdbiorcy = new System.Windows.Forms.TextBox();
            this.textBoxUlicaOdbiorcy = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxIndeksCentralny = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxMagazyn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxNazwaWystawcy = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxAdresWystawcy = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxKodWystawcy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxMiastoWystawcy = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxUlicaWystawcy = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxNIPWystawcy = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxBankWystawcy = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxKontoWystawcy = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTelefonWystawcy = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxNrWystawcyWSieciSklepow = new System.Windows.Forms.TextBox();
            this.panelEldorado = new System.Windows.Forms.Panel();
            this.textBoxEldoradoNip = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxEldoradoKodPlatnika = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxEldoradoKodOdbiorcy = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxEldoradoKodFilii = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxEldoradoKodFirmy = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panelInsert = new System.Windows.Forms.Panel();
            this.textBoxInsertNazwa = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxInsertSymbol = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxInsertPelna = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxInsertNip = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxInsertMiasto = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxInsertKod = new System.Windows.Forms.TextBox();
            this.textBoxInsertUlica = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSciezkaPz = new System.Windows.Forms.TextBox();
            this.buttonWybierzSciezke = new System.Windows.Forms.Button();
            this.comboBoxMnoznikPz = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.checkBoxAutoWysZamowienie = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBoxRozbijajPozycjePZ = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxWystawcaBank = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxWystawcaNazwa1 = new System.Windows.Forms.TextBox();
            this.textBoxWystawcaNazwa = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxWystawcaKodPocztowy = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxWystawcaMiasto = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxWystawcaUlica = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxWystawcaNip = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxWystawcaKonto = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxWystawcaNazwa2 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxWystawcaTelefon = new System.Windows.Forms.TextBox();
            this.panelLewiatan.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelEldorado.SuspendLayout();
            this.panelInsert.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Numer seryjny:";
            // 
            // tbSerio
            // 
            this.tbSerio.Location = new System.Drawing.Point(6, 23);
            this.tbSerio.Name = "tbSerio";
            this.tbSerio.Size = new System.Drawing.Size(208, 20);
            this.tbSerio.TabIndex = 1;
            this.tbSerio.Text = "????????????????";
            // 
            // tAdresIp
            // 
            this.tAdresIp.Location = new System.Drawing.Point(220, 23);
            this.tAdresIp.Name = "tAdresIp";
            this.tAdresIp.Size = new System.Drawing.Size(208, 20);
            this.tAdresIp.TabIndex = 2;
            this.tAdresIp.Text = "!";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(220, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Port";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(220, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Serwer";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(356, 48);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(72, 20);
            this.tbPort.TabIndex = 3;
            this.tbPort.Text = "!";
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZapisz.Location = new System.Drawing.Point(479, 465);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(72, 20);
            this.buttonZapisz.TabIndex = 35;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
            // 
            // comboBoxTyp
            // 
            this.comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTyp.FormattingEnabled = true;
            this.comboBoxTyp.Items.AddRange(new object[] {
            "Scan - Infostar",
            "Subiekt -Insert",
            "PcMarket Lewiatan",
            "SmallBuisness",
            "Eldorado 2000",
            "KC-Firma",
            "Format dbf",
            "ECOD - XML",
            "CSV"});
            this.comboBoxTyp.Location = new System.Drawing.Point(9, 74);
            this.comboBoxTyp.Name = "comboBoxTyp";
            this.comboBoxTyp.Size = new System.Drawing.Size(121, 21);
            this.comboBoxTyp.TabIndex = 4;
            this.comboBoxTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxTyp_SelectedIndexChanged);
            // 
            // panelLewiatan
            // 
            this.panelLewiatan.Controls.Add(this.label28);
            this.panelLewiatan.Controls.Add(this.panel3);
            this.panelLewiatan.Controls.Add(this.label27);
            this.panelLewiatan.Controls.Add(this.textBoxIndeksCentralny);
            this.panelLewiatan.Controls.Add(this.label5);
            this.panelLewiatan.Controls.Add(this.textBoxMagazyn);
            this.panelLewiatan.Controls.Add(this.label2);
            this.panelLewiatan.Controls.Add(this.panel2);
            this.panelLewiatan.Location = new System.Drawing.Point(6, 101);
            this.panelLewiatan.Name = "panelLewiatan";
            this.panelLewiatan.Size = new System.Drawing.Size(538, 320);
            this.panelLewiatan.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(281, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Odbiorca:";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBoxNrOdbiorcyWSieciSklepow);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.textBoxNazwaOdbiorcy);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.textBoxTelefonOdbiorcy);
            this.panel3.Controls.Add(this.textBoxAdresOdbiorcy);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.textBoxKontoOdbiorcy);
            this.panel3.Controls.Add(this.textBoxKodOdbiorcy);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.textBoxBankOdbiorcy);
            this.panel3.Controls.Add(this.textBoxMiastoOdbiorcy);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.textBoxNIPOdbiorcy);
            this.panel3.Controls.Add(this.textBoxUlicaOdbiorcy);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Location = new System.Drawing.Point(270, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 275);
            this.panel3.TabIndex = 0;
            // 
            // textBoxNrOdbiorcyWSieciSklepow
            // 
            this.textBoxNrOdbiorcyWSieciSklepow.Location = new System.Drawing.Point(154, 244);
            this.textBoxNrOdbiorcyWSieciSklepow.Name = "textBoxNrOdbiorcyWSieciSklepow";
            this.textBoxNrOdbiorcyWSieciSklepow.Size = new System.Drawing.Size(105, 20);
            this.textBoxNrOdbiorcyWSieciSklepow.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(86, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Nazwa odbiorcy:";
            // 
            // textBoxNazwaOdbiorcy
            // 
            this.textBoxNazwaOdbiorcy.Location = new System.Drawing.Point(96, 10);
            this.textBoxNazwaOdbiorcy.Name = "textBoxNazwaOdbiorcy";
            this.textBoxNazwaOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxNazwaOdbiorcy.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 247);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Nr. odbiorcy w sieci sklepów:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Adres odbiorcy:";
            // 
            // textBoxTelefonOdbiorcy
            // 
            this.textBoxTelefonOdbiorcy.Location = new System.Drawing.Point(96, 218);
            this.textBoxTelefonOdbiorcy.Name = "textBoxTelefonOdbiorcy";
            this.textBoxTelefonOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxTelefonOdbiorcy.TabIndex = 26;
            // 
            // textBoxAdresOdbiorcy
            // 
            this.textBoxAdresOdbiorcy.Location = new System.Drawing.Point(96, 36);
            this.textBoxAdresOdbiorcy.Name = "textBoxAdresOdbiorcy";
            this.textBoxAdresOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxAdresOdbiorcy.TabIndex = 19;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 221);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Tel. odbiorcy:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(4, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Kod odbiorcy:";
            // 
            // textBoxKontoOdbiorcy
            // 
            this.textBoxKontoOdbiorcy.Location = new System.Drawing.Point(96, 192);
            this.textBoxKontoOdbiorcy.Name = "textBoxKontoOdbiorcy";
            this.textBoxKontoOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxKontoOdbiorcy.TabIndex = 25;
            // 
            // textBoxKodOdbiorcy
            // 
            this.textBoxKodOdbiorcy.Location = new System.Drawing.Point(96, 62);
            this.textBoxKodOdbiorcy.Name = "textBoxKodOdbiorcy";
            this.textBoxKodOdbiorcy.Size = new System.Drawing.Size(55, 20);
            this.textBoxKodOdbiorcy.TabIndex = 20;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 195);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "Konto odbiorcy:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 91);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Miasto odbiorcy:";
            // 
            // textBoxBankOdbiorcy
            // 
            this.textBoxBankOdbiorcy.Location = new System.Drawing.Point(96, 166);
            this.textBoxBankOdbiorcy.Name = "textBoxBankOdbiorcy";
            this.textBoxBankOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxBankOdbiorcy.TabIndex = 24;
            // 
            // textBoxMiastoOdbiorcy
            // 
            this.textBoxMiastoOdbiorcy.Location = new System.Drawing.Point(96, 88);
            this.textBoxMiastoOdbiorcy.Name = "textBoxMiastoOdbiorcy";
            this.textBoxMiastoOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxMiastoOdbiorcy.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 169);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(78, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Bank odbiorcy:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(4, 117);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Ulica odbiorcy:";
            // 
            // textBoxNIPOdbiorcy
            // 
            this.textBoxNIPOdbiorcy.Location = new System.Drawing.Point(96, 140);
            this.textBoxNIPOdbiorcy.Name = "textBoxNIPOdbiorcy";
            this.textBoxNIPOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxNIPOdbiorcy.TabIndex = 23;
            // 
            // textBoxUlicaOdbiorcy
            // 
            this.textBoxUlicaOdbiorcy.Location = new System.Drawing.Point(96, 114);
            this.textBoxUlicaOdbiorcy.Name = "textBoxUlicaOdbiorcy";
            this.textBoxUlicaOdbiorcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxUlicaOdbiorcy.TabIndex = 22;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 143);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "NIP odbiorcy:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Wystawca:";
            // 
            // textBoxIndeksCentralny
            // 
            this.textBoxIndeksCentralny.Location = new System.Drawing.Point(158, 5);
            this.textBoxIndeksCentralny.Name = "textBoxIndeksCentralny";
            this.textBoxIndeksCentralny.Size = new System.Drawing.Size(100, 20);
            this.textBoxIndeksCentralny.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(65, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Indeks centralny:";
            // 
            // textBoxMagazyn
            // 
            this.textBoxMagazyn.Location = new System.Drawing.Point(323, 3);
            this.textBoxMagazyn.Name = "textBoxMagazyn";
            this.textBoxMagazyn.Size = new System.Drawing.Size(100, 20);
            this.textBoxMagazyn.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(267, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Magazyn:";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.textBoxNazwaWystawcy);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.textBoxAdresWystawcy);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.textBoxKodWystawcy);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.textBoxMiastoWystawcy);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.textBoxUlicaWystawcy);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.textBoxNIPWystawcy);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.textBoxBankWystawcy);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.textBoxKontoWystawcy);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.textBoxTelefonWystawcy);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBoxNrWystawcyWSieciSklepow);
            this.panel2.Location = new System.Drawing.Point(1, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(267, 275);
            this.panel2.TabIndex = 0;
            // 
            // textBoxNazwaWystawcy
            // 
            this.textBoxNazwaWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNazwaWystawcy.Location = new System.Drawing.Point(97, 10);
            this.textBoxNazwaWystawcy.Name = "textBoxNazwaWystawcy";
            this.textBoxNazwaWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxNazwaWystawcy.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Nazwa wystawcy:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Adres wystawcy:";
            // 
            // textBoxAdresWystawcy
            // 
            this.textBoxAdresWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAdresWystawcy.Location = new System.Drawing.Point(96, 36);
            this.textBoxAdresWystawcy.Name = "textBoxAdresWystawcy";
            this.textBoxAdresWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxAdresWystawcy.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Kod wystawcy:";
            // 
            // textBoxKodWystawcy
            // 
            this.textBoxKodWystawcy.Location = new System.Drawing.Point(97, 62);
            this.textBoxKodWystawcy.Name = "textBoxKodWystawcy";
            this.textBoxKodWystawcy.Size = new System.Drawing.Size(55, 20);
            this.textBoxKodWystawcy.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Miasto wystawcy:";
            // 
            // textBoxMiastoWystawcy
            // 
            this.textBoxMiastoWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMiastoWystawcy.Location = new System.Drawing.Point(96, 88);
            this.textBoxMiastoWystawcy.Name = "textBoxMiastoWystawcy";
            this.textBoxMiastoWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxMiastoWystawcy.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Ulica wystawcy:";
            // 
            // textBoxUlicaWystawcy
            // 
            this.textBoxUlicaWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUlicaWystawcy.Location = new System.Drawing.Point(97, 114);
            this.textBoxUlicaWystawcy.Name = "textBoxUlicaWystawcy";
            this.textBoxUlicaWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxUlicaWystawcy.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 143);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Nip wystawcy:";
            // 
            // textBoxNIPWystawcy
            // 
            this.textBoxNIPWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNIPWystawcy.Location = new System.Drawing.Point(96, 140);
            this.textBoxNIPWystawcy.Name = "textBoxNIPWystawcy";
            this.textBoxNIPWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxNIPWystawcy.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 169);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Bank wystawcy:";
            // 
            // textBoxBankWystawcy
            // 
            this.textBoxBankWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBankWystawcy.Location = new System.Drawing.Point(96, 166);
            this.textBoxBankWystawcy.Name = "textBoxBankWystawcy";
            this.textBoxBankWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxBankWystawcy.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 195);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Konto wystawcy:";
            // 
            // textBoxKontoWystawcy
            // 
            this.textBoxKontoWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxKontoWystawcy.Location = new System.Drawing.Point(97, 192);
            this.textBoxKontoWystawcy.Name = "textBoxKontoWystawcy";
            this.textBoxKontoWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxKontoWystawcy.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Tel. wystawcy:";
            // 
            // textBoxTelefonWystawcy
            // 
            this.textBoxTelefonWystawcy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTelefonWystawcy.Location = new System.Drawing.Point(96, 218);
            this.textBoxTelefonWystawcy.Name = "textBoxTelefonWystawcy";
            this.textBoxTelefonWystawcy.Size = new System.Drawing.Size(164, 20);
            this.textBoxTelefonWystawcy.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 247);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Nr wystawcy w sieci sklepów:";
            // 
            // textBoxNrWystawcyWSieciSklepow
            // 
            this.textBoxNrWystawcyWSieciSklepow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNrWystawcyWSieciSklepow.Location = new System.Drawing.Point(155, 244);
            this.textBoxNrWystawcyWSieciSklepow.Name = "textBoxNrWystawcyWSieciSklepow";
            this.textBoxNrWystawcyWSieciSklepow.Size = new System.Drawing.Size(105, 20);
            this.textBoxNrWystawcyWSieciSklepow.TabIndex = 17;
            // 
            // panelEldorado
            // 
            this.panelEldorado.Controls.Add(this.textBoxEldoradoNip);
            this.panelEldorado.Controls.Add(this.label40);
            this.panelEldorado.Controls.Add(this.textBoxEldoradoKodPlatnika);
            this.panelEldorado.Controls.Add(this.label39);
            this.panelEldorado.Controls.Add(this.textBoxEldoradoKodOdbiorcy);
            this.panelEldorado.Controls.Add(this.label38);
            this.panelEldorado.Controls.Add(this.textBoxEldoradoKodFilii);
            this.panelEldorado.Controls.Add(this.label37);
            this.panelEldorado.Controls.Add(this.textBoxEldoradoKodFirmy);
            this.panelEldorado.Controls.Add(this.label33);
            this.panelEldorado.Enabled = false;
            this.panelEldorado.Location = new System.Drawing.Point(4, 101);
            this.panelEldorado.Name = "panelEldorado";
            this.panelEldorado.Size = new System.Drawing.Size(540, 319);
            this.panelEldorado.TabIndex = 8;
            this.panelEldorado.Visible = false;
            // 
            // textBoxEldoradoNip
            // 
            this.textBoxEldoradoNip.Location = new System.Drawing.Point(90, 111);
            this.textBoxEldoradoNip.Name = "textBoxEldoradoNip";
            this.textBoxEldoradoNip.Size = new System.Drawing.Size(130, 20);
            this.textBoxEldoradoNip.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(13, 114);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(28, 13);
            this.label40.TabIndex = 8;
            this.label40.Text = "NIP:";
            // 
            // textBoxEldoradoKodPlatnika
            // 
            this.textBoxEldoradoKodPlatnika.Location = new System.Drawing.Point(90, 85);
            this.textBoxEldoradoKodPlatnika.Name = "textBoxEldoradoKodPlatnika";
            this.textBoxEldoradoKodPlatnika.Size = new System.Drawing.Size(130, 20);
            this.textBoxEldoradoKodPlatnika.TabIndex = 7;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(13, 88);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 13);
            this.label39.TabIndex = 6;
            this.label39.Text = "Kod płatnika:";
            // 
            // textBoxEldoradoKodOdbiorcy
            // 
            this.textBoxEldoradoKodOdbiorcy.Location = new System.Drawing.Point(90, 59);
            this.textBoxEldoradoKodOdbiorcy.Name = "textBoxEldoradoKodOdbiorcy";
            this.textBoxEldoradoKodOdbiorcy.Size = new System.Drawing.Size(130, 20);
            this.textBoxEldoradoKodOdbiorcy.TabIndex = 5;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(13, 62);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 13);
            this.label38.TabIndex = 4;
            this.label38.Text = "Kod odbiorcy:";
            // 
            // textBoxEldoradoKodFilii
            // 
            this.textBoxEldoradoKodFilii.Location = new System.Drawing.Point(90, 31);
            this.textBoxEldoradoKodFilii.Name = "textBoxEldoradoKodFilii";
            this.textBoxEldoradoKodFilii.Size = new System.Drawing.Size(130, 20);
            this.textBoxEldoradoKodFilii.TabIndex = 3;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(13, 34);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(43, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Kod filii:";
            // 
            // textBoxEldoradoKodFirmy
            // 
            this.textBoxEldoradoKodFirmy.Location = new System.Drawing.Point(90, 5);
            this.textBoxEldoradoKodFirmy.Name = "textBoxEldoradoKodFirmy";
            this.textBoxEldoradoKodFirmy.Size = new System.Drawing.Size(130, 20);
            this.textBoxEldoradoKodFirmy.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Kod firmy:";
            // 
            // panelInsert
            // 
            this.panelInsert.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInsert.Controls.Add(this.textBoxInsertNazwa);
            this.panelInsert.Controls.Add(this.label36);
            this.panelInsert.Controls.Add(this.textBoxInsertSymbol);
            this.panelInsert.Controls.Add(this.label35);
            this.panelInsert.Controls.Add(this.textBoxInsertPelna);
            this.panelInsert.Controls.Add(this.label29);
            this.panelInsert.Controls.Add(this.textBoxInsertNip);
            this.panelInsert.Controls.Add(this.label30);
            this.panelInsert.Controls.Add(this.label34);
            this.panelInsert.Controls.Add(this.textBoxInsertMiasto);
            this.panelInsert.Controls.Add(this.label31);
            this.panelInsert.Controls.Add(this.textBoxInsertKod);
            this.panelInsert.Controls.Add(this.textBoxInsertUlica);
            this.panelInsert.Controls.Add(this.label32);
            this.panelInsert.Enabled = false;
            this.panelInsert.Location = new System.Drawing.Point(6, 101);
            this.panelInsert.Name = "panelInsert";
            this.panelInsert.Size = new System.Drawing.Size(538, 320);
            this.panelInsert.TabIndex = 0;
            this.panelInsert.Visible = false;
            // 
            // textBoxInsertNazwa
            // 
            this.textBoxInsertNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertNazwa.Location = new System.Drawing.Point(228, 43);
            this.textBoxInsertNazwa.Name = "textBoxInsertNazwa";
            this.textBoxInsertNazwa.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertNazwa.TabIndex = 29;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(131, 46);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(91, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Nazwa dostawcy:";
            // 
            // textBoxInsertSymbol
            // 
            this.textBoxInsertSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertSymbol.Location = new System.Drawing.Point(228, 17);
            this.textBoxInsertSymbol.Name = "textBoxInsertSymbol";
            this.textBoxInsertSymbol.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertSymbol.TabIndex = 28;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(130, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Symbol dostawcy:";
            // 
            // textBoxInsertPelna
            // 
            this.textBoxInsertPelna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertPelna.Location = new System.Drawing.Point(228, 65);
            this.textBoxInsertPelna.Name = "textBoxInsertPelna";
            this.textBoxInsertPelna.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertPelna.TabIndex = 30;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(100, 68);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(122, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Nazwa pełna dostawcy:";
            // 
            // textBoxInsertNip
            // 
            this.textBoxInsertNip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertNip.Location = new System.Drawing.Point(228, 169);
            this.textBoxInsertNip.Name = "textBoxInsertNip";
            this.textBoxInsertNip.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertNip.TabIndex = 34;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(133, 94);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Miasto dostawcy:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(143, 172);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(75, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Nip wystawcy:";
            // 
            // textBoxInsertMiasto
            // 
            this.textBoxInsertMiasto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertMiasto.Location = new System.Drawing.Point(228, 91);
            this.textBoxInsertMiasto.Name = "textBoxInsertMiasto";
            this.textBoxInsertMiasto.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertMiasto.TabIndex = 31;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(144, 120);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Kod wystawcy:";
            // 
            // textBoxInsertKod
            // 
            this.textBoxInsertKod.Location = new System.Drawing.Point(228, 117);
            this.textBoxInsertKod.Name = "textBoxInsertKod";
            this.textBoxInsertKod.Size = new System.Drawing.Size(55, 20);
            this.textBoxInsertKod.TabIndex = 32;
            // 
            // textBoxInsertUlica
            // 
            this.textBoxInsertUlica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInsertUlica.Location = new System.Drawing.Point(228, 143);
            this.textBoxInsertUlica.Name = "textBoxInsertUlica";
            this.textBoxInsertUlica.Size = new System.Drawing.Size(163, 20);
            this.textBoxInsertUlica.TabIndex = 33;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(140, 146);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Ulica dostawcy:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Ścieżka PZ:";
            // 
            // textBoxSciezkaPz
            // 
            this.textBoxSciezkaPz.Location = new System.Drawing.Point(212, 74);
            this.textBoxSciezkaPz.Name = "textBoxSciezkaPz";
            this.textBoxSciezkaPz.Size = new System.Drawing.Size(172, 20);
            this.textBoxSciezkaPz.TabIndex = 37;
            // 
            // buttonWybierzSciezke
            // 
            this.buttonWybierzSciezke.Location = new System.Drawing.Point(390, 73);
            this.buttonWybierzSciezke.Name = "buttonWybierzSciezke";
            this.buttonWybierzSciezke.Size = new System.Drawing.Size(27, 21);
            this.buttonWybierzSciezke.TabIndex = 38;
            this.buttonWybierzSciezke.Text = "...";
            this.buttonWybierzSciezke.UseVisualStyleBackColor = true;
            this.buttonWybierzSciezke.Click += new System.EventHandler(this.buttonWybierzSciezke_Click);
            // 
            // comboBoxMnoznikPz
            // 
            this.comboBoxMnoznikPz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMnoznikPz.FormattingEnabled = true;
            this.comboBoxMnoznikPz.Items.AddRange(new object[] {
            "x10",
            "x1"});
            this.comboBoxMnoznikPz.Location = new System.Drawing.Point(432, 49);
            this.comboBoxMnoznikPz.Name = "comboBoxMnoznikPz";
            this.comboBoxMnoznikPz.Size = new System.Drawing.Size(111, 21);
            this.comboBoxMnoznikPz.TabIndex = 39;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(455, 30);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(67, 13);
            this.label41.TabIndex = 40;
            this.label41.Text = "Mnożnik PZ:";
            // 
            // checkBoxAutoWysZamowienie
            // 
            this.checkBoxAutoWysZamowienie.AutoSize = true;
            this.checkBoxAutoWysZamowienie.Checked = true;
            this.checkBoxAutoWysZamowienie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoWysZamowienie.Location = new System.Drawing.Point(8, 52);
            this.checkBoxAutoWysZamowienie.Name = "checkBoxAutoWysZamowienie";
            this.checkBoxAutoWysZamowienie.Size = new System.Drawing.Size(120, 17);
            this.checkBoxAutoWysZamowienie.TabIndex = 41;
            this.checkBoxAutoWysZamowienie.Text = "Auto wysyłanie zam";
            this.checkBoxAutoWysZamowienie.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(558, 456);
            this.tabControl1.TabIndex = 42;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.checkBoxRozbijajPozycjePZ);
            this.tabPage1.Controls.Add(this.panelLewiatan);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.checkBoxAutoWysZamowienie);
            this.tabPage1.Controls.Add(this.panelInsert);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.tbSerio);
            this.tabPage1.Controls.Add(this.comboBoxMnoznikPz);
            this.tabPage1.Controls.Add(this.tbPort);
            this.tabPage1.Controls.Add(this.buttonWybierzSciezke);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBoxSciezkaPz);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tAdresIp);
            this.tabPage1.Controls.Add(this.comboBoxTyp);
            this.tabPage1.Controls.Add(this.panelEldorado);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(550, 430);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Główne";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBoxRozbijajPozycjePZ
            // 
            this.checkBoxRozbijajPozycjePZ.AutoSize = true;
            this.checkBoxRozbijajPozycjePZ.Checked = true;
            this.checkBoxRozbijajPozycjePZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRozbijajPozycjePZ.Location = new System.Drawing.Point(432, 76);
            this.checkBoxRozbijajPozycjePZ.Name = "checkBoxRozbijajPozycjePZ";
            this.checkBoxRozbijajPozycjePZ.Size = new System.Drawing.Size(102, 17);
            this.checkBoxRozbijajPozycjePZ.TabIndex = 42;
            this.checkBoxRozbijajPozycjePZ.Text = "Rozbijaj pozycje";
            this.checkBoxRozbijajPozycjePZ.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.textBoxWystawcaBank);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.textBoxWystawcaNazwa1);
            this.tabPage2.Controls.Add(this.textBoxWystawcaNazwa);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.textBoxWystawcaKodPocztowy);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.textBoxWystawcaMiasto);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.textBoxWystawcaUlica);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.textBoxWystawcaNip);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.textBoxWystawcaKonto);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.textBoxWystawcaNazwa2);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.textBoxWystawcaTelefon);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(550, 430);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Wystawca";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(18, 191);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(84, 13);
            this.label52.TabIndex = 37;
            this.label52.Text = "Bank wystawcy:";
            // 
            // textBoxWystawcaBank
            // 
            this.textBoxWystawcaBank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaBank.Location = new System.Drawing.Point(111, 188);
            this.textBoxWystawcaBank.Name = "textBoxWystawcaBank";
            this.textBoxWystawcaBank.Size = new System.Drawing.Size(431, 20);
            this.textBoxWystawcaBank.TabIndex = 38;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(18, 35);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(58, 13);
            this.label51.TabIndex = 35;
            this.label51.Text = "Nazwa cd:";
            // 
            // textBoxWystawcaNazwa1
            // 
            this.textBoxWystawcaNazwa1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaNazwa1.Location = new System.Drawing.Point(112, 32);
            this.textBoxWystawcaNazwa1.Name = "textBoxWystawcaNazwa1";
            this.textBoxWystawcaNazwa1.Size = new System.Drawing.Size(430, 20);
            this.textBoxWystawcaNazwa1.TabIndex = 36;
            // 
            // textBoxWystawcaNazwa
            // 
            this.textBoxWystawcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaNazwa.Location = new System.Drawing.Point(111, 6);
            this.textBoxWystawcaNazwa.Name = "textBoxWystawcaNazwa";
            this.textBoxWystawcaNazwa.Size = new System.Drawing.Size(431, 20);
            this.textBoxWystawcaNazwa.TabIndex = 26;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(17, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(92, 13);
            this.label42.TabIndex = 22;
            this.label42.Text = "Nazwa wystawcy:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(17, 87);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 21;
            this.label44.Text = "Kod wystawcy:";
            // 
            // textBoxWystawcaKodPocztowy
            // 
            this.textBoxWystawcaKodPocztowy.Location = new System.Drawing.Point(111, 84);
            this.textBoxWystawcaKodPocztowy.Name = "textBoxWystawcaKodPocztowy";
            this.textBoxWystawcaKodPocztowy.Size = new System.Drawing.Size(119, 20);
            this.textBoxWystawcaKodPocztowy.TabIndex = 28;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(17, 113);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 13);
            this.label45.TabIndex = 17;
            this.label45.Text = "Miasto wystawcy:";
            // 
            // textBoxWystawcaMiasto
            // 
            this.textBoxWystawcaMiasto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaMiasto.Location = new System.Drawing.Point(110, 110);
            this.textBoxWystawcaMiasto.Name = "textBoxWystawcaMiasto";
            this.textBoxWystawcaMiasto.Size = new System.Drawing.Size(432, 20);
            this.textBoxWystawcaMiasto.TabIndex = 29;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(17, 139);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(83, 13);
            this.label46.TabIndex = 23;
            this.label46.Text = "Ulica wystawcy:";
            // 
            // textBoxWystawcaUlica
            // 
            this.textBoxWystawcaUlica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaUlica.Location = new System.Drawing.Point(111, 136);
            this.textBoxWystawcaUlica.Name = "textBoxWystawcaUlica";
            this.textBoxWystawcaUlica.Size = new System.Drawing.Size(431, 20);
            this.textBoxWystawcaUlica.TabIndex = 30;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(17, 165);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(75, 13);
            this.label47.TabIndex = 19;
            this.label47.Text = "Nip wystawcy:";
            // 
            // textBoxWystawcaNip
            // 
            this.textBoxWystawcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaNip.Location = new System.Drawing.Point(110, 162);
            this.textBoxWystawcaNip.Name = "textBoxWystawcaNip";
            this.textBoxWystawcaNip.Size = new System.Drawing.Size(120, 20);
            this.textBoxWystawcaNip.TabIndex = 31;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(17, 217);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(87, 13);
            this.label48.TabIndex = 20;
            this.label48.Text = "Konto wystawcy:";
            // 
            // textBoxWystawcaKonto
            // 
            this.textBoxWystawcaKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaKonto.Location = new System.Drawing.Point(110, 214);
            this.textBoxWystawcaKonto.Name = "textBoxWystawcaKonto";
            this.textBoxWystawcaKonto.Size = new System.Drawing.Size(432, 20);
            this.textBoxWystawcaKonto.TabIndex = 32;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(18, 61);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(58, 13);
            this.label49.TabIndex = 18;
            this.label49.Text = "Nazwa cd:";
            // 
            // textBoxWystawcaNazwa2
            // 
            this.textBoxWystawcaNazwa2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaNazwa2.Location = new System.Drawing.Point(112, 58);
            this.textBoxWystawcaNazwa2.Name = "textBoxWystawcaNazwa2";
            this.textBoxWystawcaNazwa2.Size = new System.Drawing.Size(430, 20);
            this.textBoxWystawcaNazwa2.TabIndex = 33;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(17, 243);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 13);
            this.label50.TabIndex = 24;
            this.label50.Text = "Tel. wystawcy:";
            // 
            // textBoxWystawcaTelefon
            // 
            this.textBoxWystawcaTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWystawcaTelefon.Location = new System.Drawing.Point(110, 240);
            this.textBoxWystawcaTelefon.Name = "textBoxWystawcaTelefon";
            this.textBoxWystawcaTelefon.Size = new System.Drawing.Size(432, 20);
            this.textBoxWystawcaTelefon.TabIndex = 34;
            // 
            // setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(561, 497);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "setup";
            this.Text = "setup";
            this.Load += new System.EventHandler(this.setup_Load);
            this.panelLewiatan.ResumeLayout(false);
            this.panelLewiatan.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelEldorado.ResumeLayout(false);
            this.panelEldorado.PerformLayout();
            this.panelInsert.ResumeLayout(false);
            this.panelInsert.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
