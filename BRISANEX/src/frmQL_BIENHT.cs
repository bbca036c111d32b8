/*
 * Declares this part of the form's instance state: a DataTable, an Npgsql PostgreSQL connection
 * and transaction, a Hashtable, six untyped ArrayLists, a string-to-string Dictionary, one int and
 * three bool flags.
 */
using System.Collections;
using Npgsql;
using System.Data;
using TelbeLio;
using System.Collections.Generic;
namespace BRISANEX
{
    public partial class frmQL_BIENHT : frmParent
    {
        #region variables
        #region DataTable
        /// <summary>
        /// chức danh báo cáo
        /// </summary>
        DataTable dtChucDanhBaoCao;
        #endregion

        #region Database comunitcation
        /// <summary>
        /// db
        /// </summary>
        NpgsqlConnection conn;
        /// <summary>
        /// hashtable
        /// </summary>
        System.Collections.Hashtable hTable;
        /// <summary>
        /// bản quyền
        /// </summary>
        bool isBanquyen;
        /// <summary>
        /// transaction
        /// </summary>
        NpgsqlTransaction transaction;

        #endregion

        #region ArrayList
        /// <summary>
        /// loại hình đơn vị
        /// </summary>
        ArrayList arMA_LHDV;
        /// <summary>
        /// Like arMA_LHDV, these ArrayLists store elements as object, so each read needs a cast and
        /// value types are boxed.
        /// </summary>
        ArrayList arDM_TTE;
        ArrayList arDEFA_HINHTHUC_SOKT;
        ArrayList arDEFA_THUE_GTGT;
        System.Collections.ArrayList arDEFA_HHOA_SP;
        System.Collections.ArrayList arDEFA_PPTINHGV_VTHH;
        #endregion

        #region Button
        /// <summary>
        /// An unassigned int field starts at 0, so this reads 0 until set.
        /// </summary>
        int indexCurBtnSearch;
        #endregion

        #region Form controls
        bool formLoaded;
        /// <summary>
        /// Stays null until assigned, and its indexer throws KeyNotFoundException for a missing
        /// key.
        /// </summary>
        Dictionary<string, string> dictNgay_Tuan;
        #endregion

        #region Qui trinh
        /// <summary>
        /// Reads false until something assigns it.
        /// </summary>
        bool allowUpdateMASO_DV_SDNS;
        #endregion
        #endregion
    }    
}
