/*
 * A four-button navigator (first, previous, next, last) that moves the selected row of a grid set
 * by referDgr. referDgr must be called before any navigation or changeStateBtn call. Each call
 * reselects its target: the child grid when IsShowChild is true, otherwise the grid itself. Every
 * move goes through selectCell, and changeStateBtn enables the buttons to match the selected row.
 */
using System;
using System.Windows.Forms;

namespace TelbeLio
{
    public partial class EVBELIO_btnGoToForMutilDgr : UserControl
    {
        WELTADOR2008_Mutil_DataGridView2 mdgr2;
        WELTADOR2008_DataGridView dgr;
        /// <summary>
        /// Set to true by any button click and never reset in this class.
        /// </summary>
        public bool booBtnIsClicked = false;
        private IFS2008_Panel panBtnCursor;
        private IFS2008_ButtonText btnLast;
        private IFS2008_ButtonText btnNext;
        private IFS2008_ButtonText btnPrevious;
        private IFS2008_ButtonText btnFirst;

        public EVBELIO_btnGoToForMutilDgr()
        {
            InitializeComponent();

            IFS2008_ToolTip tlt = new IFS2008_ToolTip();
            tlt.SetToolTip(this.btnFirst, "Đầu tiên");
            tlt.SetToolTip(this.btnPrevious, "Trước");
            tlt.SetToolTip(this.btnNext, "Sau");
            tlt.SetToolTip(this.btnLast, "Cuối cùng");

            // Keeps all buttons on the top edge of the panel.
            btnFirst.Top = 0;
            btnPrevious.Top = 0;
            btnNext.Top = 0;
            btnLast.Top = 0;


        }

        public void referDgr(WELTADOR2008_Mutil_DataGridView2 mdgr2)
        {
            this.mdgr2 = mdgr2;
        }

        public void goToFirstRecord()
        {

            dgr = mdgr2.IsShowChild ? mdgr2.DataGridViewChild : mdgr2;

            // With one row or none there is nowhere to move, so nothing happens.
            if (dgr.RowCount > 1)
            {
                selectCell(0, 0);
            }
        }

        public void goToPreviousRecord()
        {

            dgr = mdgr2.IsShowChild ? mdgr2.DataGridViewChild : mdgr2;

            // Ignored on row 0 or when no cell is current.
            if (dgr.CurrentCell != null && dgr.CurrentCell.RowIndex > 0)
            {
                selectCell(0, dgr.CurrentCell.RowIndex - 1);
            }
        }

        public void goToNextRecord()
        {
            dgr = mdgr2.IsShowChild ? mdgr2.DataGridViewChild : mdgr2;

            int intRowCount = dgr.RowCount;
            // For example, with 5 rows the move works only from rows 0 through 3.
            if (dgr.CurrentCell != null && dgr.CurrentCell.RowIndex < intRowCount - 1)
            {
                selectCell(0, dgr.CurrentCell.RowIndex + 1);
            }
        }

        public void goToLastRecord()
        {

            dgr = mdgr2.IsShowChild ? mdgr2.DataGridViewChild : mdgr2;

            if (dgr.RowCount > 1)
            {
                selectCell(0, dgr.Rows.Count - 1);
            }
        }

        private void selectCell(int intColIndex, int intRowIndex)
        {
            // A disabled grid is left unchanged. Moves always target column 0 of the chosen row.
            if (dgr.Enabled)
            {
                dgr.selectNextCell(intColIndex, intRowIndex);
            }
        }

        private void changeStateBtn(Boolean btnFirstEna, Boolean btnPreviousEna, Boolean btnNextEna, Boolean btnLastEna)
        {
            btnFirst.Enabled = btnFirstEna;
            btnPrevious.Enabled = btnPreviousEna;
            btnNext.Enabled = btnNextEna;
            btnLast.Enabled = btnLastEna;
        }

        public void changeStateBtn()
        {

            dgr = mdgr2.IsShowChild ? mdgr2.DataGridViewChild : mdgr2;

            int intRowCount = dgr.RowCount;
            if (intRowCount > 1)
            {
                int intRowIndexSelected = -1;
                // The first selected cell wins over the current cell; if neither exists the index
                // stays -1.
                if (dgr.SelectedCells.Count > 0)
                {
                    intRowIndexSelected = dgr.SelectedCells[0].RowIndex;
                }
                else if (dgr.CurrentCell != null)
                {
                    intRowIndexSelected = dgr.CurrentCell.RowIndex;
                }

                // With 5 rows, rows 1 to 3 enable all buttons and row 4 disables Next and Last.
                // Row 0 or -1 disables First and Previous.
                if (intRowIndexSelected > 0 && intRowIndexSelected < intRowCount - 1)
                {
                    changeStateBtn(true, true, true, true);
                }
                else if (intRowIndexSelected == intRowCount - 1)
                {
                    changeStateBtn(true, true, false, false);
                }
                else
                {
                    changeStateBtn(false, false, true, true);
                }
            }
            else
            {
                // One row or none disables all four buttons.
                changeStateBtn(false, false, false, false);
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            booBtnIsClicked = true;
            goToFirstRecord();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            booBtnIsClicked = true;
            goToPreviousRecord();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            booBtnIsClicked = true;
            goToNextRecord();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            booBtnIsClicked = true;
            goToLastRecord();
        }

        private void panBtnCursor_SizeChanged(object sender, EventArgs e)
        {
            if (panBtnCursor.Width > 4 && panBtnCursor.Height > 2)
            {
                // Divides the panel width evenly between the four buttons using integer division.
                // A 137-pixel panel gives widths of 34 and left edges of 0, 34, 68 and 102,
                // leaving 1 pixel unused.
                int i = panBtnCursor.Width / 4;
                btnFirst.Width = i;  btnFirst.Left = 0;
                btnPrevious.Width = i; btnPrevious.Left = btnFirst.Left + i;
                btnNext.Width = i; btnNext.Left = btnPrevious.Left + i;
                btnLast.Width = i; btnLast.Left = btnNext.Left + i;

                btnFirst.Height = panBtnCursor.Height;
                btnPrevious.Height = panBtnCursor.Height;
                btnNext.Height = panBtnCursor.Height;
                btnLast.Height = panBtnCursor.Height;
            }
        }

    }
}
