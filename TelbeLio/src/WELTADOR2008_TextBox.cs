namespace TelbeLio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;

    using System.Security;
    using IFS;
    /// <summary>
    /// This class creates a control like a textbox except that
    /// it allows auto-sizing.
    /// </summary>
    public class WELTADOR2008_TextBox : TextBox

    {
        string app;
        public delegate void SetTextHandle(object sender);
        public SetTextHandle SetTextDelegate;

        #region Private Variable
        /// <summary>
        /// the current height of the control
        /// </summary>
        int currentHeight;

        /// <summary>
        /// the current width of the control
        /// </summary>
        int currentWidth;

        float newSize;
        string newFont;
        bool isupper;
        bool isTextChanged = false;
        /// <summary>
        /// An implementation variable
        /// </summary>
        System.Xml.XmlNode currentNode;

        bool _onlyInputNumber;
        #region Private Variable
        private string DefaFont = "Microsoft Sans Serif";
        private float DefaSize = 8.25F;
        #endregion

        #region Button fucntion

        bool keypress = true;

        //Regular Expresion
        string _regNot = string.Empty;

        public delegate void keyPressFunc(object sender);
        public delegate void openFormHandle(object sender, string frmName);

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        bool _booAlowSendTabByKeyArrow = true;
        private string _strToolTip;
        private IFS2008_ToolTip tooltip;
        #endregion

        public event CheckOnkeyTab CheckOnkeyTab;
        public event CheckOnkeyTabSender CheckOnkeyTabSender;

        public keyPressFunc kpFunc;
        /// <summary>
        /// The key that runs kpFunc, settable through keyName.
        /// </summary>
        private string keynameKpFunc = "F3";

        public openFormHandle openForm;
        /// <summary>
        /// The key that calls openForm with FormName, settable through keyNameOpenForm.
        /// </summary>
        private string keynameOpenForm = "F9";

        private string formName = "";
        public bool boolHandleLeave = false;
        #endregion

        #region Freeform Property

        /// <summary>
        /// Simple error checking. Just sees if the string appears to
        /// match a regular expressiont that would indicate that
        /// it is allowable for this control. In the event the string
        /// is invalid, then the control is marked as handled
        /// in an attempt to prevent the textbox from accepting the 
        /// char.
        /// </summary>
        public string RegExNot
        {
            set { _regNot = value; }
            get { return _regNot; }
        }
        /// <summary>
        /// Get or set Upper mode;
        /// 
        /// </summary>
        public bool isUpper
        {
            set { isupper = value; }
            get { return isupper; }
        }
        public bool keyPressActive
        {
            set { keypress = value; }
            get { return this.keypress; }
        }

        /// <summary>
        /// User change size font
        /// </summary>
        public float NewSize
        {
            set { newSize = value; }
            get { return newSize; }
        }

        /// <summary>
        /// User change Font
        /// </summary>
        public string NewFont
        {
            set { newFont = value; }
            get { return newFont; }
        }

        /// <summary>
        /// get or set the current height of the control
        /// </summary>
        public int currHeight
        {
            set { currentHeight = value; }
            get { return currentHeight; }
        }

        /// <summary>
        /// get or set the current width of the control
        /// </summary>
        public int currWidth
        {
            set { currentWidth = value; }
            get { return currentWidth; }
        }
        /// <summary>
        /// Get or set application path
        /// </summary>
        public string app1
        {
            set { app = value; }
            get { return app; }
        }

        /// <summary>
        /// Set true if only input number
        /// </summary>
        public bool onlyInputNumber
        {
            set { _onlyInputNumber = value; }
            get { return _onlyInputNumber; }
        }
        #endregion

        /// <summary>
        /// Constructor initialize the text size and string size to the constants
        /// below and autosize to false
        /// </summary>
        public WELTADOR2008_TextBox()
        {
            // Font and size are set before AutoSize is turned off, so the box starts at 100x20
            // whatever the font height.
            this.Font = new System.Drawing.Font(DefaFont, DefaSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(100, 20);
            this.InitializeComponent();
            this.AutoSize = false;
            this.KeyPress += new KeyPressEventHandler(TextControl_KeyPress);
            this.KeyDown += new KeyEventHandler(WELTADOR2008_TextBox_KeyDown);
        }

        /// <summary>
        /// Detect the change to multiline
        /// </summary>
        public override bool Multiline
        {
            get
            {
                return base.Multiline;
            }
            set
            {
                base.Multiline = value;
            }
        }

        /// <summary>
        /// Detect the speration between the height and width of
        /// this control
        /// </summary>
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }
        /// <summary>
        /// if true, allow user use up arrow and down arrow to send TAB to control
        /// </summary>
        public bool booAlowSendTabByKeyArrow
        {
            get { return _booAlowSendTabByKeyArrow; }
            set { _booAlowSendTabByKeyArrow = value; }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Runs on every assignment through Text, including the upper-casing in
                // OnTextChanged. Typed input does not go through this setter.
                if (this.SetTextDelegate != null)
                {
                    SetTextDelegate(this);
                }
            }
        }


        /// <summary>
        /// Check is change text
        /// </summary>
        /// <returns></returns>
        public bool isChangeValue()
        {
            // Read-and-reset: after a change only the first call returns true. Two calls in a row
            // give true, then false.
            if (this.isTextChanged)
            {
                this.isTextChanged = false;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Setting Text inside this method re-enters it once. The second pass finds the text
        /// already upper-case, and TextBox raises no TextChanged for unchanged text, so the
        /// recursion stops. Assigning Text moves the caret to the start, which is why
        /// SelectionStart is saved and restored.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (isupper)
            {
                int sele_index = this.SelectionStart;
                this.Text = this.Text.ToUpper();
                if (this.Text.Length > 0 && this.Text != "" && sele_index != -1)
                {
                    this.SelectionStart = sele_index;
                }
            }

            // Set on every change, including programmatic ones and the upper-casing pass.
            // isChangeValue reads and clears it.
            isTextChanged = true;

        }

        /// <summary>
        /// Keeps a TextDefault element under the root of the XML file at app1, then reapplies it
        /// through refresh. Every error here is caught, including a malformed file or a missing
        /// directory, and refresh still runs afterwards.
        /// </summary>
        private void WriteXML()
        {

            // A relative name resolves against the process's current directory.
            if (this.app1 == null)
                this.app1 = "default.xml";
            string app = this.app1;
            try
            {
                bool flag = false;
                XmlDocument doc1 = new XmlDocument();
                doc1.XmlResolver = null;
                try
                {
                    doc1.Load(app);

                    // This loop only detects whether a TextDefault child exists. If none does, one
                    // holding the current defaults is appended before the file is read again.
                    for (int i = 0; i < doc1.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (doc1.DocumentElement.ChildNodes[i].Name == "TextDefault")
                        {
                            flag = true;
                        }
                    }
                    if (flag == false)
                    {
                        doc1.Load(app);
                        //This portion writes the style for the current user
                        XmlElement root1 = doc1.DocumentElement;
                        XmlElement newset1 = doc1.CreateElement("TextDefault");
                        root1.AppendChild(newset1);
                        newset1.SetAttribute("DefaFont", DefaFont);
                        newset1.SetAttribute("DefaSize", DefaSize.ToString());
                        doc1.Save(app);
                    }
                    DataSet dsText1 = new DataSet();
                    dsText1.ReadXml(app);
                    DataRow[] drWriteUserText1 = dsText1.Tables["TextDefault"].Select();
                    // An override needs both a font name and a nonzero size. If either is missing,
                    // the file keeps its stored values.
                    if (this.NewFont != null && this.NewSize != 0)
                    {
                        doc1.Load(app);
                        XmlNode test = doc1.DocumentElement;
                        XmlElement Root;
                        // If several TextDefault elements exist, the last one is the one replaced.
                        for (int i = 0; i < doc1.DocumentElement.ChildNodes.Count; i++)
                        {
                            if (doc1.DocumentElement.ChildNodes[i].Name == "TextDefault")
                            {
                                this.currentNode = doc1.DocumentElement.ChildNodes[i];
                            }
                        }

                        Root = doc1.CreateElement("TextDefault");
                        // The new element is appended first. ReplaceChild then moves it into the
                        // old element's position, so the number of TextDefault elements does not
                        // grow.
                        test.AppendChild(Root);
                        Root.SetAttribute("DefaFont", NewFont);
                        Root.SetAttribute("DefaSize", Convert.ToString(this.newSize));

                        doc1.DocumentElement.ReplaceChild(Root, this.currentNode);
                        doc1.Save(app);
                    }
                }
                catch (FileNotFoundException)
                {
                    // Reached only when the file does not exist. It is created with an empty Root
                    // and a TextDefault entry holding NewFont and NewSize when both are set,
                    // otherwise the defaults.
                    XmlTextWriter xw = new XmlTextWriter(app, Encoding.UTF8);
                    xw.Formatting = Formatting.Indented;
                    xw.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    xw.WriteStartElement("Root");
                    xw.Close();
                    doc1.Load(app);
                    XmlElement root1 = doc1.DocumentElement;
                    XmlElement newset1 = doc1.CreateElement("TextDefault");
                    root1.AppendChild(newset1);
                    newset1.SetAttribute("DefaFont", (this.NewFont != null && this.NewSize != 0) ? NewFont : DefaFont);
                    newset1.SetAttribute("DefaSize", (this.NewFont != null && this.NewSize != 0) ? Convert.ToString(this.newSize) : DefaSize.ToString());

                    doc1.Save(app);
                }
            }
            catch (Exception)
            {
            }

            this.refresh();
        }

        /// <summary>
        /// This handler is attached to KeyDown in the constructor, so it runs inside
        /// base.OnKeyDown, before the hotkey checks in OnKeyDown. Alt combinations are left alone.
        /// </summary>
        void WELTADOR2008_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._booAlowSendTabByKeyArrow && e.Alt == false)
            {
                try
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Up://Chuyển về phía trước
                            // 0xA0 (left Shift) is held around a Tab press and release, giving
                            // Shift+Tab. So Up moves to the previous control and Down to the next.
                            // Releases come in reverse order so Shift is not left down.
                            keybd_event(0xA0, 0x45, (int)0, (UIntPtr)0);
                            keybd_event(0x09, 0x45, (int)0, (UIntPtr)0);
                            keybd_event(0x09, 0x45, (int)2, (UIntPtr)0);
                            keybd_event(0xA0, 0x45, (int)2, (UIntPtr)0);
                            break;
                        case Keys.Down:// Chuyển về phía sau
                            keybd_event(9, 0, (int)0, (UIntPtr)0);
                            keybd_event(9, 0, (int)2, (UIntPtr)0);
                            break;
                        default:
                            break;
                    }
                }
                catch (TypeLoadException)
                {
                    // Without user32 (Mono) the focus moves in the form's Tab order at once, as on
                    // Enter: back for Up, on for Down.
                    this.FindForm().SelectNextControl(this, e.KeyCode == Keys.Down, true, true, true);
                }
            }
        }

        private void TextControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter-to-Tab step depends on keyPressActive, because this if has no braces.
            // The RegExNot and digit filters below run for every key either way. The Enter
            // character itself is not marked handled.
            if (this.keyPressActive)
                if (e.KeyChar == '\r')
                {
                    // Virtual key 9 is Tab. The first call presses it and flag 2 (KEYEVENTF_KEYUP)
                    // releases it. The keystroke is queued as real input, so focus moves after
                    // this handler returns, following the form's Tab order. Without user32 (Mono)
                    // the focus moves on in that order at once.
                    try
                    {
                        keybd_event(9, 0, (int)0, (UIntPtr)0);
                        keybd_event(9, 0, (int)2, (UIntPtr)0);
                    }
                    catch (TypeLoadException)
                    {
                        this.FindForm().SelectNextControl(this, true, true, true, true);
                    }

                }
            if (_regNot.Length > 0)
            {
                // The pattern is tested against the single typed character, not the whole text,
                // and a match rejects that character. The Regex is rebuilt on every key press, so
                // an invalid pattern throws here.
                Regex regex = new Regex(_regNot);
                if (regex.IsMatch(e.KeyChar.ToString()))
                {
                    e.Handled = true;
                    return;
                }
            }
            // Reached only when RegExNot did not already reject the character.
            if (this._onlyInputNumber)
            {
                CUtil.onlyInputNumber(e);
            }
        }


        /// <summary>
        /// Anyway to get information out of the app.xml file
        /// </summary>
        private void refresh()
        {
            // Reads TextDefault back and applies it as the font. The size is captured before the
            // font change and restored after, so a 100x20 box stays 100x20 at any font size.
            if (this.app1 == null)
                this.app1 = "default.xml";
            string app = this.app1;
            DataSet drWriteUserText = new DataSet();
            drWriteUserText.ReadXml(app1);
            currHeight = this.Size.Height;
            currWidth = this.Size.Width;

            DataRow[] rows = drWriteUserText.Tables["TextDefault"].Select();
            // With several rows, the last one wins. A missing file or a missing TextDefault table
            // raises an exception to the caller.
            foreach (DataRow dr in rows)
            {
                DefaFont = (dr["DefaFont"].ToString());
                DefaSize = (float)Convert.ToDouble(dr["DefaSize"].ToString());
            }

            this.SuspendLayout();
            this.Font = new System.Drawing.Font(DefaFont, DefaSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(currWidth, currHeight);
            this.ResumeLayout(false);
            this.AutoSize = false;
        }

        /// <summary>
        /// Method called by the MIS when they wish to override the font and size
        /// of the control
        /// </summary>
        public void getValue(string fileName)
        {
            // Sets only the file. NewFont and NewSize left from earlier calls still apply, so an
            // earlier override is written into this file.
            app1 = fileName;
            WriteXML();
        }

        /// <summary>
        /// Called by the MIS to specificly set the font and size
        /// of a given object
        /// </summary>
        /// <param name="Font"></param>
        /// <param name="Size"></param>
        public void getValue(string fileName, string Font, float Size)
        {
            app1 = fileName;
            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }

        /// <summary>
        /// Called by the MIS to specificly set the font and size
        /// of a given object
        /// </summary>
        /// <param name="Font"></param>
        /// <param name="Size"></param>
        public void getValue( string Font, float Size)
        {
            // Uses the file from an earlier call, or default.xml if none was set.
            NewFont = Font;
            NewSize = Size;
            WriteXML();
        }

        /// <summary>
        /// Both events fire for every command key before the base class handles it. Whatever the
        /// handlers do, the key still goes on to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.CheckOnkeyTab != null)
            {
                this.CheckOnkeyTab(keyData);
            }
            if (this.CheckOnkeyTabSender != null)
            {
                this.CheckOnkeyTabSender(this, keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This method required if you dont use Visual Studio.net
        /// </summary>
        private void InitializeComponent()
        {
            //
            // TextControl : usercontrol
            //
            this.SuspendLayout();
        }

        /// <summary>
        /// tooltip text
        /// </summary>
        public string strToolTip
        {
            get { return _strToolTip; }
            set
            {
                _strToolTip = value;
                // Created on first assignment, so showToolTip and hideToolTip do nothing until
                // strToolTip has been set.
                if (this.tooltip == null)
                    this.tooltip = new IFS2008_ToolTip();
                this.tooltip.SetToolTip(this, this._strToolTip);
            }
        }

        /// <summary>
        /// hien thi tooltip
        /// </summary>
        public void showToolTip()
        {
            if (this.tooltip != null)
                tooltip.Show(this._strToolTip, this, this.Width / 3 * 2, this.Height / 2);
        }

        public void hideToolTip()
        {
            if (this.tooltip != null)
                tooltip.Hide(this);
        }

        /// <summary>
        /// su kien
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.showToolTip();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.hideToolTip();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Any focus change hides the tooltip; it reappears only on the next mouse enter.
            this.hideToolTip();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.hideToolTip();
        }

        public string keyName
        {
            get { return this.keynameKpFunc; }
            set { this.keynameKpFunc = value; }
        }

        public string keyNameOpenForm
        {
            get { return this.keynameOpenForm; }
            set { this.keynameOpenForm = value; }
        }

        public string FormName
        {
            get { return this.formName; }
            set { this.formName = value; }
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            try
            {
                // Key names are parsed on each press, so "F9" gives Keys.F9. An unparsable name
                // throws and is passed to ExceptionHandler. KeyCode carries no modifiers, so
                // Ctrl+F9 matches as well.
                KeysConverter kc = new System.Windows.Forms.KeysConverter();

                // The open-form key is tested first. If both names give the same key, kpFunc never
                // runs.
                if (e.KeyCode == (Keys)kc.ConvertFromString(this.keynameOpenForm)) //mở 1 form dựa vào mã form là mã mặc định kèm theo 1 biến datasource truyền trong
                {
                    if (this.openForm != null)
                    {
                        // An empty FormName suppresses openForm even when a handler is set.
                        if (this.formName.Equals(""))
                        {
                            return;
                        }

                        this.openForm(this, this.formName);
                    }
                }
                else if (e.KeyCode == (Keys)kc.ConvertFromString(this.keynameKpFunc)) //mở 1 form tìm kiếm phía trên
                {
                    if (kpFunc != null)
                    {
                        this.kpFunc(this);
                    }
                }
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // While boolHandleLeave is true, the Leave event is not raised to subscribers.
            if (this.boolHandleLeave == false)
                base.OnLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

    }//end class
}//end namespace
