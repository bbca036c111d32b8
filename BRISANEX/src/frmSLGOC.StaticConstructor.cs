/*
 * Gives the frmSLGOC form a static constructor that does no work of its own.
 */
using System.Windows.Forms;
using IFS2008_DataAccess;
using BRISANEX.Properties;
using TelbeLio;
using IFS2008_Util;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;        
using CrystalDecisions.Shared;

namespace BRISANEX {
    public partial class frmSLGOC : frmParent {
        /// <summary>
        /// An explicit static constructor keeps static field initializers from running before the
        /// type's first use.
        /// </summary>
        static frmSLGOC() {
        }
    }
}
