using System.Windows.Forms;

namespace BRISANEX
{
    public partial class frmQL_BIENHT : TelbeLio.frmParent
    {
    }
}
