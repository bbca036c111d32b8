/*
 * Opens a modal search grid over a DataTable and returns what the user picked, with checkboxes
 * when several picks are allowed. The shorter search overloads fill in defaults and end in the
 * eight-argument one. Column headers come from the shared frmParent.m_htHeaderDgr_vi table and
 * widths are fixed. Before the dialog opens, the caller's current text, split on commas, is marked
 * as already checked.
 */
namespace TelbeLio
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    using System.Security;
    using IFS;
    using System.Collections.Generic;

    public static class Searcher
    {
        public static ArrayList search(Control Caller, DataTable DataSource, bool MutilSelect)
        {
            // The first column becomes the display member and the second the value member, so the
            // table needs at least two columns.
            return Searcher.search(Caller, DataSource, DataSource.Columns[0].ColumnName, DataSource.Columns[1].ColumnName, (OpenFormDMHandler)null, MutilSelect);
        }

        public static ArrayList search(Control Caller, DataTable DataSource, string DisplayMember, string ValueMember, bool MutilSelect)
        {
            return Searcher.search(Caller, DataSource, DisplayMember, ValueMember, (OpenFormDMHandler)null, MutilSelect);
        }

        public static ArrayList search(Control Caller, DataTable DataSource, string DisplayMember, string ValueMember, Hashtable htCol, Hashtable htwidth, OpenFormDMHandler openFormDMHandler, bool MutilSelect)
        {
            frmSearch2 frmSearch2 = new frmSearch2(DataSource, htCol, htwidth, DisplayMember, ValueMember);
            frmSearch2.ControlOwner = Caller;
            frmSearch2.m_blShowCheckbox = MutilSelect;

            if (openFormDMHandler != null)
            {
                frmSearch2.openFormDM = openFormDMHandler;
            }

            string strCallerValue = Caller.Text.Trim();
            // A text such as "A01,B02" preselects "A01" and "B02"; empty or blank text preselects
            // nothing.
            if (!string.Empty.Equals(strCallerValue))
            {
                ArrayList al = Searcher.GetArrlistSelectedValue(strCallerValue);
                frmSearch2.SetCheckedValue(al);
            }

            // ShowDialog blocks until the form closes, so SelectedValues holds the user's final
            // choice.
            frmSearch2.ShowDialog();

            return frmSearch2.SelectedValues;
        }
        public static ArrayList search(Control Caller, DataTable DataSource, string DisplayMember, string ValueMember, OpenFormDMHandler openFormDMHandler, bool MutilSelect)
        {
            Hashtable htHeader = new Hashtable(); //tiêu đề cột
            // Both calls add to htHeader, so an equal DisplayMember and ValueMember make the
            // second Add throw on the duplicate key.
            Searcher.GetHashTableValue(ValueMember, htHeader);
            Searcher.GetHashTableValue(DisplayMember, htHeader);

            Hashtable htWithCol = new Hashtable();
            htWithCol.Add(ValueMember, 100);
            htWithCol.Add(DisplayMember, 250);

            return Searcher.search(Caller, DataSource, DisplayMember, ValueMember, htHeader, htWithCol, openFormDMHandler, MutilSelect);
        }

        private static ArrayList GetArrlistSelectedValue(string strValue)
        {
            ArrayList al = new ArrayList();
            if (strValue.Contains(","))
            {
                // Split does not trim, so "a, b" yields "a" and " b".
                al.AddRange(strValue.Split(','));
            }
            else
            {
                al.Add(strValue);
            }
            return al;
        }

        private static void GetHashTableValue(string Key, Hashtable htCol)
        {
            // An unknown key is stored in the shared table mapped to itself, so later searches
            // reuse it; an empty stored header falls back to the key.
            if (!frmParent.m_htHeaderDgr_vi.ContainsKey(Key))
            {
                frmParent.m_htHeaderDgr_vi.Add(Key, Key);
            }
            if (!string.Empty.Equals(frmParent.m_htHeaderDgr_vi[Key].ToString()))
            {
                htCol.Add(Key, frmParent.m_htHeaderDgr_vi[Key].ToString());
            }
            else
            {
                htCol.Add(Key, Key);
            }
        }
    }
}
