/*
 * Builds a fixed row of command buttons (add, edit, save, cancel, copy, delete, refresh, search,
 * print, exit) on top of the project's base toolbar, re-raises each button's Click as a public
 * event, and keeps the buttons consistent with a permission table. The permission table htQuyen
 * maps item names to "-1" (hide and disable) or "0" (disable). SetPermit applies that table and is
 * re-run from each watched button's EnabledChanged or VisibleChanged handler, so a denied button
 * is switched off again as soon as anything turns it back on. Search is enabled only while add,
 * edit or copy is enabled. Each time the toolbar's visibility changes, keyHot gives unlabelled
 * items an Alt mnemonic, and focus moves to the first item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
	/// <summary>
	/// Summary description for IFS2008_ToolStrip_Standard.
	/// </summary>
	public class IFS2008_ToolStrip_Standard : TelbeLio.IFS2008_ToolStrip
	{
		#region Khai bao bien cuc bo
		/// <summary>
		/// Permission table keyed by ToolStripItem.Name, with values compared as strings: "-1"
		/// hides and disables the item, "0" disables it, and any other value leaves it alone. An
		/// empty table makes SetPermit do nothing.
		/// </summary>
		private Hashtable _htQuyen = new Hashtable();
		/// <summary>
		/// Buttons and separators are public fields, so a host form can also change them directly.
		/// Any Enabled or Visible change on a watched button still passes through the change
		/// handlers below.
		/// </summary>
		public ToolStripButton tbbtnAdd;
		public ToolStripSeparator sepaAdd;
		public ToolStripButton tbbtnEdit;
		public ToolStripSeparator sepaEdit;
		public ToolStripButton tbbtnDel;
		public ToolStripSeparator sepaDel;
		public ToolStripSeparator sepaSave;
		public ToolStripButton tbbtnSave;
		public ToolStripButton tbbtnCancel;
		public ToolStripSeparator sepaCancel;
		public ToolStripButton tbbtnSearch;
		public ToolStripSeparator sepaSearch;
		public ToolStripButton tbbtnPrint;
		public ToolStripSeparator sepaPrint;
		public ToolStripSeparator sepaExit;
		public ToolStripButton tbbtnExit;
		public ToolStripSeparator sepaCopy;
		public ToolStripSeparator sepaRefresh;
		/// <summary>
		/// These two separators and the two drop-down buttons are created hidden in the
		/// constructor. The AddRange call there does not include them, so they appear only after a
		/// caller adds them to Items.
		/// </summary>
		public ToolStripSeparator sepaDDbtn1;
		public ToolStripSeparator sepaDDbtn2;
		public ToolStripButton tbbtnCopy;
		public ToolStripButton tbbtnRefresh;
		public ToolStripDropDownButton tbDDbtn1;
		public ToolStripDropDownButton tbDDbtn2;
		#endregion

		#region biến xử lý phím tắt
		/// <summary>
		/// Position counter for keyHot, reset to 0 for each item and advanced once for every
		/// character tried.
		/// </summary>
		private  int k;
		#endregion

		/// <summary>
		/// Component container created by InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Creates and styles every item, applies tags, and only then attaches the Enabled and
		/// Visible change handlers. Because the handlers are attached last, the initial Enabled =
		/// false on Save and Cancel and the hidden drop-down items do not trigger SetPermit during
		/// construction.
		/// </summary>
		public IFS2008_ToolStrip_Standard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			#region Khoi tao node
			// Items must exist before the property blocks below set them up and before AddRange
			// places them.
			this.tbbtnAdd = new System.Windows.Forms.ToolStripButton();
			this.sepaAdd = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnEdit = new System.Windows.Forms.ToolStripButton();
			this.sepaEdit = new System.Windows.Forms.ToolStripSeparator();
			this.sepaSave = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnSave = new System.Windows.Forms.ToolStripButton();
			this.sepaCancel = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnCancel = new System.Windows.Forms.ToolStripButton();
			this.sepaDel = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnDel = new System.Windows.Forms.ToolStripButton();
			this.sepaCopy = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnCopy = new System.Windows.Forms.ToolStripButton();
			this.sepaRefresh = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnRefresh = new System.Windows.Forms.ToolStripButton();
			this.tbbtnSearch = new System.Windows.Forms.ToolStripButton();
			this.sepaSearch = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnPrint = new System.Windows.Forms.ToolStripButton();
			this.sepaPrint = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnExit = new System.Windows.Forms.ToolStripButton();
			this.sepaExit = new System.Windows.Forms.ToolStripSeparator();
			this.tbDDbtn1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.tbDDbtn2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.sepaDDbtn1 = new System.Windows.Forms.ToolStripSeparator();
			this.sepaDDbtn2 = new System.Windows.Forms.ToolStripSeparator();
			// 
            //IFS2008_ToolStrip_Standard
            //
            this.AutoSize = false;
			// Verdana 8 pt, with GDI character set 0, for all item text.
			this.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // This order sets the Items indexes used later. Index 0 is tbbtnAdd, the item
            // OnVisibleChanged selects, and each button is followed by its own separator. keyHot
            // walks this order, so earlier items claim mnemonic letters first.
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbbtnAdd,
            this.sepaAdd,
            this.tbbtnEdit,
            this.sepaEdit,
            this.tbbtnSave,
            this.sepaSave,
            this.tbbtnCancel,
            this.sepaCancel,
            this.tbbtnCopy,
            this.sepaCopy,
            this.tbbtnDel,
            this.sepaDel,
            this.tbbtnRefresh,
            this.sepaRefresh,
            this.tbbtnSearch,
            this.sepaSearch,
            this.tbbtnPrint,
            this.sepaPrint,
            this.tbbtnExit,
            this.sepaExit});
			// With AutoSize off and a fixed 787 by 36 size, buttons that do not fit move into the
			// overflow drop-down instead of being clipped.
			this.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.Location = new System.Drawing.Point(0, 0);
			// OnVisibleChanged looks the toolbar up in its parent by this Name, so renaming it
			// changes which control gets focus there.
			this.Name = "toolbar";
			this.Size = new System.Drawing.Size(787, 36);
			this.TabIndex = 83;
			this.Text = "toolbar";
			// Starts as a tab stop. OnGotFocus and OnLostFocus then turn TabStop on and off as
			// focus comes and goes.
			this.TabStop = true;
			// 
			// tbbtnAdd
			// 
			this.tbbtnAdd.AutoSize = false;
			// Each button takes its image from the project's Resource class, drawn above a
			// bottom-centred caption. Magenta pixels are treated as transparent.
			this.tbbtnAdd.Image = ((System.Drawing.Image)(Resource.Add));
			this.tbbtnAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			// Only the add button gets this 3-pixel top and 4-pixel bottom margin. The other 70 by
			// 33 buttons use the default margin.
			this.tbbtnAdd.Margin = new System.Windows.Forms.Padding( 0, 3, 0, 4);
			this.tbbtnAdd.Name = "tbbtnAdd";
			this.tbbtnAdd.Size = new System.Drawing.Size(70, 33);
			this.tbbtnAdd.Text = "Thêm mới";
			this.tbbtnAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// The private Click1 handlers re-raise the click as the public event of the matching
			// name, with the toolbar as sender.
			this.tbbtnAdd.Click += new System.EventHandler(this.tbbtnAdd_Click1);
			// 
			// sepaAdd
			// 
			this.sepaAdd.Name = "sepaAdd";
			this.sepaAdd.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnEdit
			// 
			this.tbbtnEdit.AutoSize = false;
            this.tbbtnEdit.Image = ((System.Drawing.Image)(Resource.button_edit));
			this.tbbtnEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnEdit.Name = "tbbtnEdit";
			this.tbbtnEdit.Size = new System.Drawing.Size(70, 33);
			this.tbbtnEdit.Text = "Sửa";
			this.tbbtnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnEdit.Click += new System.EventHandler(this.tbbtnEdit_Click1);
			// 
			// sepaSave
			// 
			this.sepaSave.Name = "sepaSave";
			this.sepaSave.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnSave
			// 
			this.tbbtnSave.AutoSize = false;
            // Save starts disabled. The host form has to enable it, through tsbSaveEnable or the
            // field, when there is something to save.
            this.tbbtnSave.Enabled = false;
            this.tbbtnSave.Image = ((System.Drawing.Image)(Resource.save));
			this.tbbtnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnSave.Name = "tbbtnSave";
			this.tbbtnSave.Size = new System.Drawing.Size(70, 33);
			this.tbbtnSave.Text = "Lưu";
			this.tbbtnSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnSave.Click += new System.EventHandler(this.tbbtnSave_Click1);
			// 
			// sepaCopy
			// 
			this.sepaCopy.Name = "sepaCopy";
			this.sepaCopy.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnCancel
			// 
			this.tbbtnCancel.AutoSize = false;
            // Cancel starts disabled, like Save.
            this.tbbtnCancel.Enabled = false;
            this.tbbtnCancel.Image = ((System.Drawing.Image)(Resource.cancel));
			this.tbbtnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnCancel.Name = "tbbtnCancel";
			this.tbbtnCancel.Size = new System.Drawing.Size(70, 33);
			this.tbbtnCancel.Text = "Khôi phục";
			this.tbbtnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnCancel.Click += new System.EventHandler(this.tbbtnCancel_Click1);
			//
			// sepaDel
			// 
			this.sepaDel.Name = "sepaDel";
			this.sepaDel.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnCopy
			// 
			this.tbbtnCopy.AutoSize = false;
            this.tbbtnCopy.Image = ((System.Drawing.Image)(Resource.backup));
			this.tbbtnCopy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnCopy.Name = "tbbtnCopy";
			this.tbbtnCopy.Size = new System.Drawing.Size(70, 33);
			this.tbbtnCopy.Text = "Sao chép";
			this.tbbtnCopy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnCopy.Click += new System.EventHandler(this.tbbtnCopy_Click1);
			// 
			// sepaEdit
			// 
			this.sepaEdit.Name = "sepaEdit";
			this.sepaEdit.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnDel
			// 
			this.tbbtnDel.AutoSize = false;
            this.tbbtnDel.Image = ((System.Drawing.Image)(Resource.xoa1));
			this.tbbtnDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnDel.Name = "tbbtnDel";
			this.tbbtnDel.Size = new System.Drawing.Size(70, 33);
			this.tbbtnDel.Text = "Xóa";
			this.tbbtnDel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnDel.Click += new System.EventHandler(this.tbbtnDel_Click1);
			//
			// sepaRefresh
			// 
			this.sepaRefresh.Name = "sepaRefresh";
			this.sepaRefresh.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnRefresh
			// 
			this.tbbtnRefresh.AutoSize = false;
            this.tbbtnRefresh.Image = ((System.Drawing.Image)(Resource.refresh));
			this.tbbtnRefresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnRefresh.Name = "tbbtnRefresh";
			this.tbbtnRefresh.Size = new System.Drawing.Size(70, 33);
			this.tbbtnRefresh.Text = "Làm mới";
			this.tbbtnRefresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnRefresh.Click += new System.EventHandler(this.tbbtnRefresh_Click1);
			//
			// sepaCancel
			// 
			this.sepaCancel.Name = "sepaCancel";
			this.sepaCancel.Size = new System.Drawing.Size(6, 36);

			// 
			// tbbtnSearch
			// 
			this.tbbtnSearch.AutoSize = false;
            this.tbbtnSearch.Image = ((System.Drawing.Image)(Resource.Timkiem));
			this.tbbtnSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnSearch.Name = "tbbtnSearch";
			this.tbbtnSearch.Size = new System.Drawing.Size(70, 33);
			this.tbbtnSearch.Text = "Tìm kiếm";
			this.tbbtnSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnSearch.Click += new System.EventHandler(this.tbbtnSearch_Click1);
			// 
			// sepaSearch
			// 
			this.sepaSearch.Name = "sepaSearch";
			this.sepaSearch.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnPrint
			// 
			this.tbbtnPrint.AutoSize = false;
            this.tbbtnPrint.Image = ((System.Drawing.Image)(Resource.print));
			this.tbbtnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnPrint.Name = "tbbtnPrint";
			this.tbbtnPrint.Size = new System.Drawing.Size(70, 33);
			this.tbbtnPrint.Text = "In";
			this.tbbtnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnPrint.Click += new System.EventHandler(this.tbbtnPrint_Click1);
			// 
			// sepaPrint
			// 
			this.sepaPrint.Name = "sepaPrint";
			this.sepaPrint.Size = new System.Drawing.Size(6, 36);
			// 
			// tbbtnExit
			// 
			this.tbbtnExit.AutoSize = false;
            this.tbbtnExit.Image = ((System.Drawing.Image)(Resource.Exit));
			this.tbbtnExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbbtnExit.Name = "tbbtnExit";
			this.tbbtnExit.Size = new System.Drawing.Size(70, 33);
			this.tbbtnExit.Text = "Thoát";
			this.tbbtnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbbtnExit.Click += new System.EventHandler(this.tbbtnExit_Click1);
			//			
			// sepaExit
			// 
			this.sepaExit.Name = "sepaExit";
			this.sepaExit.Size = new System.Drawing.Size(6, 36);

			// 
			// tbDDbtn1
			// 
			this.tbDDbtn1.AutoSize = false;
            // The drop-down buttons have the same look as the other buttons, but they start hidden
            // and their Click is forwarded through tbDDbtn1_Click and tbDDbtn2_Click.
            this.tbDDbtn1.Image = ((System.Drawing.Image)(Resource.a27));
			this.tbDDbtn1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbDDbtn1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDDbtn1.Name = "tbDDbtn1";
			this.tbDDbtn1.Size = new System.Drawing.Size(70, 33);
			this.tbDDbtn1.Text = "Tiện ích";
			this.tbDDbtn1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbDDbtn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbDDbtn1.Click += new System.EventHandler(this.tbDDbtn1_Click1);
			// Hidden at construction, before any Visible handler is attached, so no separator sync
			// or permission check runs for it.
			this.tbDDbtn1.Visible = false;
			// 
			// tbDDbtn2
			// 
			this.tbDDbtn2.AutoSize = false;
            this.tbDDbtn2.Image = ((System.Drawing.Image)(Resource.a37));
			this.tbDDbtn2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tbDDbtn2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDDbtn2.Name = "tbDDbtn2";
			this.tbDDbtn2.Size = new System.Drawing.Size(70, 33);
			this.tbDDbtn2.Text = "tbDDbtn2";
			this.tbDDbtn2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tbDDbtn2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tbDDbtn2.Click += new System.EventHandler(this.tbDDbtn2_Click1);
			this.tbDDbtn2.Visible = false;
			// 
			// sepaDDbtn1
			// 
			this.sepaDDbtn1.Name = "sepaDDbtn1";
			this.sepaDDbtn1.Size = new System.Drawing.Size(6, 36);
			// Hidden to match the hidden drop-down buttons.
			this.sepaDDbtn1.Visible = false;
			// 
			// sepaDDbtn2
			// 
			this.sepaDDbtn2.Name = "sepaDDbtn2";
			this.sepaDDbtn2.Size = new System.Drawing.Size(6, 36);
			this.sepaDDbtn2.Visible = false;
			#endregion

			// Tags are assigned here. No code in this class reads them.
			setQuyen();

			// Each watched button re-applies permissions on every Enabled or Visible change. Exit
			// has no handler, so a rule for tbbtnExit takes effect only when another watched
			// button changes state.
			this.tbbtnAdd.EnabledChanged += new System.EventHandler(this.tbbtnAdd_EnabledChanged);
			this.tbbtnAdd.VisibleChanged += new System.EventHandler(this.tbbtnAdd_VisibleChanged);
			this.tbbtnCancel.EnabledChanged += new System.EventHandler(this.tbbtnCancel_EnabledChanged);
			this.tbbtnCancel.VisibleChanged += new System.EventHandler(this.tbbtnCancel_VisibleChanged);
			this.tbbtnEdit.EnabledChanged += new System.EventHandler(this.tbbtnEdit_EnabledChanged);
			this.tbbtnEdit.VisibleChanged += new System.EventHandler(this.tbbtnEdit_VisibleChanged);
			this.tbbtnDel.EnabledChanged += new System.EventHandler(this.tbbtnDel_EnabledChanged);
			this.tbbtnDel.VisibleChanged += new System.EventHandler(this.tbbtnDel_VisibleChanged);

			this.tbbtnCopy.EnabledChanged += new System.EventHandler(this.tbbtnCopy_EnabledChanged);
			this.tbbtnCopy.VisibleChanged += new System.EventHandler(this.tbbtnCopy_VisibleChanged);

			this.tbbtnPrint.VisibleChanged += new System.EventHandler(this.tbbtnPrint_VisibleChanged);
			this.tbbtnPrint.EnabledChanged += new System.EventHandler(this.tbbtnPrint_EnabledChanged);
			
			this.tbbtnRefresh.VisibleChanged += new System.EventHandler(this.tbbtnRefresh_VisibleChanged);
			this.tbbtnRefresh.EnabledChanged += new System.EventHandler(this.tbbtnRefresh_EnabledChanged);
			
			this.tbbtnSave.EnabledChanged += new System.EventHandler(this.tbbtnSave_EnabledChanged);
			this.tbbtnSave.VisibleChanged += new System.EventHandler(this.tbbtnSave_VisibleChanged);

			this.tbbtnSearch.VisibleChanged += new System.EventHandler(this.tbbtnSearch_VisibleChanged);
			this.tbbtnSearch.EnabledChanged += new System.EventHandler(this.tbbtnSearch_EnabledChanged);

		}

		/// <summary>
		/// Search changes just re-apply permissions. If Search is denied, checkEnableTbbtnSearch
		/// enabling it raises this event, which disables it again.
		/// </summary>
		protected void tbbtnSearch_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnSearch_VisibleChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		/// <summary>
		/// Only Save, Refresh, Print and Copy keep their separator's visibility in step with the
		/// button. Add, Edit, Delete and Cancel leave their separators for the caller, via the
		/// sepa*Visible properties.
		/// </summary>
		protected void tbbtnSave_VisibleChanged(object sender, System.EventArgs e)
		{
			sepaSave.Visible = this.tbbtnSave.Visible;
			SetPermit();
		}
		protected void tbbtnSave_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnRefresh_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnRefresh_VisibleChanged(object sender, System.EventArgs e)
		{
			sepaRefresh.Visible = this.tbbtnRefresh.Visible;
			SetPermit();
		}
		protected void tbbtnPrint_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}

		protected void tbbtnPrint_VisibleChanged(object sender, System.EventArgs e)
		{
			sepaPrint.Visible = this.tbbtnPrint.Visible;
			SetPermit();
		}
		protected void tbbtnCopy_VisibleChanged(object sender, System.EventArgs e)
		{
			sepaCopy.Visible = this.tbbtnCopy.Visible;
			SetPermit();
		}
		/// <summary>
		/// SetPermit runs first, so a copy button that is denied is already disabled when Search's
		/// state is worked out from it.
		/// </summary>
		protected void tbbtnCopy_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
			checkEnableTbbtnSearch();
		}
		protected void tbbtnDel_VisibleChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnDel_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnEdit_VisibleChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnEdit_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
			checkEnableTbbtnSearch();
		}
		protected void tbbtnCancel_VisibleChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnCancel_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}
		protected void tbbtnAdd_VisibleChanged(object sender, System.EventArgs e)
		{
			SetPermit();
		}

		/// <summary>
		/// Search is enabled when at least one of Add, Edit or Copy is enabled. For example, if Add
		/// and Edit are disabled and Copy is enabled, Search becomes enabled. If all three are
		/// disabled, it becomes disabled. Changing Search here raises its EnabledChanged, which
		/// runs SetPermit and can disable it again.
		/// </summary>
		protected void checkEnableTbbtnSearch()
		{
			if(this.tbbtnAdd.Enabled || this.tbbtnEdit.Enabled || this.tbbtnCopy.Enabled)
				this.tbbtnSearch.Enabled = true;
			else this.tbbtnSearch.Enabled = false;
		}
		/// <summary>
		/// The toolbar is a tab stop while it holds focus.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);
			this.TabStop = true;
		}

		/// <summary>
		/// Losing focus clears TabStop, so later Tab presses skip the toolbar until it gets focus
		/// some other way. The constructor's TabStop = true only covers the first visit.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			this.TabStop = false;
		}

		/// <summary>
		/// Same order as Copy and Edit: apply permissions to Add first, then derive Search from the
		/// resulting Enabled states.
		/// </summary>
		protected void tbbtnAdd_EnabledChanged(object sender, System.EventArgs e)
		{
			SetPermit();
			checkEnableTbbtnSearch();
		}

		/// <summary>
		/// For each entry in htQuyen, finds the item whose Name equals the key and applies the
		/// rule. Example: with { "tbbtnDel" : "0" }, setting tsbDelEnable = true raises
		/// EnabledChanged, which calls this method, which sets Enabled back to false. That second
		/// change calls it once more, and there it finds nothing left to change.
		/// </summary>
		private void SetPermit()
		{
			// With no entries there are no rules, and every item keeps whatever state the caller
			// gave it.
			if(this._htQuyen.Count == 0) return;
			{
				IDictionaryEnumerator enumerator = this._htQuyen.GetEnumerator();
				while (enumerator.MoveNext()) 
				{
					// The inner search stops at the first item whose Name matches. Keys that match
					// no item are skipped without error.
					foreach(ToolStripItem tbitem in this.Items)
					{
						if(enumerator.Key.ToString().Equals(tbitem.Name)) 
						{
							// "-1" both hides and disables. The hide also raises VisibleChanged on
							// watched buttons, which re-enters this method and, for Save, Refresh,
							// Print and Copy, hides their separator too.
							if(enumerator.Value.ToString().Equals("-1")) 
							{
								tbitem.Visible = false;
								tbitem.Enabled = false;
								break;
							}
							else if(enumerator.Value.ToString().Equals("0"))
							{
								// "0" disables but leaves the item visible, so the user still sees
								// the command greyed out.
								tbitem.Enabled = false;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Replacing the table does not apply it by itself. The new rules take effect at the next
		/// Enabled or Visible change of a watched button.
		/// </summary>
		public Hashtable htQuyen
		{
			get	{return this._htQuyen;}
			set	{this._htQuyen = value;}
		}

		/// <summary>
		/// Pass-through accessors for each button's caption, visibility, enabled state, image and
		/// width. Writing an Enable or Visible property goes through the change handlers, so
		/// permission rules and the Search rule still win. Exit, Print, Refresh and Search have no
		/// Visible accessor here.
		/// </summary>
		public string tsbAddText
		{
			get	{return this.tbbtnAdd.Text;}
			set	{this.tbbtnAdd.Text = value;}
		}
		public bool tsbAddVisible
		{
			get	{return this.tbbtnAdd.Visible;}
			set	{this.tbbtnAdd.Visible = value;}
		}
		public bool tsbAddEnable
		{
			get	{return this.tbbtnAdd.Enabled;}
			set	{this.tbbtnAdd.Enabled = value;}
		}
		public System.Drawing.Image tsbAddImage
		{
			get	{return this.tbbtnAdd.Image;}
			set	{this.tbbtnAdd.Image = value;}
		}
		/// <summary>
		/// Width reads Size.Width and writes only the width. The buttons have AutoSize off, so the
		/// value set is the value kept.
		/// </summary>
		public int tsbAddWidth
		{
			get	{return this.tbbtnAdd.Size.Width;}
			set	{this.tbbtnAdd.Width = value;}
		}

		public string tsbCancelText
		{
			get	{return this.tbbtnCancel.Text;}
			set	{this.tbbtnCancel.Text = value;}
		}

		public bool tsbCancelVisible
		{
			get	{return this.tbbtnCancel.Visible;}
			set	{this.tbbtnCancel.Visible = value;}
		}
		public bool tsbCancelEnable
		{
			get	{return this.tbbtnCancel.Enabled;}
			set	{this.tbbtnCancel.Enabled = value;}
		}
		public System.Drawing.Image tsbCancelImage
		{
			get	{return this.tbbtnCancel.Image;}
			set	{this.tbbtnCancel.Image = value;}
		}
		public int tsbCancelWidth
		{
			get	{return this.tbbtnCancel.Size.Width;}
			set	{this.tbbtnCancel.Width = value;}
		}
		public string tsbCopyText
		{
			get	{return this.tbbtnCopy.Text;}
			set	{this.tbbtnCopy.Text = value;}
		}
		public bool tsbCopyVisible
		{
			get	{return this.tbbtnCopy.Visible;}
			set	{this.tbbtnCopy.Visible = value;}
		}

		public bool tsbCopyEnable
		{
			get	{return this.tbbtnCopy.Enabled;}
			set	{this.tbbtnCopy.Enabled = value;}
		}
		public System.Drawing.Image tsbCopyImage
		{
			get	{return this.tbbtnCopy.Image;}
			set	{this.tbbtnCopy.Image = value;}
		}
		public int tsbCopyWidth
		{
			get	{return this.tbbtnCopy.Size.Width;}
			set	{this.tbbtnCopy.Width = value;}
		}

		public string tsbDelText
		{
			get	{return this.tbbtnDel.Text;}
			set	{this.tbbtnDel.Text = value;}
		}
		public bool tsbDelVisible
		{
			get	{return this.tbbtnDel.Visible;}
			set	{this.tbbtnDel.Visible = value;}
		}
		public bool tsbDelEnable
		{
			get	{return this.tbbtnDel.Enabled;}
			set	{this.tbbtnDel.Enabled = value;}
		}
		public System.Drawing.Image tsbDelImage
		{
			get	{return this.tbbtnDel.Image;}
			set	{this.tbbtnDel.Image = value;}
		}
		public int tsbDelWidth
		{
			get	{return this.tbbtnDel.Size.Width;}
			set	{this.tbbtnDel.Width = value;}
		}

		public string tsbEditText
		{
			get	{return this.tbbtnEdit.Text;}
			set	{this.tbbtnEdit.Text = value;}
		}
		public bool tsbEditVisible
		{
			get	{return this.tbbtnEdit.Visible;}
			set	{this.tbbtnEdit.Visible = value;}
		}
		public bool tsbEditEnable
		{
			get	{return this.tbbtnEdit.Enabled;}
			set	{this.tbbtnEdit.Enabled = value;}
		}
		public System.Drawing.Image tsbEditImage
		{
			get	{return this.tbbtnEdit.Image;}
			set	{this.tbbtnEdit.Image = value;}
		}
		public int tsbEditWidth
		{
			get	{return this.tbbtnEdit.Size.Width;}
			set	{this.tbbtnEdit.Width = value;}
		}

		public string tsbExitText
		{
			get	{return this.tbbtnExit.Text;}
			set	{this.tbbtnExit.Text = value;}
		}
		public bool tsbExitEnable
		{
			get	{return this.tbbtnExit.Enabled;}
			set	{this.tbbtnExit.Enabled = value;}
		}
		public System.Drawing.Image tsbExitImage
		{
			get	{return this.tbbtnExit.Image;}
			set	{this.tbbtnExit.Image = value;}
		}
		public int tsbExitWidth
		{
			get	{return this.tbbtnExit.Size.Width;}
			set	{this.tbbtnExit.Width = value;}
		}

		public string tsbPrintText
		{
			get	{return this.tbbtnPrint.Text;}
			set	{this.tbbtnPrint.Text = value;}
		}
		public bool tsbPrintEnable
		{
			get	{return this.tbbtnPrint.Enabled;}
			set	{this.tbbtnPrint.Enabled = value;}
		}
		public System.Drawing.Image tsbPrintImage
		{
			get	{return this.tbbtnPrint.Image;}
			set	{this.tbbtnPrint.Image = value;}
		}
		public int tsbPrintWidth
		{
			get	{return this.tbbtnPrint.Size.Width;}
			set	{this.tbbtnPrint.Width = value;}
		}

		public string tsbRefreshText
		{
			get	{return this.tbbtnRefresh.Text;}
			set	{this.tbbtnRefresh.Text = value;}
		}
		public bool tsbRefreshEnable
		{
			get	{return this.tbbtnRefresh.Enabled;}
			set	{this.tbbtnRefresh.Enabled = value;}
		}
		public System.Drawing.Image tsbRefreshImage
		{
			get	{return this.tbbtnRefresh.Image;}
			set	{this.tbbtnRefresh.Image = value;}
		}
		public int tsbRefreshWidth
		{
			get	{return this.tbbtnRefresh.Size.Width;}
			set	{this.tbbtnRefresh.Width = value;}
		}

		public string tsbSaveText
		{
			get	{return this.tbbtnSave.Text;}
			set	{this.tbbtnSave.Text = value;}
		}
		public bool tsbSaveVisible
		{
			get	{return this.tbbtnSave.Visible;}
			set	{this.tbbtnSave.Visible = value;}
		}
		public bool tsbSaveEnable
		{
			get	{return this.tbbtnSave.Enabled;}
			set	{this.tbbtnSave.Enabled = value;}
		}
		public System.Drawing.Image tsbSaveImage
		{
			get	{return this.tbbtnSave.Image;}
			set	{this.tbbtnSave.Image = value;}
		}
		public int tsbSaveWidth
		{
			get	{return this.tbbtnSave.Size.Width;}
			set	{this.tbbtnSave.Width = value;}
		}
		
		public string tsbSearchText
		{
			get	{return this.tbbtnSearch.Text;}
			set	{this.tbbtnSearch.Text = value;}
		}
		public bool tsbSearchEnable
		{
			get	{return this.tbbtnSearch.Enabled;}
			set	{this.tbbtnSearch.Enabled = value;}
		}
		public System.Drawing.Image tsbSearchImage
		{
			get	{return this.tbbtnSearch.Image;}
			set	{this.tbbtnSearch.Image = value;}
		}
		public int tsbSearchWidth
		{
			get	{return this.tbbtnSearch.Size.Width;}
			set	{this.tbbtnSearch.Width = value;}
		}

		/// <summary>
		/// Separator visibility accessors, needed mainly for the separators that no VisibleChanged
		/// handler keeps in sync. sepaCopylVisible controls sepaCopy.
		/// </summary>
		public bool sepaAddVisible
		{
			get	{return this.sepaAdd.Visible;}
			set	{this.sepaAdd.Visible = value;}
		}
		public bool sepaCancelVisible
		{
			get	{return this.sepaCancel.Visible;}
			set	{this.sepaCancel.Visible = value;}
		}
		public bool sepaCopylVisible
		{
			get	{return this.sepaCopy.Visible;}
			set	{this.sepaCopy.Visible = value;}
		}
		public bool sepaDelVisible
		{
			get	{return this.sepaDel.Visible;}
			set	{this.sepaDel.Visible = value;}
		}
		public bool sepaEditVisible
		{
			get	{return this.sepaEdit.Visible;}
			set	{this.sepaEdit.Visible = value;}
		}
		public bool sepaSaveVisible
		{
			get	{return this.sepaSave.Visible;}
			set	{this.sepaSave.Visible = value;}
		}

		/// <summary>
		/// Copy shares the "ADD" tag with Add. Edit and Delete get their own tags.
		/// </summary>
		private void setQuyen() 
		{
			this.tbbtnAdd.Tag = "ADD";
			this.tbbtnEdit.Tag = "EDIT";
			this.tbbtnCopy.Tag = "ADD";
			this.tbbtnDel.Tag = "DEL";
		}

		#region event khai ba
		/// <summary>
		/// Public click events that a host form subscribes to. Each is raised with the toolbar, not
		/// the ToolStripButton, as sender.
		/// </summary>
		public event EventHandler tbbtnAdd_Click;
		public event EventHandler tbbtnEdit_Click;
		public event EventHandler tbbtnSave_Click;
		public event EventHandler tbbtnCancel_Click;
		public event EventHandler tbbtnCopy_Click;
		public event EventHandler tbbtnDel_Click;
		public event EventHandler tbbtnRefresh_Click;
		public event EventHandler tbbtnSearch_Click;
		public event EventHandler tbbtnPrint_Click;
		public event EventHandler tbbtnExit_Click;
		public event EventHandler tbDDbtn1_Click;
		public event EventHandler tbDDbtn2_Click;
		#endregion
		#region event xu ly su kien tren node
		/// <summary>
		/// Raises the public event only when it has subscribers. The same null check and forwarding
		/// pattern is used by every Click1 handler below.
		/// </summary>
		protected void tbbtnAdd_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnAdd_Click != null)
			{
				this.tbbtnAdd_Click(this, e);
			}
		}

		protected void tbbtnEdit_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnEdit_Click != null)
			{
				this.tbbtnEdit_Click(this, e);
			}
		}

		protected void tbbtnSave_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnSave_Click != null)
			{
				this.tbbtnSave_Click(this, e);
			}
		}

		protected void tbbtnCancel_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnCancel_Click != null)
			{
				this.tbbtnCancel_Click(this, e);
			}
		}

		protected void tbbtnCopy_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnCopy_Click != null)
			{
				this.tbbtnCopy_Click(this, e);
			}
		}
		
		protected void tbbtnDel_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnDel_Click != null)
			{
				this.tbbtnDel_Click(this, e);
			}
		}

		protected void tbbtnRefresh_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnRefresh_Click != null)
			{
				this.tbbtnRefresh_Click(this, e);
			}
		}

		protected void tbbtnSearch_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnSearch_Click != null)
			{
				this.tbbtnSearch_Click(this, e);
			}
		}

		protected void tbbtnPrint_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnPrint_Click != null)
			{
				this.tbbtnPrint_Click(this, e);
			}
		}

		protected void tbbtnExit_Click1(object sender, System.EventArgs e)
		{
			if(this.tbbtnExit_Click != null)
			{
				this.tbbtnExit_Click(this, e);
			}
		}

		protected void tbDDbtn1_Click1(object sender, System.EventArgs e)
		{
			if(this.tbDDbtn1_Click != null)
			{
				this.tbDDbtn1_Click(this, e);
			}
		}

		protected void tbDDbtn2_Click1(object sender, System.EventArgs e)
		{
			if(this.tbDDbtn2_Click != null)
			{
				this.tbDDbtn2_Click(this, e);
			}
		}
		#endregion
		#region xu ly phim tat
		/// <summary>
		/// Each show or hide assigns any missing mnemonics, then, if the first item is enabled,
		/// focuses this toolbar through its parent and selects that item. This needs a non-null
		/// Parent holding a control under this Name, and at least one item.
		/// </summary>
		protected override void OnVisibleChanged( EventArgs e)
		{
			base.OnVisibleChanged (e);
			keyHot();
			// Items[0] is tbbtnAdd in the standard layout, so focus moves onto the toolbar only
			// while Add is enabled.
			if (Items[0].Enabled)
			{
				// The toolbar is fetched from Parent.Controls by Name and focused before Select,
				// so the selected item has focus within the toolbar.
				Parent.Controls[Name].Focus();
				Items[0].Select();
			}
		}

		/// <summary>
		/// Accepts only the ASCII letters A-Z (65-90) and a-z (97-122), so a mnemonic is never
		/// placed on a digit, a space, punctuation or an accented letter such as 'à' (224).
		/// </summary>
		private bool checkAscii(char ch)
		{
			// The character is narrowed to a byte before the range test.
			Byte ascii =(byte) ch;
			if((ascii>=65 && ascii<=90) || (ascii>=97 && ascii<=122)) return true;
			return false;
		}

		/// <summary>
		/// For each item whose text has no '&amp;', tries each character from the left, puts
		/// '&amp;' before the first ASCII letter whose upper-case form differs from the mnemonic
		/// characters of all earlier items, and stops there. Example: "Sửa" takes S first, so "Sao
		/// chép" is refused at 'S' and becomes "S&amp;ao chép" (Alt+A).
		/// </summary>
		public void keyHot()
		{
			int idx = 0;
			foreach (ToolStripItem item in Items)
			{
				// Phím tắt đã có
				k=0;
				// Items that already carry '&', whether from the caller or from an earlier run,
				// are left as they are. Running this again on every visibility change therefore
				// adds nothing more to labelled items.
				if (!item.Text.Contains("&"))
				{
					for (int index = k; index<item.Text.Length ; index++)
					{
						// The candidate text is built with '&' at this position only to test for a
						// clash. Item text changes only when the test passes and the character is
						// a letter. An item with no usable letter, or with empty text such as a
						// separator, gets no mnemonic.
						if ( (checkSymbolExist(idx,item.Text.Insert(index,"&"))) && checkAscii(item.Text[index]))
						{
							item.Text = item.Text.Insert(index,"&");
							break;
						}
						k++;
					}
				}
				idx++;
			}
		}

		/// <summary>
		/// Returns true when the character after '&amp;' in itemSysmbol differs, ignoring case,
		/// from the mnemonic character of every item before itemIndex. It returns false on the
		/// first clash.
		/// </summary>
		public bool checkSymbolExist(int itemIndex, string itemSysmbol)
		{
			for(int index = 0; index < itemIndex; index++)
			{
				if (Items[index].Text.Length>0) 
				{
					// For an earlier item without '&', IndexOf gives -1, so idxInsert is 0 and
					// that item's first character is compared. An unlabelled earlier item
					// therefore still blocks its first letter.
					int idxInsert=Items[index].Text.IndexOf("&")+1;
					int idxKeyHot=itemSysmbol.IndexOf("&")+1;
					// Comparing upper-case strings makes 's' and 'S' count as the same key,
					// matching how Alt mnemonics ignore case.
					if (Items[index].Text[idxInsert].ToString().ToUpper().Equals(itemSysmbol[idxKeyHot].ToString().ToUpper())) return false;
				}
			}
			return true;
		}
		#endregion
		
		#region
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the container's components only on explicit disposal, then lets the base
			// toolbar release its own resources.
			if( disposing )
			{
				if (this.components != null) 
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion 
		#endregion 
	}
}
