/*
 * Runs a fixed chain of database updates when the form loads and reports the outcome in a dialog.
 * It first sets two rows of the "BIEN_HT" table to fixed separator values, then drives one
 * frmPrivateCommand instance through four named updates in order. Each step runs only if every
 * earlier step succeeded. A failed step or an exception ends with a warning dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelbeLio;
using IFS2008_DataAccess;

namespace BRISANEX
{
    public partial class frmCapNhatDatabase : Form
    {
        private frmWaiting dialogWating;
        /// <summary>
        /// Both data objects are built during field initialization from frmParent.m_strCon, so that
        /// connection string must be set before this form is constructed.
        /// </summary>
        CUpdateData m_updateData = new CUpdateData(frmParent.m_strCon);
        CGetData m_getData = new CGetData(frmParent.m_strCon);
        public frmCapNhatDatabase()
        {
            InitializeComponent();
            Load += frmCapNhatDatabase_Load;
        }

        void frmCapNhatDatabase_Load(object sender, System.EventArgs e)
        {
            // The whole update chain runs inside the Load handler, before the form is first shown.
            DoWork();
        }

        #region .: Function :.
        private void DoWork()
        {
            try
            {
                bool resule = false;
                resule = SetDefaultSeparator();
                //--
                frmPrivateCommand frmCommand = new frmPrivateCommand();
                // The command form's Load handler is called directly with null arguments rather
                // than by showing that form, and isCapNhatDB is set before any updateDB call.
                frmCommand.frmPrivateCommand_Load(null, null);
                frmCommand.isCapNhatDB = true;
                // resule carries success forward: once it is false, every later block is skipped
                // and the failure dialog is shown. For example, if "TSCD" fails, "LAST ID" never
                // runs.
                if (resule)
                {
                    frmCommand.strUpdate = "KTCB";
                    frmCommand.updateDB();
                    resule = frmCommand.isSuccess;
                }

                if (resule)
                {
                    frmCommand.strUpdate = "Quyen BC - Admin";
                    frmCommand.updateDB();
                    resule = frmCommand.isSuccess;
                }

                if (resule)
                {
                    frmCommand.strUpdate = "TSCD";
                    frmCommand.updateDB();
                    resule = frmCommand.isSuccess;
                }

                if (resule)
                {
                    frmCommand.strUpdate = "LAST ID";
                    frmCommand.updateDB();
                    resule = frmCommand.isSuccess;
                }
                if (!resule)
                {
                    alert.showDialog("Cập nhật thất bại.", alertStyle.Warning);
                }
                else
                    alert.showDialog("Cập nhật cơ sở dữ liệu thành công.", alertStyle.OK);
            }
            catch (Exception)
            {
                alert.showDialog("Cập nhật thất bại.", alertStyle.Warning);
            }
            return;
        }

        private void onDone()
        {
            if (dialogWating != null)
                dialogWating.Close();
        }

        /// <summary>
        /// Runs the two statements in order and stops at the first one that UpdateBySql reports as
        /// failed, returning false. If both succeed, it returns true.
        /// </summary>
        private bool SetDefaultSeparator()
        {
            bool ret = false;
            var updateCommand = new List<string>();

            updateCommand.Add("update \"BIEN_HT\" set \"GIA_TRI\" = '.' where \"TEN_BIEN\" = 'NUMBER_SEPARATOR';");
            updateCommand.Add("update \"BIEN_HT\" set \"GIA_TRI\" = ',' where \"TEN_BIEN\" = 'DECIMAL_SYMBOL';");

            foreach (var item in updateCommand)
            {
                ret = m_updateData.UpdateBySql(item);
                if (!ret)
                    break;
            }

            return ret;
        }

        /// <summary>
        /// For each of three tables, copies "NGAY_CTGS" from the "DM_CTGS" row with the matching
        /// "SO_CTGS". Only "SLGOC" also gets "TEN_CTGS". The loop stops at the first failed update.
        /// </summary>
        private bool UpdateCTGSToSLGOC()
        {
            bool ret = false;
            var lsTable = new List<string>();

            lsTable.Add("CTKT");
            lsTable.Add("SLGOC");
            lsTable.Add("CTU_DT01"); 

            foreach (var item in lsTable)
            {
                string strTenCtgs = ",\"TEN_CTGS\" = \"CTGS\".\"TEN_CTGS\"";
                if (item == "CTKT" || item == "CTU_DT01")
                    strTenCtgs = "";
                string strCommand = "update \"" + item + "\"" +
                                     "set \"NGAY_CTGS\" = \"CTGS\".\"NGAY_CTGS\"" +
                                     strTenCtgs +
                                     "from" +
                                     "(select \"SO_CTGS\", \"NGAY_CTGS\", \"TEN_CTGS\" from \"DM_CTGS\") as \"CTGS\"" +
                                     "where \"" + item + "\".\"SO_CTGS\" = \"CTGS\".\"SO_CTGS\"";

                ret = m_updateData.UpdateBySql(strCommand);
                if (!ret)
                    break;
            }

            return ret;
        }

        #endregion
        #region .: Event :.
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
