/*
 * Shows a checkable list inside a WinForms user control. Column 0 holds a check image (image 0
 * unchecked, 1 checked), column 1 holds an ID or a grid column header, and column 2 holds a name.
 * One of three _CreatItems overloads fills the list: from a two-column DataTable, from the columns
 * of a WELTADOR2008_DataGridView, or from a one-column DataTable. Each overload sets the mode
 * flags that clicks and column layout read later. _CheckedItems and GetCheckedItems turn the ticks
 * into, and back from, a separator-joined string of item tags, and header clicks sort the rows
 * through ListViewSorter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using IFS2008_DataAccess;
namespace TelbeLio
{
    public class ListViewShowID_Name : System.Windows.Forms.UserControl
    {


        #region --- ListViewSorter -----------
       	/// <summary>
       	/// Static, so every instance of this control shares one sorter and one record of the last
       	/// sorted column and direction. It starts at column 0, ascending, so the first click on
       	/// column 0 sorts it descending.
       	/// </summary>
       	static ListViewSorter lsvSorter=new ListViewSorter ();//定义外部窗口 ListView 的自定义排序类
        #endregion --- ListViewSorter -----------
        #region--设置ID列最大长度---------------
        /// <summary>
        /// With the default of 15, ChangWidthColumn sets the ID column to 15 + 50 = 65 pixels in
        /// ID/Name mode.
        /// </summary>
        private int iMaxlengthID =15;//默认ID列的显示长度
        public int MaxlengthID
        {
            set
            {
                // The new value takes effect at once, because the columns are laid out again in
                // the same set.
                iMaxlengthID = value;
                ChangWidthColumn();
            }
            get
            {
                return iMaxlengthID;
            }
        }
        #endregion--设置ID列最大长度---------------
        #region--反应ID列被设定的列--------------
        private string _strColumnID = null;
        /// <summary>
        /// Set to true by the ID/Name DataTable overload and to false by the other two. The click
        /// handler, the select-all handler and the width layout all branch on it.
        /// </summary>
        private bool _blType;//true:数据表格；false:数据库表格
        #endregion--反应ID列被设定的列--------------
        #region 放到 ID 列中用于颤位显示和单据状态的图片 -----
        /// <summary>
        /// 放到 ID 列中用于颤位显示和单据状态的图片
        /// </summary>
        private string strTap1 = " ";
        #endregion 放到 ID 列中用于颤位显示和单据状态的图片 -----
        #region --- 控件各种属性事件  ------
        //定义点击位置
        int x = 0;
        /// <summary>
        /// Together with x, keeps the last pointer position seen by MouseMove. Click reads these
        /// fields because its EventArgs carry no coordinates.
        /// </summary>
        int y = 0;
        /// <summary>
        /// Guards against re-entry. ChangWidthColumn sets column widths, which raises
        /// ColumnWidthChanged, which calls ChangWidthColumn again. That inner call raises num to 2
        /// and skips the work, and the outer call then resets num to 0.
        /// </summary>
        int num =0;


        public  ListViewShowID_Name()//初始化事件和变量
        {
            InitializeComponent();
        }
        //选中
        private void listView1_Click(object sender, EventArgs e)
        {
            // Only a click inside the check image's width, at the left of a row, toggles the row.
            // Clicks elsewhere on the row just select it.
            ListViewItem lvi = this.listView1.GetItemAt(x,y);           
            if ((lvi != null) &&( x > 0) && (x <= imglist.Images[0].Width))            
            {
                if (lvi.ImageIndex == 0)
                    lvi.ImageIndex = 1;
                else
                {
                    // In grid-column mode, the item whose tag equals _strColumnID can be ticked
                    // but never unticked here.
                    if ((lvi.Tag.ToString() == _strColumnID)&&(!_blType))
                        return;
                    lvi.ImageIndex = 0;
                }
            }
        }
        //鼠标光标
        private void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor signals the clickable check area; its bounds match the test in
            // listView1_Click.
            x = e.X;
            y = e.Y;
            if (x <= imglist.Images[0].Width)
                this.listView1.Cursor = Cursors.Hand;
            else
                this.listView1.Cursor = Cursors.Default;
        }
        #endregion --- 控件各种属性事件  ------
        
        #region-- 显示内容的方法的几个函数-----
        /// <summary>
        /// 显示内容的方法
        /// </summary>
        /// <param name="tb">数据库表格</param>
        /// <param name="headID">选择ID列</param>
        /// <param name="headName">选择Name列</param>
        /// <param name="ColumnID">唯一标识该列</param>
        public void _CreatItems(DataTable tb, string headID, string headName, string ColumnID)
        {
            lock (this)
            {
                // ID/Name mode, so the name column is restored if an earlier grid load removed it.
                _blType = true;
            }            
            if (listView1.Columns.Count < 3)
            {
                listView1.Columns.Add(columnHeader3);
            }
            listView1.Items.Clear();
            // Headers are renamed only when both texts are given; otherwise the previous header
            // texts stay.
            if ((headID != null) && (headName != null))
            {
                listView1.Columns[1].Text = headID;
                this.listView1.Columns[2].Text = headName;
            }
            // The table needs at least two columns. Column 0 gives the ID, shown padded with
            // strTap1 on both sides, and column 1 gives the name.
            if ((tb != null) && (tb.Rows.Count > 0) && (tb.Columns.Count > 1))
            {
                foreach (DataRow r in tb.Rows)
                {
                    ListViewItem lvi = new ListViewItem("", 0);
                    lvi.SubItems.Add(strTap1 + r[0, DataRowVersion.Current] .ToString()+ strTap1);
                    lvi.SubItems.Add(r[1, DataRowVersion.Current].ToString());
                    // The tag keeps the unpadded ID, so _CheckedItems and GetCheckedItems work
                    // with the raw value rather than the displayed text.
                    lvi.Tag = r[0, DataRowVersion.Current].ToString();
                    listView1.Items.Add(lvi);
                }
            }

        }
        /// <summary>
        /// 显示内容的方法
        /// </summary>
        /// <param name="dgr">dataGridView</param>
        /// <param name="headName">选择显示的列</param>
        /// <param name="ColumnID">唯一标识的列</param>
        public void _CreatItems(ref WELTADOR2008_DataGridView dgr, string headName, string ColumnID)
        {
            lock (this)
            {
                _blType = false;
            }
            if (ColumnID != null)
            {
                // A null ColumnID keeps the previous value, so the protected item from an earlier
                // load remains protected.
                _strColumnID = ColumnID;
            }
            if (this.listView1.Columns.Count > 2)
            {
                // Grid mode lists one text per row, so the name column is dropped and only the
                // check and header columns remain.
                this.listView1.Columns.RemoveAt(2);
            }
            
            listView1.Items.Clear();
            if (headName != null)
            {
                listView1.Columns[1].Text = headName;
            }
            if (dgr.Columns.Count > 0)
            {
                int _count = 0;
                // When the grid is bound through a BindingSource, _count becomes 1 and grid column
                // 0 is left out of the list. With any other data source, every column is
                // considered.
                if (dgr.DataSource is BindingSource)
                {
                    DataSet _dsTable = (dgr.DataSource as BindingSource).DataSource as DataSet;
                    DataTable _dt = (_dsTable == null) ? null : ((_dsTable.Tables.Count > 2) ? _dsTable.Tables[2] : _dsTable.Tables[0]);
                    _count = 1;
                }
                else
                {
                    DataTable _dt = dgr.DataSource as DataTable;
                }

                foreach (DataGridViewColumn c in dgr.Columns)
                {
                    if (c.Index >= _count)
                    {
                        // A hidden column is still listed when its header text equals
                        // _strColumnID, so the protected column always appears.
                        if (c.Visible ||(string.Compare(c.HeaderText,_strColumnID)==0))
                        {
                            ListViewItem lvi = new ListViewItem("", 0);
                            lvi.SubItems.Add(c.HeaderText);
                            // The tag is the grid column's Name, not its header text, so
                            // GetCheckedItems returns column names.
                            lvi.Tag = c.Name;
                            listView1.Items.Add(lvi);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置为选中状态
        /// </summary>
        /// <param name="StrID"></param>
        /// <param name="cSerp"></param>
        public void _CheckedItems(string StrID,char cSerp)
        {
            // Example: "A,B" with ',' gives {"A","B"}, and the items tagged A and B get image 1.
            string[] _str =StrID.Split(cSerp);
            if (listView1.Items.Count > 0)
            {
                foreach (ListViewItem lvi in listView1.Items)
                {
                    foreach (string s in _str)
                    {
                        if (lvi.Tag.ToString() == s)
                        {
                            // Only ticks are added. Items already ticked but not in the list stay
                            // ticked, so the caller clears them first when it needs an exact set.
                            lvi.ImageIndex = 1;
                            break;
                        }
                    }
                }
            }
        }

        #endregion-- 显示内容的方法的几个函数-----

        #region----设置外部列的宽度-----
        /// <summary>
        /// 触发外部设置宽度
        /// </summary>
        private void ChangWidthColumn()
        {
            num++;
            if (num == 1)
            {
                // Column 0 is fixed at 20 pixels for the check image, and the other widths below
                // subtract these 20.
                listView1.Columns[0].Width = 20;
                if (_blType)
                {
                    listView1.Columns[1].Width = MaxlengthID + 50;
                    // The name column takes the rest. Example: with a 151-pixel list and an ID
                    // width of 65, it gets 151 - (65 + 20) - 4 = 62.
                    listView1.Columns[2].Width = listView1.Width - (listView1.Columns[1].Width + 20) - 4;
                }
                else
                {

                    if (blIsOthe)//自定义数据方式显示
                    {
                        listView1.Columns[1].Width = listView1.Width - 20 - 22;
                        listView1.Columns[2].Width = 0;
                    }
                    else
                    {
                        // Each row counts as 20 pixels high. When the rows fill the height, 22
                        // pixels are also reserved for a vertical scroll bar. Example: 10 rows,
                        // 200 >= 97, gives 151 - 20 - 22 = 109; otherwise 151 - 20 - 4 = 127.
                        if ((listView1.Items.Count * 20) >= listView1.Height)
                        {
                            if (listView1.Columns.Count == 2)
                            {
                                listView1.Columns[1].Width = listView1.Width - 20 - 22;
                            }
                        }
                        else
                        {
                            listView1.Columns[1].Width = listView1.Width - 20 - 4;
                        }

                    }

                }
                // Resetting the counter here lets the next external resize or width change run the
                // layout again.
                num = 0;
            }
        }
        #endregion----设置外部列的宽度-----

        #region 返回控价里面已经选中的项 ----
        /// <summary>
        /// 返回控价里面已经选中的
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public string GetCheckedItems(char ch)
        {
            StringBuilder _sbItems = new StringBuilder();
            foreach (ListViewItem lv in listView1.Items)
            {
                if (lv.ImageIndex == 1)
                {
                    // Joins the tags of ticked items with the separator and no trailing separator.
                    // Example: items A and C ticked with ',' give "A,C", and no ticks give an
                    // empty string. The result fits _CheckedItems.
                    _sbItems.Append((_sbItems.Length == 0) ? lv.Tag.ToString() : ch.ToString() + lv.Tag.ToString());
 
                }
            }
            return _sbItems.ToString();
        }
        #endregion 返回控价里面已经选中的项 ----
        #region---WidthChanged事件处理和Clientsizechanged事件处理 ------
        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Any manual change to a column width snaps the layout back through the num guard.
            ChangWidthColumn();
        }
        private void listView1_ClientSizeChanged(object sender, EventArgs e)
        {
            ChangWidthColumn();
        }

        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            alert.showDialog("", alertStyle.Warning);

        }
        #endregion---WidthChanged事件处理和Clientsizechanged事件处理 ------

        #region---第二种数据格式的构建-------
        /// <summary>
        /// Set by the one-column overload. ChangWidthColumn then gives column 1 the full width less
        /// 42 pixels and sets column 2 to zero width.
        /// </summary>
        bool blIsOthe = false;
        public void _CreatItems(DataTable tb, string headName)
        {
            lock (this)
            {
                blIsOthe = true;
            }
            _blType = false;
            listView1.Items.Clear();
            if (headName != null)
            {
                listView1.Columns[1].Text = headName;
            }
            if ((tb != null) && (tb.Rows.Count > 0) && (tb.Columns.Count > 0))
            {
                foreach (DataRow r in tb.Rows)
                {
                    ListViewItem lvi = new ListViewItem("", 0);
                    // Only column 0 of the table is read. The same value is padded for display and
                    // kept raw as the tag.
                    lvi.SubItems.Add(strTap1 + r[0, DataRowVersion.Current].ToString() + strTap1);
                    lvi.Tag = r[0, DataRowVersion.Current].ToString();
                    listView1.Items.Add(lvi);
                }
            }
        }
        #endregion---第二种数据格式的构建-------
        #region -----全选连接处理----
        /// <summary>
        /// Records what the next select-all click does: false ticks every item, true unticks every
        /// item. It flips after each click regardless of the items' current images.
        /// </summary>
        private bool _checkAll = false;
        private void pictureBox1_Click(object sender, EventArgs e)
        {
             foreach (ListViewItem lvi in listView1.Items)
             {
                 // In grid mode, the protected column item is skipped both ways, so select-all
                 // neither ticks nor unticks it.
                 if ((lvi.Tag.ToString() == _strColumnID) && (!_blType))
                    continue;
                 lvi.ImageIndex =( _checkAll)? 0:1;
             }
            _checkAll=!_checkAll ;
        }
        #endregion -----全选连接处理----

        #region ---列头单机事件 ---
        /// <summary>
        /// 列头单机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            bool Asc=true;
            ColumnHeader col = this.listView1.Columns[e.Column];

            //如果和上次单击列相同则取反排序（倒序排列）
            if (lsvSorter.ColumnSorting == e.Column)
                Asc = !lsvSorter.Ascending;

           // The type string passed is the ColumnHeader's type name, which matches neither
           // "DateTime" nor "Number". Every header click therefore sorts by the string comparison.
           lsvSorter = new ListViewSorter(e.Column, col.GetType().ToString(), Asc);

            //设置 ListView 的排序实例
           this.listView1.ListViewItemSorter = lsvSorter;

            //调用 ListView 内建排序方法
           this.listView1.Sort();

        }


        #endregion ---列头单机事件 ---

        #region --- 组件设计器生成的代码 ---
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        /// <summary>
        /// Disposes the designer container, which owns the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the two check images from resources: index 0 is the unticked image and index 1 the
        /// ticked one. The picture box is placed over column 0's header so it acts as the
        /// select-all switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewShowID_Name));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(151, 97);
            this.listView1.SmallImageList = this.imglist;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listView1_ColumnWidthChanged);
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseMove);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 140;
            // 
            // imglist
            // 
            this.imglist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglist.ImageStream")));
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            this.imglist.Images.SetKeyName(0, "Unchekex.ico");
            this.imglist.Images.SetKeyName(1, "chekex.ico");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // ListViewShowID_Name
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listView1);
            this.Name = "ListViewShowID_Name";
            this.Size = new System.Drawing.Size(154, 105);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion --- 组件设计器生成的代码 ---


    }
    /// <summary>
    /// Orders ListViewItems by the text of one sub-item. The stored type string picks a date,
    /// number or string comparison, and the result is negated for descending order.
    /// </summary>
    public class ListViewSorter : System.Collections.IComparer
    {
        private int index;
        private string type;
        /// <summary>
        /// Holds the direction behind Ascending. The control reads it to reverse the sort when the
        /// same column is clicked again.
        /// </summary>
        private bool IsAsc; //是否序
        #region 自定义 ListView 排序类
        /// <summary>
        /// 排序方向：true 为正序， false 为倒序
        /// </summary>
  
        public bool Ascending
        {
            get
            {
                return IsAsc;
            }

            set
            {
                IsAsc = value;
            }
        }
        /// <summary>
        /// 排序字段的序号
        /// </summary>
        public int ColumnSorting
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }
        /// <summary>
        /// 构造函数，可在类实例化时设定排序参数
        /// </summary>
        /// <param name="columnIndex">排序字段的序号</param>
        /// <param name="columnType">排序字段的数据类型</param>
        /// <param name="isAsc">排序方向：true 为正序， false 为倒序</param>
        public ListViewSorter(int columnIndex, string columnType, bool isAsc)
        {
            index = columnIndex;
            type = columnType;
            IsAsc = isAsc;
        }

        /// <summary>
        /// 默认构造函数，排序字段序号 0，类型 String，正序
        /// </summary>
        public ListViewSorter()
        {
            index = 0;
            type = "String";
            IsAsc = true;
        }

        #endregion 自定义 ListView 排序类

        #region 排序实现函数
        /// <summary>
        /// 实现排序的函数
        /// </summary>
        /// <param name="object1">前一个参数</param>
        /// <param name="object2">后一个参数</param>
        /// <returns>返回比较结果</returns>
        public int Compare(object object1, object object2)
        {
            int iResult = 0;

            if (object1 == null && object2 == null)
            {
                iResult = 0;
            }
            else if (object1 == null)
            {
                iResult = -1;
            }
            else if (object2 == null)
            {
                iResult = 1;
            }


            if (object1 == object2)
            {
                iResult = 0;
            }

            // The casts require both arguments to be ListViewItems, and index must be a valid
            // sub-item position for both of them.
            ListViewItem v1 = (ListViewItem)object1;
            ListViewItem v2 = (ListViewItem)object2;

            switch (this.type)
            {
                case "DateTime":
                    iResult = this.CompareDateTime(v1.SubItems[this.index].Text, v2.SubItems[this.index].Text);
                    break;
                case "Number":
                    iResult = this.CompareNumber(v1.SubItems[this.index].Text, v2.SubItems[this.index].Text);
                    break;
                default:
                    iResult = this.CompareString(v1.SubItems[this.index].Text, v2.SubItems[this.index].Text);
                    break;
            }

            // Descending order negates the result, so 1 becomes -1 and 0 stays 0.
            if (!this.IsAsc)
            {
                iResult = -1 * iResult;
            }

            return iResult;
        }
        #endregion 排序实现函数

        #region 用于比较的重载函数
        /// <summary>
        /// DateTime 类型重载，比较二个值的前后顺序，相等为 0，前小后大返回 -1，前大后小返回 1。
        /// </summary>
        /// <param name="object1">前一个对象</param>
        /// <param name="object2">后一个对象</param>
        /// <returns>返回比较结果</returns>
        private int CompareDateTime(object object1, object object2)
        {
            int iResult = 0;

            if (object1 == null && object2 == null)
            {
                iResult = 0;
            }
            else if (object1 == null)
            {
                iResult = -1;
            }
            else if (object2 == null)
            {
                iResult = 1;
            }


            if (object1 == object2)
            {
                iResult = 0;
            }

            try
            {
                // Parsing uses the current culture. Text that does not parse causes an
                // ArgumentException naming the argument's runtime type.
                DateTime d1 = Convert.ToDateTime(object1);
                DateTime d2 = Convert.ToDateTime(object2);
                iResult = DateTime.Compare(d1, d2);
            }
            catch
            {
                throw new ArgumentException("Can not cast object from " + object1.GetType().ToString() + " type to DateTime type");
            }
            return iResult;
        }

        /// <summary>
        /// Number 类型重载，比较二个值的前后顺序，相等为 0，前小后大返回 -1，前大后小返回 1。
        /// </summary>
        /// <param name="object1">前一个对象</param>
        /// <param name="object2">后一个对象</param>
        /// <returns>返回比较结果</returns>
        private int CompareNumber(object object1, object object2)
        {
            int iResult = 0;

            if (object1 == null && object2 == null)
            {
                iResult = 0;
            }
            else if (object1 == null)
            {
                iResult = -1;
            }
            else if (object2 == null)
            {
                iResult = 1;
            }


            if (object1 == object2)
            {
                iResult = 0;
            }

            try
            {
                // Compares by numeric value, so "9" sorts before "10". As strings, "10" would come
                // first.
                double d1 = Convert.ToDouble(object1);
                double d2 = Convert.ToDouble(object2);
                iResult = d1.CompareTo(d2);
            }
            catch
            {
                throw new ArgumentException("Can not cast object from " + object1.GetType().ToString() + " type to Number type");
            }
            return iResult;
        }

        /// <summary>
        /// String 类型重载，比较二个值的前后顺序，相等为 0，前小后大返回 -1，前大后小返回 1。
        /// </summary>
        /// <param name="object1">前一个对象</param>
        /// <param name="object2">后一个对象</param>
        /// <returns>返回比较结果</returns>
        private int CompareString(object object1, object object2)
        {
            int iResult = 0;


            if (object1 == null && object2 == null)
            {
                iResult = 0;
            }
            else if (object1 == null)
            {
                iResult = -1;
            }
            else if (object2 == null)
            {
                iResult = 1;
            }


            if (object1 == object2)
            {
                iResult = 0;
            }

            try
            {
                string s1 = Convert.ToString(object1);
                string s2 = Convert.ToString(object2);
                // A culture-sensitive, case-sensitive comparison. The padding on ID texts applies
                // to both sides equally, so it does not change their relative order.
                iResult = String.Compare(s1, s2);
            }
            catch
            {
                throw new ArgumentException("Can not cast object from " + object1.GetType().ToString() + " type to String type");
            }
            return iResult;
        }
        #endregion 用于比较的重载函数
    }


}
