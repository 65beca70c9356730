/*
 * A picture box that shows a leaflet as a slideshow of JPEG files kept in a local Gazetka folder.
 * getPictureList lists the FTP directory at HOST with NLST, empties and recreates the folder, then
 * downloads each listed name that matches the pattern and resolves inside the folder. The
 * constructor runs nastepne once, and so does every click; it loads the file at index nr, advances
 * nr and wraps to the start. The _Pobieranie flag keeps nastepne from reading the folder while a
 * download is rewriting it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;



namespace sklep
{
    class Gazetka : PictureBox
    {
        /// <summary>
        /// Index of the next image in the folder listing to show; getPictureList resets it to 0.
        /// </summary>
        int nr;
        NetworkCredential _Credential;
        private List<string> pictures = new List<string>();
        /// <summary>
        /// These settings are copied from Form1.seta when the control is built, and _Credential is
        /// made from USERNAME and PASSWORD only once, in the constructor.
        /// </summary>
        public string HOST = Form1.seta._GazetkaSettings.IpAddress;
        public string USERNAME = Form1.seta._GazetkaSettings.User;
        public string PASSWORD = Form1.seta._GazetkaSettings.Password;
        /// <summary>
        /// When set, getPictureList returns true at once and keeps the current image and folder.
        /// </summary>
        public bool niePobieraj = false;
        private bool _Pobieranie = false;

        public Gazetka()
        {
            InicjalizacjaKomponentu();
            _Credential = new NetworkCredential(USERNAME, PASSWORD);
            // Shows the first image already in the folder from an earlier run; nothing is fetched
            // here.
            nastepne(this, null);
        }//gazetka

        public bool getPictureList()
        {
            // Without a configured address the result is false, and niePobieraj is only checked
            // after this.
            if (Form1.seta._GazetkaSettings.IpAddress == null) return false;
            bool wynik = true;
            if (niePobieraj) return true;
            // The shown image is released before the folder is deleted, since Image.FromFile keeps
            // its file open.
            if (this.Image != null)
            {
                this.Image.Dispose();
                this.Image = null;
            }
            _Pobieranie = true;
            try
            {
                pictures = new List<string>();
                FtpWebRequest request = WebRequest.Create(HOST) as FtpWebRequest;
                request.Method = "NLST";
                request.Credentials = _Credential;
                FtpWebResponse response = request.GetResponse() as FtpWebResponse;
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                // The folder is wiped so that images no longer on the server disappear, and nr
                // restarts with the new contents.
                if (Directory.Exists(@".\Gazetka\")) Directory.Delete(@".\Gazetka\", true);
                Directory.CreateDirectory(@".\Gazetka\");
                nr = 0;
                while (!reader.EndOfStream)
                {
                    string fileName = reader.ReadLine();
                    Regex r = new Regex(@"^.*\.(jpg|JPG|)$");
                    Match m = r.Match(fileName);
                    // The whole listing is read before any download starts, so its response is
                    // closed before the next requests are made.
                    if (m.Length > 0 && WFolderze(@".\Gazetka\", fileName)) pictures.Add(fileName);
                }
                reader.Close();
                stream.Close();
                response.Close();
                foreach (string file in pictures)
                {
                    // Get the object used to communicate with the server.
                    request = WebRequest.Create(HOST + "/" + file) as FtpWebRequest;
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    request.Credentials = this._Credential;
                    // The buffer size is set to 2kb
                    response = (FtpWebResponse)request.GetResponse();
                    stream = response.GetResponseStream();
                    FileStream writeStream = new FileStream(@".\Gazetka\" + file, FileMode.Create);
                    int Length = 2048;
                    Byte[] buffer = new Byte[Length];
                    // Copies in 2048-byte chunks until Read returns 0 at the end of the file.
                    int bytesRead = stream.Read(buffer, 0, Length);
                    while (bytesRead > 0)
                    {
                        writeStream.Write(buffer, 0, bytesRead);
                        bytesRead = stream.Read(buffer, 0, Length);
                    }
                    writeStream.Close();
                    response.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("Problem przy ladowniu gazetki\n" + e.Message + "\n" + e.StackTrace);
                wynik = false;
            }
            // Reached on both success and failure, so that clicks can show images again.
            _Pobieranie = false;
            return wynik;
        }

        public void nastepne(object sender, EventArgs eventArgs)
        {
            if (_Pobieranie) return;
            if (!Directory.Exists(@".\Gazetka\")) Directory.CreateDirectory(@".\Gazetka\");
            string[] pliki = Directory.GetFiles(@".\Gazetka\", "*.jpg");
            // With three files and nr at 2, pliki[2] is shown, nr becomes 3, and the check below
            // resets it to 0. An empty folder leaves the image unchanged.
            if (pliki.Length > nr)
            {
                if (this.Image != null) this.Image.Dispose();
                this.Image = Image.FromFile(Path.GetFullPath(pliki[nr++]));
            }
            if (!(nr < pliki.Length))
                nr = 0;
            this.Invalidate();

        }

        /// <summary>
        /// The base path gets a trailing separator so that a sibling such as "Gazetka2" cannot pass
        /// the prefix test. A name like "..\x.jpg", or an absolute path outside the folder, returns
        /// false.
        /// </summary>
        private static bool WFolderze(string folder, string fileName)
        {
            string baza = Path.GetFullPath(folder);
            if (!baza.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baza += Path.DirectorySeparatorChar;
            string pelna = Path.GetFullPath(Path.Combine(baza, fileName));
            return pelna.StartsWith(baza, StringComparison.OrdinalIgnoreCase);
        }

        private void InicjalizacjaKomponentu()
        {
            this.Cursor = Cursors.Hand;
            // Mono 6.8 leaves 24-bit images (colour JPEGs) undrawn in a double-buffered control.
            this.DoubleBuffered = false;
            this.Dock = DockStyle.None;
            this.ErrorImage = null;
            this.Location = new Point(0, 57);
            this.Size = new Size(800, 600);
            this.Margin = new Padding(0);
            this.Name = "gazetka";
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Click += new EventHandler(nastepne);
        }



    }

}
