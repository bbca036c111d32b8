/*
 * Gives a WinForms button a font kept in an XML settings file, an automatic mnemonic and arrow-key
 * focus movement. Each getValue overload stores a path and/or a font override and calls WriteXML.
 * WriteXML makes sure the file and a ButtonRightDefault entry exist, replaces the entry when an
 * override is set, and finally calls refresh to load the entry into Font. The Up and Down keys are
 * turned into Shift+Tab and Tab key events.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data;

namespace TelbeLio
{
    public partial class IFS2008_ButtonText : System.Windows.Forms.Button
    {
        /// <summary>
        /// Settings file path shared by WriteXML and refresh.
        /// </summary>
        string app;
        /// <summary>
        /// Starts as the built-in font and is overwritten by refresh with the file's value.
        /// </summary>
        private string DefaFont = "Microsoft Sans Serif";
        private float DefaSize = 8.25F;
        private int currentHeight;
        private int currentWidth;
        /// <summary>
        /// A size of zero counts as no override, together with a null newFont.
        /// </summary>
        private float newSize;
        private string newFont;
        /// <summary>
        /// Holds the last matching entry found during an override, which is the node ReplaceChild
        /// swaps out.
        /// </summary>
        private XmlNode currentNode;

        public IFS2008_ButtonText()
        {
            InitializeComponent();
            // Defaults apply until refresh reads the file.
            this.Font = new System.Drawing.Font(DefaFont, DefaSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

        public float NewSize
        {
            get { return newSize; }
            set { newSize = value; }
        }
        public string NewFont
        {
            get { return newFont; }
            set { newFont = value; }
        }
        public int currHeight
        {
            get { return currentHeight; }
            set { currentHeight = value; }
        }
        public int currWidth
        {
            get { return currentWidth; }
            set { currentWidth = value; }
        }

        public string app1
        {
            get { return app; }
            set { app = value; }
        }

        public void WriteXML()
        {
            string fileName = app1;
            try
            {
                XmlDocument xmld = new XmlDocument();
                xmld.XmlResolver = null;
                try
                {
                    // Throws FileNotFoundException when the file is absent, which sends control to
                    // the creation handler.
                    xmld.Load(fileName);
                    bool kt = false;
                    for (int i = 0; i < xmld.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (xmld.DocumentElement.ChildNodes[i].Name == "ButtonRightDefault")
                        {
                            kt = true;
                        }
                    }
                    // Adds the default entry only when the root lacks one, keeping a single entry
                    // across runs.
                    if (kt == false)
                    {
                        xmld.Load(fileName);
                        XmlElement root = xmld.DocumentElement;
                        XmlElement system = xmld.CreateElement("ButtonRightDefault");
                        root.AppendChild(system);
                        system.SetAttribute("DefaFont", DefaFont);
                        system.SetAttribute("DefaSize", DefaSize.ToString());
                        xmld.Save(fileName);
                    }
                    DataSet dsset1 = new DataSet();
                    dsset1.ReadXml(fileName);
                    DataTable datat = dsset1.Tables["ButtonRightDefault"];
                    DataRow[] drow = datat.Select();
                    // The new element is appended and then passed to ReplaceChild, which moves it
                    // into the position of the last ButtonRightDefault child. The earlier step
                    // guarantees such a child exists.
                    if (newFont != null && newSize != 0)
                    {
                        xmld.Load(fileName);
                        XmlNode root = xmld.DocumentElement;
                        for (int i = 0; i < xmld.DocumentElement.ChildNodes.Count; i++)
                        {
                            if (xmld.DocumentElement.ChildNodes[i].Name == "ButtonRightDefault")
                            {
                                currentNode = xmld.DocumentElement.ChildNodes[i];
                            }
                        }
                        XmlElement system = xmld.CreateElement("ButtonRightDefault");
                        root.AppendChild(system);
                        system.SetAttribute("DefaFont", NewFont);
                        system.SetAttribute("DefaSize", Convert.ToString(NewSize));
                        xmld.DocumentElement.ReplaceChild(system, currentNode);

                        xmld.Save(fileName);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    // A missing file is created with an empty Root element and then given an
                    // entry holding the requested font and size, or the defaults.
                    XmlTextWriter textWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    textWriter.WriteStartElement("Root");
                    textWriter.Close();
                    xmld.Load(fileName);
                    XmlElement root = xmld.DocumentElement;
                    XmlElement system = xmld.CreateElement("ButtonRightDefault");
                    root.AppendChild(system);
                    system.SetAttribute("DefaFont", (newFont != null && newSize != 0) ? NewFont : DefaFont);
                    system.SetAttribute("DefaSize", (newFont != null && newSize != 0) ? Convert.ToString(NewSize) : DefaSize.ToString());
                    xmld.Save(fileName);
                }
            }
            catch (Exception)
            {
            }
            // Outside the try blocks, so it runs after swallowed errors, and its own exceptions
            // propagate.
            refresh();
        }

        /// <summary>
        /// Only the path changes; an earlier font override persists and is rewritten.
        /// </summary>
        public void getValue(string fileName)
        {
            app1 = fileName;
            WriteXML();
        }
        public void getValue(string fileName, string Font, float Size)
        {
            app1 = fileName;
            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }
        /// <summary>
        /// Relies on app1 having been set by an earlier call.
        /// </summary>
        public void getValue(string Font, float Size)
        {
            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }

        /// <summary>
        /// Takes the last row of the ButtonRightDefault table, or keeps the current fields when the
        /// table is empty. It parses the size with the current culture, as it was written, for
        /// example "10" becomes 10F, then builds the Font.
        /// </summary>
        public void refresh()
        {
            string fileName = app1;
            DataSet dsset = new DataSet();
            dsset.ReadXml(fileName);
            DataTable _dtable = dsset.Tables["ButtonRightDefault"];
            DataRow[] dr = _dtable.Select();
            if (dr.Length != 0)
            {
                foreach (DataRow row in dr)
                {
                    DefaFont = row["DefaFont"].ToString();
                    DefaSize = (float)Convert.ToDouble(row["DefaSize"].ToString());
                }
            }

            this.SuspendLayout();
            this.Font = new System.Drawing.Font(DefaFont, DefaSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }


        /// <summary>
        /// Puts an ampersand before the first ASCII letter when the text has none, so "Print" shows
        /// as "&amp;Print" with Alt+P as its shortcut. Once an ampersand is present, later calls
        /// change nothing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!this.Text.Contains("&"))
            {
                char[] charData = this.Text.ToCharArray();
                for (int i = 0; i < charData.Length; i++)
                {
                    // The range checks match A–Z (65–90) and a–z (97–122) only.
                    int AlfaChar = (byte)charData[i];
                    if (((AlfaChar >= 65) && (AlfaChar <= 90)) || ((AlfaChar >= 97) && (AlfaChar <= 122)))
                    {
                        this.Text = this.Text.Insert(i, "&");
                        break;
                    }
                }
                this.Text = this.Text.Replace("&&", "&");
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// Arrow keys move focus the way Tab does.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Up))
            {
                // Sends left Shift down, Tab down, Tab up, then Shift up (flag 2 is key-up), which
                // gives Shift+Tab to move focus backward.
                keybd_event(0xA0, 69, 0, UIntPtr.Zero);
                keybd_event(0x09, 69, 0, UIntPtr.Zero);
                keybd_event(0x09, 69, 2 | 0, UIntPtr.Zero);
                keybd_event(0xA0, 69, 2 | 0, UIntPtr.Zero);
                return true;
            }
            if (keyData == Keys.Down)
            {
                // A Tab press and release moves focus forward. Returning true keeps the button
                // from handling the arrow itself.
                keybd_event(0x09, 0, 0, UIntPtr.Zero);
                keybd_event(0x09, 0, 2 | 0, UIntPtr.Zero);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
