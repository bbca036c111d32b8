/*
 * A text box that holds a decimal number and keeps its text formatted with configurable group and
 * decimal separators and a fixed count of fraction digits. Keystrokes are intercepted at three
 * levels: ProcessCmdKey handles Delete, Backspace and blocked shortcuts, OnKeyPress filters
 * characters, and the KeyPress handler inserts digits. Edits rebuild the text from the parsed
 * number through FormatNumber and the Text setter, and put the caret back at the same digit. The
 * parsed number lives in numberValue, and OldValue holds the last accepted value, so an over-limit
 * entry or a handler that sets CanCell can roll back to it. Text is converted to the current
 * culture's notation before decimal.TryParse reads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

namespace TelbeLio
{
    public class NumberTextBox : WELTADOR2008_TextBox

    {
        #region DeclareVariable

        /// <summary>
        /// Text shown for zero or empty input: empty when DecimalDigits is 0, otherwise "0", the
        /// decimal separator and one zero per digit, e.g. "0,00" for 2 digits; rebuilt by
        /// CreateStringDefault.
        /// </summary>
        private string _strNumDefault = "";
        /// <summary>
        /// Limits the digits typed before the decimal separator and sets MaxNumberValue, 10^17 by
        /// default.
        /// </summary>
        private int maxLengthInteger = 17;
        /// <summary>
        /// Shown when 10 to the power of MaxLengthInteger does not fit in a decimal; replaceable
        /// through msgLagerDecimal.
        /// </summary>
        private string str_msgLagerDecimal = "Số nhập vào vượt qúa giá trị của số thập phân !";
        /// <summary>
        /// Shown by checkOverValue when a value exceeds MaxNumberValue; replaceable through
        /// msgLagerMaxvalues.
        /// </summary>
        private string str_msgLagerMaxvalues = "Số nhập vào vượt qúa giá trị lớn nhất qui định !";
        private string str_msgNotAround = "Không thể làm tròn giá trị !";

        #endregion

        #region Properties

        private bool calculated = false;
        public bool Calculated
        {
            get { return calculated; }

            set
            {
                calculated = value;
            }
        }

        // DecimalDigits
        private int decimalDigits;
        /// <summary>
        /// Fraction digits kept by rounding, formatting and typing; 0 means whole numbers with an
        /// empty default text.
        /// </summary>
        public int DecimalDigits
        {
            get { return decimalDigits; }
            set
            {
                decimalDigits = value;
                CreateStringDefault();
                // Reassigning Value re-rounds and reformats the current number with the new
                // setting; the Value setter also moves OldValue and may raise
                // ValueChangerEventHandler.
                Value = Value;
            }
        }

        // DecimalSeparator
        private static string decimalSeparator = ",";
        /// <summary>
        /// Writes a static field, so the separator changes for every NumberTextBox, although only
        /// this instance is reformatted here; GroupSeparator below works the same way.
        /// </summary>
        public string DecimalSeparator
        {
            get { return decimalSeparator; }
            set
            {
                decimalSeparator = value;
                CreateStringDefault();
                Value = Value;
            }
        }

        // GroupSeparator
        private static string groupSeparator = " ";
        public string GroupSeparator
        {
            get { return groupSeparator; }
            set
            {
                groupSeparator = value;
                CreateStringDefault();
                Value = Value;
            }
        }

        // Text
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                #region default
                // Empty or null input becomes the default text, which parses to 0.
                if (value == "" || value == null)
                {
                    value = _strNumDefault;
                }
                #endregion
                #region ăn số
                if (ValueChangerEventHandler != null)
                {
                    // The event is raised only when the parsed new number differs from OldValue,
                    // so reassigning text for the same number raises nothing.
                    if (OldValue > ConverDecimal(this.GetStringNumber(value)) || OldValue < ConverDecimal(this.GetStringNumber(value)))
                    {
                        ValueEventArgs e = new ValueEventArgs(false);
                        numberValue = ConverDecimal(this.GetStringNumber(value));

                        #region kiem tra qua so to
                        // An over-limit value aborts before the handler runs; checkOverValue has
                        // already restored numberValue, and base text is left unchanged.
                        if (checkOverValue(numberValue))
                            return;

                        #endregion
                        ValueChangerEventHandler(this, e);
                        // A handler that sets CanCell rejects the change: numberValue returns to
                        // OldValue and the displayed text stays as it was.
                        if (e.CanCell)
                        {
                            numberValue = OldValue;
                            return;
                            
                        }
                    }
                }
                #endregion
                // Parsing repeats here so the path without a subscriber or without a change still
                // stores the number; ConverDecimal yields 0 for text that does not parse.
                numberValue = ConverDecimal(this.GetStringNumber(value));

                #region kiem tra qua so to
                if (checkOverValue(numberValue))
                {
                    numberValue = OldValue;
                    return;
                }

                #endregion
                // OldValue moves only after the text is accepted, making it the rollback point for
                // the next change.
                OldValue = numberValue;
                base.Text = value;
            }
        }

        // Value
        public object Value
        {
            get
            {
                return this.numberValue;
            }
            set
            {
                #region AN SO
                // The current number becomes the rollback point before numberValue is cleared, so
                // the Text setter below compares against it.
                OldValue = numberValue;
                #endregion
                numberValue = 0;
                // Null, an empty string (DBNull included, since its ToString is empty) and
                // unparseable input all show the default text.
                if (value == null)
                {
                    Text = _strNumDefault;
                }
                else if (value.ToString() == string.Empty)
                {
                    Text = _strNumDefault;
                }
                else
                {
                    string temp = value.ToString();

                    decimal n = 0;
                    // Parsing uses the current culture; decimal.Round rounds half to even, e.g.
                    // 1.005 with 2 digits becomes 1.00 and 1.015 becomes 1.02.
                    if (decimal.TryParse(temp, out n))
                    {
                        numberValue = decimal.Round(n, decimalDigits);
                        #region kiem tra qua so to
                        // An over-limit number returns before the text or the event changes;
                        // checkOverValue puts numberValue back to the previous number.
                        if (checkOverValue(numberValue))
                            return;
                        #endregion
                        Text = this.FormatNumber(numberValue);
                    }
                    else
                    {
                        Text = _strNumDefault;
                    }
                }
                #region TINH TOAN
                // OldValue here is whatever the Text setter left, so this notification fires only
                // when it still differs from the raw value parsed without rounding, e.g. after
                // rounding changed the number or the Text setter rejected it.
                if (ValueChangerEventHandler != null && OldValue.Equals(ConverDecimal(Convert.ToString(value)))==false)
                {
                    ValueEventArgs e = new ValueEventArgs(false);

                    ValueChangerEventHandler(this, e);
                    // On cancel the previous number and its formatted text are restored; setting
                    // Text here runs the Text setter again.
                    if (e.CanCell)
                    {
                        numberValue = OldValue;
                        Text = FormatNumber((decimal)OldValue);
                        return;

                    }
                    // Value is the boxed numberValue, so this records the accepted number as the
                    // new rollback point.
                    OldValue = (decimal)Value;
                }
                #endregion
            }
        }
        /// <summary>
        /// kiem tram co qua so lon nhat khong
        /// </summary>
        private bool checkOverValue(decimal setvalue)
        {
            #region kiem tra qua so to
            // Only the upper bound is tested: with the default MaxLengthInteger of 17 anything
            // above 10^17 is refused, while negative numbers pass whatever their size.
            if (setvalue > this.MaxNumberValue)
            {
                if(IsShow_Message)
                alert.showDialog(str_msgLagerMaxvalues, alertStyle.Error);
                // The dialog depends on IsShow_Message; the rollback of numberValue happens either
                // way.
                numberValue = OldValue;
                return true;
            }
            return false;
            #endregion
        }

        /// <summary>
        /// Gets the maximum value allowed.
        /// </summary>
        public decimal MaxNumberValue
        {
            get
            {
                // Recomputed on every read from MaxLengthInteger, e.g. 3 gives 1000.
                return CalculateMaxValue(MaxLengthInteger);
            }
        }
        #region BIEN CUC BO
        private decimal numberValue = 0;
        private decimal OldValue=0;
        /// <summary>
        /// IsShowMessage and IsShow_Message are the same flag; it only gates the over-limit dialog
        /// in checkOverValue.
        /// </summary>
        public  bool IsShowMessage=false;
        #region PROPERTIES
        /// <summary>
        /// Write-only setters that replace the error message texts.
        /// </summary>
        public string msgLagerDecimal
        {
            set { str_msgLagerDecimal = value; }
        }
        public string msgLagerMaxvalues
        {
            set { str_msgLagerMaxvalues = value; }
        }
        public string msgNotAround
        {
            set { str_msgNotAround = value; }
        }
        public bool IsShow_Message
        {
            get { return IsShowMessage; }
            set { IsShowMessage = value; }
        }
 
        #endregion
        #endregion
        #region DeclareVariable

        private bool required = false;

        #endregion

        #region AddProperties

        /// <summary>
        /// Gets or sets a value indicating whether this textbox required a valid value for entering or not.
        /// </summary>
        public bool Required
        {
            get
            {
                return this.required;
            }
            set
            {
                this.required = value;
            }
        }

        /// <summary>
        /// The maximum possibele length of decimal point number.
        /// </summary>
        public int MaxLengthInteger
        {
            get { return maxLengthInteger; }
            set
            {
                // Zero or negative lengths throw, so MaxNumberValue is at least 10.
                if (value <= 0)
                {
                    throw new Exception("MaxLengthInteger must > 0");
                }
                maxLengthInteger = value;
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Raised by the Text and Value setters when the number changes, with a ValueEventArgs
        /// whose CanCell starts false; a handler sets it true to undo the change.
        /// </summary>
        public event ValueChangerEventArc ValueChangerEventHandler;

        #endregion

        #region Constructors

        public NumberTextBox()
        {
           
            this.TextAlign = HorizontalAlignment.Right;
           
            // Add Event
            this.Validating += new CancelEventHandler(NumberTextBox_Validating);
            this.KeyPress += new KeyPressEventHandler(NumberTextBox_KeyPress);
            this.Validated += new EventHandler(NumberTextBox_Validated);
            // An empty ContextMenuStrip stands in for the text box's system edit menu on
            // right-click.
            this.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            // When frmParent.m_strSepaNumber is set, both separators are copied from frmParent;
            // each assignment reformats through Value and changes the static separators for all
            // instances.
            if (frmParent.m_strSepaNumber != null)
            {
                GroupSeparator = frmParent.m_strSepaNumber;
                DecimalSeparator = frmParent.m_strDecimal;
            }
        }

        #endregion

        #region Private Methods

        private decimal CalculateMaxValue(int length)
        {
            // Math.Pow works in double; the cast to decimal throws for lengths of 29 and up, since
            // 10^29 exceeds decimal.MaxValue, and then the message is shown regardless of
            // IsShow_Message and 10 is returned.
            double DecimalMaxValue = Math.Pow(10, length);
            decimal y= new decimal(10);
            try
            {
                y =(decimal) DecimalMaxValue;
            }
            catch
            {
                alert.showDialog(str_msgLagerDecimal, alertStyle.Error);
            }
          
            return y;
        }

        /// <summary>
        /// Creates the string default.
        /// </summary>
        /// <returns></returns>
        private void CreateStringDefault()
        {
            _strNumDefault = string.Empty;
            if (decimalDigits > 0)
            {
                for (int i = 0; i < decimalDigits; i++)
                {
                    _strNumDefault += "0";
                }
                // For 3 digits and separator "," the result is "0,000".
                _strNumDefault = "0" + DecimalSeparator + _strNumDefault;
            }
        }

        /// <summary>
        /// Formats the number.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <returns></returns>
        private string FormatNumber(decimal number)
        {
            // Rebuilding the default first keeps it in step with the current separators and digit
            // count.
            this.CreateStringDefault();
           
            // CultureInfo("") is the invariant culture, given this control's separators so
            // ToString emits them directly.
            CultureInfo culture = new CultureInfo("");
            culture.NumberFormat.NumberGroupSeparator = groupSeparator;
            culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
            culture.NumberFormat.NumberDecimalDigits = decimalDigits;
            // The pattern gets one optional '#' per fraction digit, e.g. "#,###0.##" for 2 digits,
            // so output is rounded to DecimalDigits but drops trailing zeros, which are added back
            // below.
            string formatStr = "#,###0";
            if (decimalDigits > 0)
            {
                formatStr += ".";
                formatStr = formatStr.PadRight(formatStr.Length + decimalDigits, '#');
            }
            // Zero returns the default string, which is empty when DecimalDigits is 0.
            if (number != 0)
            {
                string temp = number.ToString(formatStr, culture);
                if (decimalDigits > 0)
                {
                    if (!temp.Contains(DecimalSeparator))
                    {
                        // No fraction printed, e.g. 1234 gives "1 234": the zeros come from the
                        // default string after its leading "0" and separator, giving "1 234,00";
                        // Remove(0, 2) expects a one-character separator.
                        temp = temp + DecimalSeparator + _strNumDefault.Remove(0, 2);
                    }
                    else
                    {
                        // Short fraction, e.g. "1 234,5" with 2 digits: one "0" is appended to
                        // make "1 234,50".
                        string tem2 = temp.Substring(temp.IndexOf(DecimalSeparator) + 1);
                        if (tem2.Length < decimalDigits)
                        {
                            for (int j = tem2.Length; j < decimalDigits; j++)
                            {
                                temp += "0";
                            }
                        }
                    }
                }
                return temp;
            }
            else
            {
                return _strNumDefault;
            }
        }

        /// <summary>
        /// Gets the string number.
        /// </summary>
        /// <returns></returns>
        private string GetStringNumber()
        {
            // Normalizes the displayed text; used by Validating.
            return this.GetStringNumber(this.Text);
        }

        /// <summary>
        /// Gets the string number.
        /// </summary>
        /// <param name="strUser">The string of number to transfer.</param>
        /// <returns></returns>
        public string GetStringNumber(string strUser)
        {
            string str = strUser;
            if (str == "")
            {
                str = "0";
            }
            // Strips group separators, then swaps this control's decimal separator and "-" for the
            // current culture's symbols so decimal.TryParse can read it, e.g. "1 234,50" becomes
            // "1234.50" under a culture using "."; empty input becomes "0".
            if (groupSeparator.Length > 0)
            {
                str = str.Replace(groupSeparator, string.Empty);
            }
            str = str.Replace(decimalSeparator, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            str = str.Replace("-", NumberFormatInfo.CurrentInfo.NegativeSign);
            return str;
        }
        /// <summary>
        /// Static variant taking explicit separators; null, DBNull and blank values give "0", and a
        /// decimal or double is returned as its own ToString, already in current-culture form.
        /// </summary>
        public static string GetStringNumber(string spr,string dec,object strUser)
        {
            if (strUser == null || strUser == System.DBNull.Value || strUser.ToString().Trim() == string.Empty)
                return "0";
            if (strUser.GetType() == typeof(decimal) || strUser.GetType() == typeof(double))
                return strUser.ToString();

            string str = strUser.ToString();
            if (str == "")
            {
                str = "0";
            }
            if (spr.Length > 0)
            {
                str = str.Replace(spr, string.Empty);
            }
            str = str.Replace(dec, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            str = str.Replace("-", NumberFormatInfo.CurrentInfo.NegativeSign);
            return str;
        }

        /// <summary>
        /// Counts digits and decimal separators before the caret, ignoring group separators and the
        /// minus sign, so the caret can be found again after regrouping; e.g. "1 234" with the
        /// caret at 3 gives 2.
        /// </summary>
        private int SearchIndexCurrent(string strSource)
        {
            int temp2 = 0;
            for (int j = 0; j < strSource.Length; j++)
            {
                char tempc = strSource[j];
                if (j == this.SelectionStart)
                {
                    break;
                }
                if (char.IsNumber(tempc) || tempc.ToString() == this.DecimalSeparator)
                {
                    temp2++;
                }
            }

            return temp2;
        }
        /// <summary>
        /// Inverse of SearchIndexCurrent: returns the character index just after the given count of
        /// digits and separators, e.g. ("1 234", 2) gives 3; a count of 0 gives 0 and a count past
        /// the end gives the text length.
        /// </summary>
        private int SetIndexCurrent(string strSource, int index)
        {
            int temp = 0;
            for (int j = 0; j < strSource.Length; j++)
            {
                char tempc = strSource[j];
                if (index == 0)
                {
                    break;
                }
                if (char.IsNumber(tempc) || tempc.ToString() == this.DecimalSeparator)
                {
                    index--;
                }
                temp++;
            }
            return temp;
        }
        /// <summary>
        /// Parses with the current culture; any failure, null included, yields 0 rather than an
        /// error.
        /// </summary>
        private decimal ConverDecimal(string num)
        {
            decimal x =0;
            if (decimal.TryParse(num, out x) == false)
                return 0;
            return x;
        }
        /// <summary>
        /// Gets the number of digits before the decimal separator.
        /// </summary>
        private int GetLengOfInteger(string str)
        {
            // Counts integer digits of a display string, e.g. "-1 234,5" normalizes to "1234.5"
            // under a "." culture and gives 4.
            int length = 0;
            str = this.GetStringNumber(str);
            str = str.Replace(NumberFormatInfo.CurrentInfo.NegativeSign, string.Empty);
            if (str.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                length = str.IndexOf(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            }
            else
            {
                length = str.Length;
            }
            return length;
        }

        #endregion

        #region Events

        /// <summary>
        /// The boxed operand values are parsed back with the current culture, matching their
        /// ToString; an unparseable operand counts as 0, and the product goes through the Value
        /// setter, which rounds, checks the limit and may raise the event.
        /// </summary>
        public void Multiply(NumberTextBox txt1, object dec)
        {
            if (txt1.Value == System.DBNull.Value || dec == System.DBNull.Value)
            {
                Value = 0;
                return;
            }             
            decimal a = 0;
            decimal b = 0;
            decimal.TryParse(txt1.Value.ToString(), out a);
            decimal.TryParse(dec.ToString(), out b);
            Value = a * b;
        }
        /// <summary>
        /// Same as the overload above with both operands read from text boxes.
        /// </summary>
        public void Multiply(NumberTextBox txt1, NumberTextBox txt2)
        {
            if (txt1.Value == System.DBNull.Value || txt2.Value== System.DBNull.Value)
            {
                Value = 0;
                return;
            }
            decimal a = 0;
            decimal b = 0;
            decimal.TryParse(txt1.Value.ToString(), out a);
            decimal.TryParse(txt2.Value.ToString(), out b);
            Value = a * b;
        }
        /// <summary>
        /// Sums two boxes' values the same way, with no DBNull check.
        /// </summary>
        public void Plus(NumberTextBox txt1, NumberTextBox txt2)
        {
            decimal a = 0;
            decimal b = 0;
            decimal.TryParse(txt1.Value.ToString(), out a);
            decimal.TryParse(txt2.Value.ToString(), out b);
            Value = a + b;
        }
        /// <summary>
        /// Runs after OnKeyPress has filtered the character and does the insertion itself: it
        /// builds the new string, reformats it, restores the caret and marks the key handled so the
        /// native control inserts nothing.
        /// </summary>
        void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ReadOnly == true || this.Enabled == false)
                return;
            // Return is left to default handling.
            if (e.KeyChar == (char)Keys.Return)
                return;
            bool empltyfirst = false;
            // On the default text, e.g. "0,00", a caret at 0 or 1 moves after the leading "0";
            // typing 5 there gives "05,00", which reformats to "5,00".
            if (Text == _strNumDefault)
            {
                if (this.SelectionStart == 0 || this.SelectionStart == 1)
                {
                    this.SelectionStart = 1;
                    this.SelectionLength = 0;
                }
            }
            string strse = this.SelectedText;
            string str = Text;
            // Minus toggles the sign of the whole number wherever the caret is, e.g. "1 234"
            // becomes "-1 234".
            if (e.KeyChar.ToString() == "-")
            {
                Text = FormatNumber(-ConverDecimal(this.GetStringNumber(str)));
                e.Handled = true;
                // Negating zero prints no sign, so when the old text had none the minus is
                // prefixed to the fractional part, e.g. "0,00" becomes "-,00" (still zero), and
                // the caret moves one to the right.
                if (this.Text == "" || Convert.ToDecimal(Value) == 0)
                {
                    if (!str.Contains("-"))
                    {
                        string tam = this.Text;
                        if (tam.Contains(DecimalSeparator))
                        {
                            tam = tam.Substring(tam.IndexOf(DecimalSeparator));
                        }
                        this.Text = "-" + tam;
                        this.SelectionStart += 1;
                    }
                }

                return;
            }
            // Typing over a selection removes it first; emptying the text is remembered for caret
            // placement.
            if (strse.Length > 0)
            {
                str = str.Remove(this.SelectionStart, this.SelectionLength);
                if (str == "")
                {
                    empltyfirst = true;
                }
            }
            // With the integer part full or the value at the limit, the key is refused unless the
            // caret is after the decimal separator, where fraction digits may still be typed.
            if ((GetLengOfInteger(str) >= maxLengthInteger) || numberValue >= MaxNumberValue)
            {
                if (!this.Text.Contains(DecimalSeparator) || SelectionStart <= Text.IndexOf(DecimalSeparator))
                {
                    e.Handled = true;
                    return;
                }

            }
            str = str.Insert(this.SelectionStart, e.KeyChar.ToString());
          
            // Caret distance from the end, which survives regrouping on the left; a caret at the
            // end gives 0.
            int bachindexcurrent = this.Text.Length - this.SelectionStart;
            #region  lamtron
            if (DecimalDigits > 0)
                if (str.Contains(DecimalSeparator))
                {
                    if (str.IndexOf(DecimalSeparator) < SelectionStart)
                    {
                        string strlammtron = str.Substring(str.IndexOf(DecimalSeparator) + 1);
                        // A digit typed into a full fraction drops the last fraction character:
                        // "1,25" with the caret after "2" and 7 typed becomes "1,275", then
                        // "1,27", and the caret offset shrinks by one.
                        if (strlammtron.Length > DecimalDigits)
                        {
                            str = str.Remove(Text.Length - strlammtron.Length + DecimalDigits + 1, strlammtron.Length - DecimalDigits);
                            bachindexcurrent--;
                        }
                    }
                }
            #endregion
            // Reformatting normalizes leading zeros and grouping, and the Text setter checks the
            // limit and may raise the event.
            Text = FormatNumber(ConverDecimal(this.GetStringNumber(str)));

            // The caret keeps its distance from the end; if the text got too short it goes to 1
            // after an emptied selection, otherwise to the end.
            if (this.Text.Length > bachindexcurrent)
            {
                this.SelectionStart = this.Text.Length - bachindexcurrent;
            }
            else
                if (empltyfirst == true)
            {
                this.SelectionStart = 1;
            }
            else
            {
                this.SelectionStart = this.Text.Length;
            }
            e.Handled = true;
        }
        void NumberTextBox_Validated(object sender, EventArgs e)
        {
            #region DataBinding Causes
            // When a binding named "NumberValue" is active, the edit is committed to the data
            // source right after validation.
            if (this.DataBindings["NumberValue"] != null && this.DataBindings["NumberValue"].IsBinding == true)
            {
                this.DataBindings["NumberValue"].BindingManagerBase.EndCurrentEdit();
            }
            #endregion
        }
        void NumberTextBox_Validating(object sender, CancelEventArgs e)
        {
            // numberValue is cleared first, so empty or unparseable text leaves 0.
            numberValue = 0;
            if (this.Text.Equals(string.Empty))
            {
                // Cancelling keeps focus in the box until a value is entered.
                if (required)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                decimal n;
                if (!decimal.TryParse(this.GetStringNumber(), out n))
                {
                    // Unparseable text is cleared; the Text setter turns the empty string into the
                    // default.
                    this.Text = string.Empty;
                    if (required)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    // The text is set from the unrounded number; FormatNumber's pattern rounds the
                    // display, and the Text setter parses it back into numberValue.
                    numberValue = decimal.Round(n, decimalDigits);
                    this.Text = this.FormatNumber(n);
                }
            }
        }
        #endregion

        #region override
        protected override void WndProc(ref Message m)
        {
            const int WM_LBUTTONDBLCLK = 0x0203;
            const int WM_CUT = 0x0300;
            const int WM_PASTE = 0x0302;
            bool passingtomessage = false;
            switch (m.Msg)
            {
                    #region DoubleClick
                // Double-click selects the integer part when the caret is at or before the decimal
                // separator and the fraction otherwise, e.g. "1 234" or "50" in "1 234,50";
                // without a separator it selects the whole text.
                case WM_LBUTTONDBLCLK:
                    if (this.Text.Contains(this.DecimalSeparator))
                    {
                        int IndexDecimal = Text.IndexOf(DecimalSeparator);
                        if (SelectionStart <= IndexDecimal)
                        {
                            this.Select(0, IndexDecimal);
                        }
                        else
                        {
                            this.Select(IndexDecimal + 1, Text.Length - IndexDecimal);
                        }
                    }
                    else
                    {
                        this.SelectAll();
                    }
                    // The double-click is not passed on, so native word selection does not replace
                    // this one.
                    passingtomessage = true;

                    break;
                #endregion
                #region Cut
                case WM_CUT:

                    break;
                #endregion
                #region Paste
                case WM_PASTE:

                    break;
                #endregion
                case 0x0303:
                    break;

                default:
                    break;
            }
            // The cut, paste and other listed cases only break, so every message except the
            // double-click reaches base.WndProc.
            if (passingtomessage == false)
            {
                base.WndProc(ref m);
            }

        }
        /// <summary>
        /// -Shift -Control + Alft + All Not Command + Back = Enable
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Read-only or disabled boxes get default key handling; elsewhere, returning true
            // consumes the keystroke so it never reaches the text box.
            if (this.ReadOnly == true || this.Enabled == false)
                return base.ProcessCmdKey(ref msg, keyData);
            // Ctrl+V and one fixed Shift combination are consumed, keeping pasted text out.
            if (keyData == (Keys.Space | Keys.MButton | Keys.LButton | Keys.Back | Keys.Shift)
               || keyData == (Keys.V | Keys.Control)
               )
            {
                return true;
            }
            int IndexCurrent = 0;
            int j = 0;
            #region limit SelectionStart  insert Shift +RBotton +Space +Mbutton
            // For two further Shift combinations the key is consumed when the caret or the
            // selection edge sits at the positions next to the decimal separator tested below.
            if (keyData == (Keys.Space | Keys.MButton | Keys.LButton | Keys.Shift))
            {
                if (this.SelectionStart == this.Text.IndexOf(DecimalSeparator) + 1
                    || this.SelectionLength + this.SelectionStart + 1 == this.Text.IndexOf(DecimalSeparator))
                    return true;
            }
            if (keyData == (Keys.Space | Keys.MButton | Keys.RButton | Keys.LButton | Keys.Shift))
            {
                if (this.SelectionStart == this.Text.IndexOf(DecimalSeparator)
                    || this.SelectionLength + this.SelectionStart == this.Text.IndexOf(DecimalSeparator))
                    return true;
            }
            #endregion
            #region check insert함
            // With the decimal separator selected, arrows keep default handling; if the selection
            // is the whole text, Delete sets Value to 0 and other keys keep default handling; a
            // partial selection consumes every other key, so the separator cannot be overwritten.
            if (this.SelectedText.Contains(DecimalSeparator))
            {
                if (keyData == Keys.Left
                    || keyData == Keys.Right
                    || keyData == Keys.Up
                    || keyData == Keys.Down)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (SelectedText == Text)
                {
                    if (keyData == Keys.Delete)
                    {
                        this.Value = 0;

                        return true;
                    }
                    else
                        return base.ProcessCmdKey(ref msg, keyData);
                }
                return true;
            }
            #endregion
            #region  not is o-9   - Delete Back
            // Digit-row and keypad digits continue; besides them only Backspace, Delete and
            // Subtract are handled here, and all other keys get default processing.
            int intKeyData = (int)keyData;
            if ((intKeyData > 47 && intKeyData < 58) || (intKeyData > 95 && intKeyData < 106))
            {

            }
            else if (keyData != Keys.Back
                && keyData != Keys.Delete
                && keyData != Keys.Subtract)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion
            // Delete, or a digit or Subtract over a selection, removes text here; after the
            // removal a typed key goes on to default processing.
            if (keyData == Keys.Delete || SelectedText != string.Empty && keyData != (Keys.Space | Keys.MButton | Keys.LButton | Keys.Shift)
                && keyData != (Keys.Space | Keys.MButton | Keys.RButton | Keys.LButton | Keys.Shift)
                && keyData != Keys.Back)
            {
                // With nothing after the caret, the key is consumed.
                if (SelectionStart >= Text.Length)
                    return true;
                string str = this.Text;
                IndexCurrent = SearchIndexCurrent(Text);
                if (this.SelectionLength > 0)
                {
                    str = str.Remove(this.SelectionStart, this.SelectionLength);
                    if (str == "")
                    {
                        str = _strNumDefault;
                    }
                }
                else
                {
                    // Deleting at a group separator removes it and the digit after it, e.g. "1
                    // 234" with the caret at 1 becomes "134"; the decimal separator cannot be
                    // deleted.
                    string strdel = str.Substring(SelectionStart, 1);
                    if (strdel ==this. GroupSeparator)
                    {
                        str = str.Remove(SelectionStart, 2);
                    }
                    else if (strdel == DecimalSeparator)
                    {
                        return true;
                    }
                    else
                    {
                        str = str.Remove(SelectionStart, 1);
                    }
                }
                // Deleting the leading "0" of "0,50" leaves ",50"; the formatter would restore
                // "0,50", so its first character is cut off again to show ",50".
                bool KeepFirst = false;
                if (str.StartsWith(DecimalSeparator))
                {
                    KeepFirst = true;
                }
                Text = this.FormatNumber(ConverDecimal(this.GetStringNumber(str)));
                if (KeepFirst)
                {
                    Text = Text.Substring(1);
                }
                SelectionLength = 0;
                // The caret returns to the same count of digits and separators as before, now in
                // the regrouped text.
                j = SetIndexCurrent(Text, IndexCurrent);
                SelectionStart = j;
            }
            else if (keyData == Keys.Back)
            {
                // Backspace removes the selection or the character before the caret, reformats,
                // and consumes the key.
                string strse = this.SelectedText;
                string str = Text;
                IndexCurrent = SearchIndexCurrent(Text);
                if (strse.Length > 0)
                {
                    str = str.Remove(this.SelectionStart, this.SelectionLength);
                }
                else if (SelectionStart > 0)
                {
                    string strdel = str.Substring(SelectionStart - 1, 1);
                    // Backspace at a group separator removes the digit before it: "1 234" with the
                    // caret at 2 becomes "234" with the caret at 0; backspacing the decimal
                    // separator is refused.
                    if (strdel == GroupSeparator)
                    {
                        str = str.Remove(SelectionStart - 2, 1);
                    }
                    else if (strdel == DecimalSeparator)
                    {
                        return true;
                    }
                    else
                    {
                        str = str.Remove(SelectionStart - 1, 1);
                        // A leading separator left by the deletion gets a "0" so the string still
                        // parses.
                        if (str.StartsWith(DecimalSeparator))
                        {
                            str = "0" + str;
                        }
                    }
                }
                Text = FormatNumber(ConverDecimal(this.GetStringNumber(str)));
                SelectionLength = 0;
                // Without a selection the caret steps back one digit; at the start the count drops
                // to -1 and the caret is not moved.
                if (strse == "")
                {
                    IndexCurrent--;
                }
                if (IndexCurrent >= 0)
                {
                    j = SetIndexCurrent(Text, IndexCurrent);
                    SelectionStart = j;
                }
                return true;
            }
            // After the removal above, Delete is consumed; a typed digit or Subtract continues to
            // default processing.
            if (keyData == Keys.Delete)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Filters characters before the KeyPress event is raised; returning without calling
        /// base.OnKeyPress keeps the event and the handler above from running.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.ReadOnly == true || this.Enabled == false)
            {
                base.OnKeyPress(e);
                return;
            }
            string Notinput = "0123456789-";
            // The decimal separator or "." only moves the caret to just after the existing
            // separator; when there is none, the key falls to the filter below and is dropped, so
            // a separator is never typed.
            if (e.KeyChar.ToString() == DecimalSeparator || e.KeyChar.ToString() == ".")
            {
                if (this.Text.Contains(DecimalSeparator))
                {
                    e.Handled = true;
                    this.SelectionStart = Text.IndexOf(DecimalSeparator) + 1;
                    this.SelectionLength = 0;
                    return;
                }

            }
            // Only digits, "-" and Return get through.
            if (!Notinput.Contains(e.KeyChar.ToString())
                && e.KeyChar !=(char) Keys.Return)
            {
                e.Handled = true;
                return;
            }
            // With a minus sign present, nothing but "-" or Return may be typed at position 0,
            // ahead of the sign.
            if(this.SelectionStart==0 && Text.Contains("-"))
                if (e.KeyChar.ToString() != "-"
                && e.KeyChar != (char)Keys.Return)
                {
                    e.Handled = true;
                    return;
                }
            base.OnKeyPress(e);
        }
        #endregion



    }  
   

}
