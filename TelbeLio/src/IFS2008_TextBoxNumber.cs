using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Number box of the designer files: NumberTextBox with its limits set through the enums
    /// (_NumOfAfterDigitDecimal = decimals, _MaxLength = integer digits) and the separators as
    /// characters.
    /// </summary>
    public class IFS2008_TextBoxNumber : NumberTextBox
    {
        private NumofGroup numOfGroup = NumofGroup.s3;
        private ApterDecimal numOfAfterDigitDecimal = ApterDecimal.s0;
        private OverDecimal maxLength = OverDecimal.s17;
        private bool allowSoAm = true;

        /// <summary>
        /// Turns a number written with the program's separators into text that decimal.Parse
        /// reads in the current culture.
        /// </summary>
        public static string ReplaceSotheoHeThong(string strNumber)
        {
            return CUtil.removeSepaNumber(strNumber);
        }

        public NumofGroup _NumOfGroup
        {
            get { return numOfGroup; }
            set { numOfGroup = value; }
        }

        public ApterDecimal _NumOfAfterDigitDecimal
        {
            get { return numOfAfterDigitDecimal; }
            set
            {
                numOfAfterDigitDecimal = value;
                DecimalDigits = (int)value;
            }
        }

        public OverDecimal _MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                MaxLengthInteger = (int)value;
            }
        }

        public char _GroupSeperate
        {
            get { return GroupSeparator.Length > 0 ? GroupSeparator[0] : ' '; }
            set { GroupSeparator = value.ToString(); }
        }

        public char _DecimalSeperate
        {
            get { return DecimalSeparator.Length > 0 ? DecimalSeparator[0] : ','; }
            set { DecimalSeparator = value.ToString(); }
        }

        public bool _IsDecimal
        {
            get { return DecimalDigits > 0; }
            set { if (!value) _NumOfAfterDigitDecimal = ApterDecimal.s0; }
        }

        /// <summary>
        /// Kept for the designer files, which set it false on boxes the user types in; whether
        /// the box takes input is ReadOnly's.
        /// </summary>
        public bool _blAlowWrite { get; set; }

        /// <summary>
        /// False refuses the minus key, so no negative number can be typed.
        /// </summary>
        public bool AllowSoAm
        {
            get { return allowSoAm; }
            set { allowSoAm = value; }
        }

        public bool _AllowCelling { get; set; }

        public string _SetPathFileConfig { get; set; }

        public int MaxLengthDecimalTypeTexBoxNumber { get; set; }

        public TypeTextBox TypeTextBoxNumBer { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!allowSoAm && e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }
    }
}
