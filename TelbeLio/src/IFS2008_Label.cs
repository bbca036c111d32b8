/*
 * A Label that can rewrite its own text as a grouped number and takes its font from an XML
 * settings file. When number mode is on, every text change runs NumberFormat. The handerSetText
 * guard keeps the rewritten text from starting another round of formatting. WriteXML makes sure
 * the file, "default.xml" unless set, has a LabelDefault element, and replaces that element when a
 * new font and size are both set. It then calls refresh, which reads the element back and applies
 * the font while keeping the label's width and height. The getValue overloads are the entry points
 * that fill in the file name, font and size before calling WriteXML.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;


using IFS;

namespace TelbeLio
{
    public class IFS2008_Label : System.Windows.Forms.Label
    {
      
        /// <summary>
        /// Starting font and size; refresh overwrites both with the values read from the file.
        /// </summary>
        string DefaFont = "Microsoft Sans Serif";
        float DefaSize = 8.25f;
        string app;
        int currentHeight;
        int currentWidth;
        float newSize;
        string newFont;
        /// <summary>
        /// Set during WriteXML to the last LabelDefault child found, which is the node then
        /// replaced.
        /// </summary>
        XmlNode currentNode;
        private System.ComponentModel.IContainer components;
        public IFS2008_Label()
        {
            this.Font = new Font(DefaFont, DefaSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            InitializeComponent();
            this.TextChanged += new EventHandler(IFS2008_Label_TextChanged);
        }
        /// <summary>
        /// While true, OnTextChanged skips the base call, so no TextChanged handler (including the
        /// formatter below) runs for that assignment.
        /// </summary>
        public bool handerSetText = false;
   
        protected override void OnTextChanged(EventArgs e)
        {
            if (handerSetText == false)
            {
                base.OnTextChanged(e);
            }
        }

        
        /// <summary>
        /// Acts only in number mode and on non-empty text. Every '.' is turned into the culture's
        /// decimal separator, and Convert.ToDecimal then checks the text. For text that isn't
        /// numeric it throws, the Text assignment is skipped, and the exception goes to
        /// ExceptionHandler.
        /// </summary>
        private void IFS2008_Label_TextChanged(object sender, EventArgs e)
        {
            if (AllowNumber == true && !this.Text.Equals(""))
            {
                handerSetText = true;
                try
                {
                    string number_input = this.Text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                    decimal temp = Convert.ToDecimal(number_input);
                    this.Text = NumberFormat(number_input, AllowType);
                }
                catch(Exception ex)
                {
                     ExceptionHandler.Process(ex);
                }
                
                handerSetText = false;

            }
           
        }

        

        private string AllowType = " ";
        bool AllowNumber = false;
        /// <summary>
        /// Regroups the integer part with type_ as the group separator and keeps the fraction
        /// unless it is all zeros. Traced with decimal "." and culture group "," and type " ":
        /// "1234.50" formats to "1,234", becomes "1 234", then "1 234.50"; "1234.00" comes out as
        /// "1 234".
        /// </summary>
        public string NumberFormat(string numberInput, string type_)
        {
            string type = type_;
            string decimal_separator = frmParent.m_strDecimal;
            string thousand_separator = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            string number_temp = numberInput.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, frmParent.m_strDecimal);

            string number_output = "";

            if (number_temp.Equals(""))
            {
                return "";
            }

            // A leading separator gets a zero in front, so ".5" becomes "0.5".
            if (number_temp.IndexOf(decimal_separator) == 0)
            {
                number_temp = "0" + number_temp;
            }

            // A single character, such as "7", is returned unformatted.
            if (number_temp.Length == 1)
            {
                return number_temp;
            }

            // type_ must be exactly one character, since Convert.ToChar(string) throws otherwise.
            // Leading group separators are stripped, and trailing decimal separators are dropped,
            // so "12." becomes "12".
            number_temp = number_temp.TrimStart(Convert.ToChar(type));
            number_temp = number_temp.TrimEnd(Convert.ToChar(decimal_separator));
            // If the group separator equals the decimal separator, it is switched to the other of
            // "." and "," so the two can't collide.
            if (decimal_separator == type)
            {
                if (decimal_separator == ".")
                    type = ",";
                else
                    type = ".";
            }


            if (number_temp.IndexOf(decimal_separator) == -1)
            {
                if (number_temp.IndexOf(type) == -1)
                {
                    number_output = String.Format("{0:0,0}", Convert.ToDecimal(number_temp)).Replace(thousand_separator, type);
                }
                else
                {
                    // Group separators already in the text are removed first, so formatted text
                    // such as "1 234" can be formatted again.
                    number_temp = number_temp.Replace(type, "");
                    number_output = String.Format("{0:0,0}", Convert.ToDecimal(number_temp)).Replace(thousand_separator, type);
                }

            }

            // Only the integer part is regrouped; the text after the decimal separator is appended
            // unchanged.
            if (number_temp.IndexOf(decimal_separator) != -1)
            {
                if (number_temp.Split(Convert.ToChar(decimal_separator))[0].IndexOf(type) == -1)
                {
                    number_output = String.Format("{0:0,0}", Convert.ToDecimal(number_temp.Split(Convert.ToChar(decimal_separator))[0])).Replace(thousand_separator, type) + decimal_separator + number_temp.Split(Convert.ToChar(decimal_separator))[1];
                }
               
                else

                {
                    string number_input = number_temp.Split(Convert.ToChar(decimal_separator))[0].Replace(type, "");
                    number_output = String.Format("{0:0,0}", Convert.ToDecimal(number_input)).Replace(thousand_separator, type.ToString()) + decimal_separator + number_temp.Split(Convert.ToChar(decimal_separator))[1];
                }

            }

            
                // A leading minus sign is set aside so the zero trimming below sees only digits.
                string sign = number_temp.StartsWith("-") ? "-" : "";
                number_output = number_output.TrimStart('-');

                // "{0:0,0}" pads to at least two digits, so 0 formats as "00". That pair is
                // trimmed and a single "0" is put back: "0.5" passes through "00.5" and ".5" and
                // ends as "0.5".
                if (number_output.Substring(0, 2).Equals("00"))
                {
                    number_output = number_output.TrimStart(new char[] { '0' });
                    number_output = "0" + number_output;
                }
                else 
                {
                    if (!number_output.Substring(0, 2).Equals(type) || !number_output.Substring(0, 2).Equals(decimal_separator))
                    {
                        number_output = number_output.TrimStart(new char[] { '0' });
                    }
                    // A fraction made only of zeros is dropped along with its separator.
                    if (number_output.Contains(decimal_separator))
                    {
                        if (number_output.Split(Convert.ToChar(decimal_separator))[1].Replace("0", "").Length == 0)
                        {
                            number_output = number_output.Split(Convert.ToChar(decimal_separator))[0];
                        }

                    }


                    return sign + number_output;
                }
            
            if (number_output.Contains(decimal_separator))
            {
                if (number_output.Split(Convert.ToChar(decimal_separator))[1].Replace("0", "").Length == 0)
                {
                    number_output = number_output.Split(Convert.ToChar(decimal_separator))[0];
                }

            }


            return sign + number_output;
        }
       
        /// <summary>
        /// Turns number mode on or off and sets the single-character group separator that
        /// NumberFormat uses.
        /// </summary>
        public void isNumber(bool allowNumber, string type)
        {
            AllowNumber = allowNumber;
            AllowType = type;
        }

        /// <summary>
        /// NewSize and NewFont are applied by WriteXML only when the font is non-null and the size
        /// is non-zero.
        /// </summary>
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
        /// <summary>
        /// Holds the height saved by refresh before it changes the font.
        /// </summary>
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
        /// <summary>
        /// Path of the XML settings file; WriteXML and refresh set it to "default.xml" when it is
        /// null.
        /// </summary>
        public string app1
        {
            get { return app; }
            set { app = value; }
        }
        /// <summary>
        /// Any failure other than a missing file is swallowed by the outer catch.
        /// </summary>
        public void WriteXML()
        {
            if (app1 == null)
            {
                app1 = "default.xml";
            }
            string app = app1;
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities.
                XmlDoc.XmlResolver = null;

                try
                {
                    XmlDoc.Load(app);
                    bool havenode = false;

                    for (int i = 0; i < XmlDoc.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (XmlDoc.DocumentElement.ChildNodes[i].Name == "LabelDefault")
                        {
                            havenode = true;
                        }
                    }

                    // A file without a LabelDefault element gets one holding the current defaults,
                    // and the change is saved before any replacement.
                    if (havenode == false)
                    {
                        XmlDoc.Load(app);
                        XmlElement root = XmlDoc.DocumentElement;
                        XmlElement la = XmlDoc.CreateElement("LabelDefault");
                        root.AppendChild(la);
                        la.SetAttribute("DefaFont", DefaFont);
                        la.SetAttribute("DefaSize", DefaSize.ToString());
                        XmlDoc.Save(app);
                    }

                    DataSet ds = new DataSet();
                    ds.ReadXml(app);
                    ds.Tables["LabelDefault"].Select();

                    // ReplaceChild first takes the freshly appended element out of the end of the
                    // root and then puts it where currentNode was. The file keeps the same number
                    // of LabelDefault elements.
                    if (newFont != null && newSize != 0)
                    {
                        XmlDoc.Load(app);
                        XmlNode back = XmlDoc.DocumentElement;
                        for (int i = 0; i < XmlDoc.DocumentElement.ChildNodes.Count; i++)
                        {
                            if (XmlDoc.DocumentElement.ChildNodes[i].Name == "LabelDefault")
                            {
                                currentNode = XmlDoc.DocumentElement.ChildNodes[i];
                            }
                        }
                        XmlElement var = XmlDoc.CreateElement("LabelDefault");
                        back.AppendChild(var);
                        var.SetAttribute("DefaFont", NewFont);
                        var.SetAttribute("DefaSize", Convert.ToString(NewSize));
                        XmlDoc.DocumentElement.ReplaceChild(var, currentNode);
                        XmlDoc.Save(app);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    // A missing file is created with an empty Root element, then given an entry
                    // holding the requested font and size, or the defaults.
                    XmlTextWriter textWriter = new XmlTextWriter(app, System.Text.Encoding.UTF8);
                    textWriter.Formatting = Formatting.Indented;
                    textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    textWriter.WriteStartElement("Root");
                    // Closing the writer also closes the open Root element.
                    textWriter.Close();

                    XmlDoc.Load(app);
                    XmlElement root = XmlDoc.DocumentElement;
                    XmlElement la = XmlDoc.CreateElement("LabelDefault");
                    root.AppendChild(la);
                    la.SetAttribute("DefaFont", (newFont != null && newSize != 0) ? NewFont : DefaFont);
                    la.SetAttribute("DefaSize", (newFont != null && newSize != 0) ? Convert.ToString(NewSize) : DefaSize.ToString());
                    XmlDoc.Save(app);
                }


            }
            catch (Exception)
            {
               

            }

            // Runs whether or not writing succeeded, so the label shows whatever the file holds.
            refresh();


        }

        

        /// <summary>
        /// Keeps any NewFont and NewSize set earlier.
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
        /// Keeps the file set earlier, or "default.xml".
        /// </summary>
        public void getValue(string Font, float Size)
        {

            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }

        /// <summary>
        /// The size is saved before the font is set because a font change can resize the label; it
        /// is restored afterwards. If the file has several LabelDefault rows, the last one wins.
        /// The size is read with the current culture, the same culture ToString used to write it.
        /// </summary>
        public void refresh()
        {
            if (app1 == null)
            {
                app1 = "default.xml";
            }
            string app = app1;

            DataSet ds = new DataSet();
            currHeight = this.Size.Height;
            currWidth = this.Size.Width;
            ds.ReadXml(app);

            foreach (DataRow drv in ds.Tables["LabelDefault"].Select())
            {
                DefaFont = drv["DefaFont"].ToString();
                DefaSize = (float)Convert.ToDouble(drv["DefaSize"].ToString());
            }

            this.Font = new Font(DefaFont, DefaSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Size = new Size(currWidth, currHeight);

            this.ResumeLayout(false);

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "LabelControl1";
            this.ResumeLayout(false);
        }
    }
}
