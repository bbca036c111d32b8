/*
 * Gives a WinForms button a font kept in an XML settings file, an arrow image and an automatic
 * keyboard mnemonic. A caller sets the file path, and optionally a font name and size, through a
 * getValue overload, and each overload ends in WriteXML. WriteXML creates the file or its
 * ButtonRightDefault entry when absent and overwrites that entry when an override is set. It then
 * calls refresh, which reads the entry back into Font. The path and override stay in fields, so
 * each later WriteXML call writes them again.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data;

namespace TelbeLio
{
    public partial class IFS2008_Button : System.Windows.Forms.Button
    {
        /// <summary>
        /// Path of the XML settings file that WriteXML and refresh both read; it is set through
        /// app1 or getValue.
        /// </summary>
        string app;
        /// <summary>
        /// Font name used at construction and for a newly created entry; refresh replaces it with
        /// the value read from the file.
        /// </summary>
        private string DefaFont = "Microsoft Sans Serif";
        private float DefaSize = 8.25F;
        private int currentHeight;
        private int currentWidth;
        /// <summary>
        /// Requested size, where zero means no override; an override is written only when this is
        /// nonzero and newFont is not null.
        /// </summary>
        private float newSize;
        private string newFont;
        /// <summary>
        /// WriteXML sets this to the last ButtonRightDefault child it finds, and that entry is the
        /// one the override replaces.
        /// </summary>
        private XmlNode currentNode;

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

        public IFS2008_Button()
        {
            InitializeComponent();
            // This uses the built-in defaults; the font from the file only appears after refresh
            // runs.
            this.Font = new System.Drawing.Font(DefaFont, DefaSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Image = Resource.button_forward;
        }
    

        /// <summary>
        /// When the text has no ampersand, one is put before the first ASCII letter, so "Save"
        /// becomes "&amp;Save" and Alt+S clicks the button. Text that already has an ampersand is
        /// left alone, so later visibility changes add no more.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!this.Text.Contains("&"))
            {
                char[] charData = this.Text.ToCharArray();
                for (int i = 0; i < charData.Length; i++)
                {
                    // Only codes 65–90 (A–Z) or 97–122 (a–z) match, so " 2 go" becomes " 2 &go".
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

        public void WriteXML()
        {
            string fileName = app1;
            try
            {
                XmlDocument xmld = new XmlDocument();
                xmld.XmlResolver = null;
                try
                {
                    // A missing file throws FileNotFoundException, which the handler below turns
                    // into a new file.
                    xmld.Load(fileName);
                    bool kt = false;
                    for (int i = 0; i < xmld.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (xmld.DocumentElement.ChildNodes[i].Name == "ButtonRightDefault")
                        {
                            kt = true;
                        }
                    }
                    // An entry holding the current defaults is appended only when the root has
                    // none, so repeated runs keep a single entry.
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
                    // The last ButtonRightDefault child is found and a new element holding NewFont
                    // and NewSize is built and appended. ReplaceChild then moves that element into
                    // the old child's place, so the old entry is dropped and the entry count stays
                    // the same.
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
                    // The writer is closed before Load so the Root element is on disk. The new
                    // entry gets the override when NewFont is set and NewSize is nonzero,
                    // otherwise the defaults.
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
            // refresh sits outside both try blocks, so it still runs after a swallowed error, and
            // any exception it throws reaches the caller.
            refresh();
        }

        /// <summary>
        /// Sets only the path; a NewFont and NewSize set earlier remain and are written again.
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
        /// Keeps the path from an earlier call, so app1 must already be set.
        /// </summary>
        public void getValue(string Font, float Size)
        {
            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }

        /// <summary>
        /// Reads the file into a DataSet and applies the ButtonRightDefault values as the font.
        /// With several rows, the last one's values remain. The size is parsed under the current
        /// culture, matching the ToString used when writing, so "8.25" gives back 8.25F.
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
    }
}
