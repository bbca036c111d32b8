/*
 * Extends the checked list box with a per-item lock: item positions in a shared list keep their
 * check state, because the ItemCheck override reverts any change requested for them. EnableItem
 * and ListItemDisableIndex edit that list. The SetItemCheckState overloads and changeStateAllItems
 * set states by index, by a list of indexes, or by matching the first column of a bound DataTable,
 * and all of them pass through the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace TelbeLio
{
    public class IFS2008_CheckedListBox : CheckedListBox
    {
        /// <summary>
        /// Holds item positions, not item objects. Duplicates are kept out, and the positions are
        /// not adjusted when Items are inserted or removed.
        /// </summary>
        private ArrayList arrlstItemDisableIndex = new ArrayList();
        /// <summary>
        /// When true, OnSelectedIndexChanged swallows the event and subscribers are not notified.
        /// </summary>
        public bool booHandleSelectedIndexChanged = false;
        public bool booHandleItemCheck = false;
        private System.ComponentModel.IContainer components = null;
        public IFS2008_CheckedListBox()
        {
            InitializeComponent();
        }
        public int[] ListItemDisableIndex
        {
            get
            {
                // Returns a fresh copy, so changing the array does not change which items are
                // locked.
                int[] arrInt = new int[arrlstItemDisableIndex.Count];
                int i = 0;
                foreach (int IntIndex in arrlstItemDisableIndex)
                {
                    arrInt[i] = IntIndex;
                    i++;
                }
                return arrInt;
            }
            set
            {
                // Replaces the whole set and drops duplicates, so {2,2,5} stores 2 and 5. A null
                // value throws in the foreach.
                arrlstItemDisableIndex = new ArrayList();
                foreach (int IntIndex in value)
                {
                    if (!arrlstItemDisableIndex.Contains(IntIndex))
                    {
                        arrlstItemDisableIndex.Add(IntIndex);
                    }
                }
            }
        }

        public void EnableItem(List<int> lstItemIndex, bool IsEnable)
        {
            try
            {
                foreach (int IntItemIndex in lstItemIndex)
                {
                    EnableItem(IntItemIndex, IsEnable);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void EnableItem(int ItemIndex, bool IsEnable)
        {
            try
            {
                // Disabling adds the index once. Enabling removes it, and removing an index that
                // was never disabled does nothing.
                if (!IsEnable)
                {
                    if (!arrlstItemDisableIndex.Contains(ItemIndex))
                    {
                        arrlstItemDisableIndex.Add(ItemIndex);
                    }
                }
                else
                {
                    arrlstItemDisableIndex.Remove(ItemIndex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            // For a locked item, the new value is forced back to the current one and the base
            // handler is skipped, so ItemCheck subscribers never see the attempt. A request for
            // Indeterminate is left as asked.
            if (arrlstItemDisableIndex.Contains(ice.Index))
            {
                if (ice.NewValue != CheckState.Indeterminate)
                {
                    ice.NewValue = ice.CurrentValue;
                }
            }
            else
            {
                base.OnItemCheck(ice);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!booHandleSelectedIndexChanged)
            {
                base.OnSelectedIndexChanged(e);
            }
        }

        public void changeStateAllItems(CheckState eState)
        {
            try
            {
                // Each call raises OnItemCheck, so locked items keep their state here too.
                for (int i = 0; i < Items.Count; i++)
                {
                    SetItemCheckState(i, eState);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SetItemCheckState(string strValueMember,CheckState eState)
        {
            try
            {
                // Row position j is used as the item index, so row order must match item order.
                // Only the first row whose first column Equals the string is changed. A non-string
                // column value never matches, and no match changes nothing.
                DataTable dt = DataSource as DataTable;
                int j = 0;
                foreach(DataRow dr in dt.Rows)
                {
                    if (dr[0].Equals(strValueMember))
                    {
                        SetItemCheckState(j, eState);
                        break;
                    }
                    j = j + 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SetItemCheckState(List<int> lstValueMember, CheckState eState)
        {
            try
            {
                // Despite the name, the list holds item indexes.
                foreach (int j in lstValueMember)
                {
                    SetItemCheckState(j, eState);
                }                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
