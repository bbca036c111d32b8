/*
 * MaskedTextBox subclass adding nothing beyond designer setup.
 */
using System.Windows.Forms;
using IFS;

namespace TelbeLio
{
    public partial class IFS2008_MaskedTextBox : MaskedTextBox
    {
        public IFS2008_MaskedTextBox()
        {
            InitializeComponent();
        }
    }
}
