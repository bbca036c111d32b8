/*
 * Extends DataGridView with keyboard navigation that funnels into selectNextCell, numeric-column
 * formatting and entry checks, overlay lookup combos and a date picker placed over the edited
 * cell, a footer row pinned to the bottom, custom sorting, and per-grid saving of column widths,
 * headers and visibility in a resource file. Behavior runs through overridden On* methods and
 * handlers wired in the constructor. Public booHande* flags, set by callers and by the class
 * itself, switch a handler off around programmatic writes so those writes do not re-enter
 * formatting or validation. Numeric rules live in dtDecimalCol, arColNumber and arrColl; saved
 * layout is keyed by GridName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using IFS;
using IFS2008_DataAccess;

namespace TelbeLio
{
	/// <summary>
	/// Many members are public fields that outside code reads and flips directly. copySource casts
	/// this to WELTADOR2008_Mutil_DataGridView and WELTADOR2008_Mutil_DataGridView2, so those types
	/// derive from this one and inherit all of the state below.
	/// </summary>
	public class WELTADOR2008_DataGridView : DataGridView
	{
		/// <summary>
		/// Field initializers, including FileName = "header.resx" and the default lookup combo,
		/// have already run when this body starts, so the path prefix below applies to that initial
		/// value. Handlers are attached once per instance, and nothing in this class detaches them.
		/// </summary>
		public WELTADOR2008_DataGridView()
		{
			this.InitializeComponent();
			// Users cannot delete rows. The KeyDown handler takes the Delete key instead: Delete
			// clears string cells and Alt+Delete appends a row.
			this.AllowUserToDeleteRows = false;
			this.setDGV();
			this.ColumnWidthChanged +=new DataGridViewColumnEventHandler(WELTADOR2008_DataGridView_ColumnWidthChanged);
			// The layout file sits in the folder held by the static frmParent.m_strXMLPath. All
			// grids built with the same path share this one file, each under its own GridName key.
			this.FileName = frmParent.m_strXMLPath + this.FileName;
			// SetLanguages.strLanguage is static, so this assignment affects every reader of that
			// setting. This constructor only ever sets it to "en" and does not restore it.
			if (!frmParent.m_strLanguage.Equals("vi"))
			{
				SetLanguages.strLanguage = "en";
			}
			// EditingControlShowing hooks the per-column key filters, and KeyDown drives
			// lookup-combo typing and Delete. RowLeave and Sorted keep the current row across a
			// sort, and ColumnHeaderMouseClick performs the numeric sort for columns in arrColl.
			EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(WELTADOR2008_DataGridView_EditingControlShowing);
			KeyDown += new KeyEventHandler(WELTADOR2008_DataGridView_KeyDown);
			RowLeave += new DataGridViewCellEventHandler(WELTADOR2008_DataGridView_RowLeave);
			Sorted += new EventHandler(WELTADOR2008_DataGridView_Sorted);
			KeyPress += new KeyPressEventHandler(WELTADOR2008_DataGridView_KeyPress);
			MouseUp += new MouseEventHandler(WELTADOR2008_DataGridView_MouseUp);
			ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(WELTADOR2008_DataGridView_ColumnHeaderMouseClick);
			DataSourceChanged += new EventHandler(WELTADOR2008_DataGridView_DataSourceChanged);
		}

		private bool _booHandeUpdate;
		public bool booHandeUpdate
		{
			get
			{
				return this._booHandeUpdate;
			}
			set
			{
				this._booHandeUpdate = value;
			}
		}

		private Resource rt = new Resource();
		/// <summary>
		/// Names of the columns treated as numeric. formatDtSourceAndAddColumns replaces this list
		/// on every dataBinding call and setDecimalCol() appends to it. ColumnHeaderMouseClick
		/// sorts only columns found here, and DataSourceChanged switches their sort mode to
		/// Programmatic.
		/// </summary>
		private ArrayList arrColl = new ArrayList();
		/// <summary>
		/// gridcolor and bordercolor hold the same ARGB value. OnCellPainting draws selection
		/// borders with bordercolor and ordinary row lines with GridColor, so the two look
		/// different only if GridColor is changed elsewhere.
		/// </summary>
		private Color gridcolor = Color.FromArgb(255, 61, 149, 255);
		private Color bordercolor = Color.FromArgb(255, 61, 149, 255);
		//muc dich: kiem soat loi khi so sanh chuoi String.
		public String colNameSoSanh = "";
		public String colNameBieuThuc = "";
		public bool isSoSanh = true;
		public bool isBieuThuc = true;
		//---
		public string TypeDecimal = ",";
		/// <summary>
		/// valueCop and checkCop hold the copy state. Ctrl+C in ProcessCmdKey stores the cell text
		/// and sets checkCop, and Ctrl+V clears it; while it is set, the KeyPress handler copies
		/// the current cell again on every key press. TypeDecimal, declared just above, is the
		/// decimal mark that DecimalCol overwrites and both NumberFormat overloads read.
		/// </summary>
		private string valueCop = "";
		private bool checkCop;
		/// <summary>
		/// Cleared around each programmatic cell move in OnSelectionChanged, selectCellOnKeyPress
		/// and ProcessCmdKeySelelectNextCell, and set back to true afterwards.
		/// </summary>
		public bool _runRowEnter = true;
		private bool _isSelectNextCell;
		public bool booHandleOnCellEnter;
		public bool booHandeCellLeave;
		public bool booHandeCellBeginEdit;
		/// <summary>
		/// OnCellEndEdit resets this to false. OnCellValueChanged reformats through setNumberValue
		/// only while it is true.
		/// </summary>
		protected bool handlerEndeditAndValueChange;
		public bool booHandleOnCellEndEdit;
		public bool booHandeCellValidating;
		public bool booHandeCellValueChange;
		public bool booHandeOnRowsAdded;
		public bool booHandeOnCurrentCellChanged;
		public bool booHandeOnRowsRemoved;
		public bool m_saveHeader;
		/// <summary>
		/// sortDgr takes this from a DataTable DataSource the first time it is null. When strSortBy
		/// is used, this table is then reordered in place.
		/// </summary>
		public DataTable dtGoc;
		/// <summary>
		/// Chooses where the Sorted handler lands after it finds the remembered row again: the
		/// current column when true, the key column intPKColumnIndex otherwise.
		/// </summary>
		public bool m_blCheckNextCell;
		/// <summary>
		/// Together with booKeepFootRow, makes OnRowsAdded restyle rows so that the last row is
		/// gray, bold and read-only.
		/// </summary>
		public bool booFootRow__Readonly;
		public bool option;
		public columnVisibleChangeHandle columnVisibleChange;
		/// <summary>
		/// Called from OnParentVisibleChanged, so these colors are applied again each time the
		/// parent's visibility changes and override any colors set on the grid in between.
		/// </summary>
		private void setDefaultColor()
		{
			this.BackgroundColor = Color.FromArgb(255, 255, 255, 255);
			this.GridColor = Color.FromArgb(255, 61, 149, 255);
			//cell mac dinh
			this.DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255, 255);
			this.DefaultCellStyle.ForeColor = Color.FromArgb(255, 0, 0, 0);
			this.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 216, 228, 248);
			this.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 0, 0, 0);
		}

		#region event for DataGridView
		//sort
		private void WELTADOR2008_DataGridView_DataSourceChanged(Object sender, EventArgs e)
		{
			// A sortable column named in arrColl becomes Programmatic, so the built-in sort, which
			// would order the formatted text as strings, does not run; ColumnHeaderMouseClick then
			// sorts by numeric value. Columns marked NotSortable keep that mode. With arrColl
			// empty nothing changes.
			if (this.arrColl != null && this.arrColl.Count > 0)
			{
				foreach (DataGridViewColumn col in this.Columns)
				{
					if (this.arrColl.Contains(col.Name))
					{
						if (col.SortMode != DataGridViewColumnSortMode.NotSortable)
						{
							col.SortMode = DataGridViewColumnSortMode.Programmatic;
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// danh sach ten cot co kieu la so
		/// </summary>
		public ArrayList NumberColumnsName
		{
			get
			{
				return this.arrColl;
			}
			set
			{
				// A null assignment is stored as an empty list, so the Contains calls on arrColl
				// do not meet null through this setter. formatDtSourceAndAddColumns assigns the
				// field directly.
				if (value == null)
				{
					value = new ArrayList();
				}
				this.arrColl = value;
			}
		}

		#region event
		/// <summary>
		/// Sorts a numeric column by value by rebuilding the bound table in sorted order. The
		/// DataTable is found through one of these sources: a BindingSource over a DataSet or
		/// DataTable, a BindingSource over another BindingSource, a DataTable, or a DataView. A
		/// total row marked by UNIQUEID -12 is taken out first and appended after sorting, so it
		/// stays last, and VeFontDongTong restyles it. copySource binds the result and keeps the
		/// column settings.
		/// </summary>
		private void WELTADOR2008_DataGridView_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
		{
			if (!arrColl.Contains(this.Columns[e.ColumnIndex].Name)) return;
			if (this.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable) return;
			// When the parent control is a WELTADOR2008_Mutil_DataGridView or
			// WELTADOR2008_Mutil_DataGridView2, the click is left to it and nothing happens here.
			if (this.Parent.GetType() == typeof(WELTADOR2008_Mutil_DataGridView) || this.Parent.GetType() == typeof(WELTADOR2008_Mutil_DataGridView2)) return;
			object[] ObjTong = null;
			DataTable dttem = null;
			if (this.DataSource.GetType() == typeof(BindingSource))
			{
				BindingSource bindingSource = this.DataSource as BindingSource;
				if (bindingSource.DataSource.GetType() == typeof(DataSet))
				{
					dttem = (bindingSource.DataSource as DataSet).Tables[bindingSource.DataMember];
				}
				else if (bindingSource.DataSource is DataTable)
				{
					dttem = bindingSource.DataSource as DataTable;
				}
				else if (bindingSource.DataSource.GetType() == typeof(BindingSource))
				{
					BindingSource mybl = bindingSource.DataSource as BindingSource;
					object obj = mybl.Current;
					if (mybl.DataSource.GetType() == typeof(DataSet))
					{
						dttem = (mybl.DataSource as DataSet).Tables[mybl.DataMember];
					}
					else if (mybl.DataSource is DataTable)
					{
						dttem = mybl.DataSource as DataTable;
					}
				}
			}
			else if (this.DataSource is DataTable)
			{
				dttem = this.DataSource as DataTable;
			}
			else if (this.DataSource.GetType() == typeof(DataView))
			{
				dttem = (this.DataSource as DataView).Table;
			}
			// The scan runs from the last row upward and stops at the first row whose UNIQUEID
			// equals -12. Equals compares with a boxed Int32, so a -12 stored in a long or decimal
			// column does not match. A table without a UNIQUEID column exits on the first pass.
			for (int i = dttem.Rows.Count - 1; i >= 0; i--)
			{
				if (!dttem.Columns.Contains("UNIQUEID")) break;
				if (dttem.Rows[i]["UNIQUEID"].Equals(-12))
				{
					ObjTong = dttem.Rows[i].ItemArray;
					dttem.Rows.RemoveAt(i);
					break;
				}
			}
			DataView dv = null;
			DataTable source = null;
			//Kiểm tra sắp theo desc hay asc
			bool value = false;
			try
			{
				// The header glyph is the only record of the previous direction. Ascending leads
				// to a descending sort and a Descending glyph at the end; None or Descending leads
				// to an ascending sort. A first click on an unsorted column therefore sorts
				// ascending.
				if (this.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
				{
					value = false;
					if (arrColl.Contains(this.Columns[e.ColumnIndex].Name))
					{
						// Sorting works on a copy with an added double column, NumberSort. Each
						// value is normalized by IFS2008_TextBoxNumber.ReplaceSotheoHeThong and
						// parsed with double.Parse; a value that fails is logged and its
						// NumberSort stays null. Ordering by NumberSort puts 95 before 1200, where
						// a string sort would put "1200" first.
						DataTable dtOld = dttem.Copy();
						if (!dtOld.Columns.Contains("NumberSort")) dtOld.Columns.Add("NumberSort", typeof(double));
						double dbNumbersort = 0;
						for (int i = 0; i < dtOld.Rows.Count; i++)
						{
							try
							{
								dbNumbersort = double.Parse(IFS2008_TextBoxNumber.ReplaceSotheoHeThong(dtOld.Rows[i][this.Columns[e.ColumnIndex].Name].ToString()));
								dtOld.Rows[i]["NumberSort"] = dbNumbersort;
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
							}
						}
						dv = new DataView(dtOld, "", " NumberSort DESC", DataViewRowState.CurrentRows);
					}
					else dv = new DataView(dttem, "", this.Columns[e.ColumnIndex].Name + " DESC", DataViewRowState.CurrentRows);
				}
				else
				{
					value = true;
					if (arrColl.Contains(this.Columns[e.ColumnIndex].Name))
					{
						// Same conversion as the descending branch, ordered ascending instead.
						DataTable dtOld = dttem.Copy();
						if (!dtOld.Columns.Contains("NumberSort")) dtOld.Columns.Add("NumberSort", typeof(double));
						double dbNumbersort = 0;
						for (int i = 0; i < dtOld.Rows.Count; i++)
						{
							try
							{
								dbNumbersort = double.Parse(IFS2008_TextBoxNumber.ReplaceSotheoHeThong(dtOld.Rows[i][this.Columns[e.ColumnIndex].Name].ToString()));
								dtOld.Rows[i]["NumberSort"] = dbNumbersort;
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
							}
						}
						dv = new DataView(dtOld, "", " NumberSort ASC", DataViewRowState.CurrentRows);
					}
					else dv = new DataView(dttem, "", this.Columns[e.ColumnIndex].Name + " ASC", DataViewRowState.CurrentRows);
				}

				// ToTable turns the view's order into a new table. NumberSort is dropped so the
				// schema matches the bound columns, and the total row goes back at the end.
				source = dv.ToTable();
				if (source.Columns.Contains("NumberSort")) source.Columns.Remove("NumberSort");
				if (ObjTong != null)
				{
					source.Rows.Add(ObjTong);
				}
				// isWriteColumn is raised and m_blIsReadFileHeader cleared so that
				// OnDataBindingComplete, fired by the rebind inside copySource, applies the saved
				// widths and headers again. isWriteColumn is then left false.
				// booEnableSaveWidthColumn returns that field, so width changes are no longer
				// saved and CheckArrControlVisible takes its hide-and-return-false path until
				// something sets it again.
				this.isWriteColumn = true;
				this.m_blIsReadFileHeader = false;
				copySource(source);
				this.isWriteColumn = false;
				if (value) this.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				else this.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
				// If sorting failed before the new table existed, the total row is put back into
				// the original table so it is not lost.
				if (ObjTong != null && source == null) dttem.Rows.Add(ObjTong);
			}
			if (ObjTong != null && source != null)
			{
				// The total row was appended last, so its index is the new table's last row.
				VeFontDongTong(source.Rows.Count - 1);
			}
			// Clears the suppression flags that OnCellClick set on the header click. The base
			// methods are called directly and bypass this class's overrides. CurrentCellChanged
			// and SelectionChanged subscribers hear about the new current row, without the
			// overrides' combo hiding or move logic.
			this.RemoveHandleAfterSort();
			base.OnCurrentCellChanged(new EventArgs());
			base.OnSelectionChanged(new EventArgs());
			this.Refresh();
			if (this.CurrentRow != null)
			{
				base.OnCurrentCellChanged(new EventArgs());
				base.OnSelectionChanged(new EventArgs());
			}
		}

		/// <summary>
		/// Styles the row at the given index as the total row, with a dark gray background. A bold,
		/// bottom-right style is taken from the row's second cell and assigned to every cell, so
		/// all cells share that one style object. The DESCRIP cell receives the caption when more
		/// than one row is visible and a visible row lies above it. A grid with fewer than two
		/// columns, or without a DESCRIP column, throws, and the error is logged.
		/// </summary>
		public void VeFontDongTong(int chisodongtong)
		{
			try
			{
				Rows[chisodongtong].DefaultCellStyle.BackColor = System.Drawing.Color.DarkGray;
				DataGridViewCellStyle tongcongStyle = Rows[chisodongtong].Cells[1].Style;
				tongcongStyle.Alignment = DataGridViewContentAlignment.BottomRight;
				System.Drawing.Font fontm = this.Font;
				fontm = new Font(fontm.FontFamily, fontm.Size, System.Drawing.FontStyle.Bold);
				tongcongStyle.Font = fontm;
				foreach (DataGridViewColumn column in this.Columns)
				{
					Rows[chisodongtong].Cells[column.Index].Style = tongcongStyle;
					// GetPreviousRow returns -1 when no visible row comes before the total row.
					// The test sits inside the column loop, so the same caption is written once
					// per column.
					if (Rows.GetRowCount(DataGridViewElementStates.Visible) != 1 && Rows.GetPreviousRow(chisodongtong, DataGridViewElementStates.Visible) != -1)
					{
						Rows[chisodongtong].Cells["DESCRIP"].Value = "Tổng cộng";
					}
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.Process(e);
			}
		}
		/// <summary>
		/// Binds a sorted table in place of the current source. It keeps each column's ReadOnly,
		/// DefaultCellStyle and Visible settings and the grid's ReadOnly and Enabled, which
		/// rebinding can reset. With a DataSet that has a relation, it builds a new DataSet and
		/// rebinds the multi-grid subclasses through parent and child BindingSources. With a
		/// DataView it swaps the view's table; otherwise it binds the table directly.
		/// </summary>
		private void copySource(DataTable dtTem)
		{
			DataRelation drelation = null;
			DataSet dsModel = null;
			BindingSource bisMasterBinding = null;
			if (this.DataSource.GetType() == typeof(BindingSource))
			{
				bisMasterBinding = this.DataSource as BindingSource;
				if (bisMasterBinding.DataSource.GetType() == typeof(DataSet))
				{
					dsModel = bisMasterBinding.DataSource as DataSet;
					DataTable dtModel = dsModel.Tables[bisMasterBinding.DataMember];
					// The DataSet's first relation is the one rebuilt; a DataSet with no relations
					// throws here.
					drelation = dsModel.Relations[0];
				}
				else if (bisMasterBinding.DataSource is DataTable)
				{
					DataTable dtModel = bisMasterBinding.DataSource as DataTable;
				}
				else if (bisMasterBinding.DataSource.GetType() == typeof(BindingSource))
				{
					BindingSource bsModel = bisMasterBinding.DataSource as BindingSource;
					if (bsModel.DataSource.GetType() == typeof(DataSet))
					{
						dsModel = bsModel.DataSource as DataSet;
						DataTable dtModel = dsModel.Tables[bisMasterBinding.DataMember];
						drelation = dsModel.Relations[0];
					}
					else if (bisMasterBinding.DataSource is DataTable)
					{
						DataTable dtModel = bsModel.DataSource as DataTable;
					}
				}
			}
			else if (this.DataSource is DataTable)
			{
				DataTable dtModel = this.DataSource as DataTable;
			}
			else if (this.DataSource.GetType() == typeof(DataView))
			{
				DataTable dtModel = (this.DataSource as DataView).Table;
			}
			//
			bool oldRO = this.ReadOnly;
			// Column settings are saved by name, so the restore at the end expects the same column
			// names after rebinding. A column that did not exist before has no entry, and unboxing
			// the missing value throws.
			bool oldEnable = this.Enabled;
			Hashtable htrow = new Hashtable();
			Hashtable htcell = new Hashtable();
			Hashtable htcolumnvisible = new Hashtable();
			foreach (DataGridViewColumn column in this.Columns)
			{
				htrow.Add(column.Name, column.ReadOnly);
				htcell.Add(column.Name, column.DefaultCellStyle);
				htcolumnvisible.Add(column.Name, column.Visible);
			}
			if (drelation != null)
			{
				BindingSource myBindingSource = new BindingSource();
				DataSet myDataSetTem = new DataSet();
				// The table whose name matches the sorted table's name is replaced by the sorted
				// one; every other table is copied.
				foreach (DataTable dt in dsModel.Tables)
				{
					if (dt.TableName != dtTem.TableName)
					{
						myDataSetTem.Tables.Add(dt.Copy());
					}
					else
					{
						myDataSetTem.Tables.Add(dtTem);
					}
				}
				myBindingSource.DataSource = myDataSetTem;
				try
				{
					// A DataRelation is tied to the DataColumn objects of its own DataSet, so the
					// relation is rebuilt by looking up the same table and column names in the new
					// set. The constructor used here also creates constraints, so rows that break
					// them make Add throw. The error is logged and the source is left as it was.
					DataColumn[] parentColumns = new DataColumn[drelation.ParentColumns.Length];
					for (int i = 0; i < parentColumns.Length; i++)
					{
						parentColumns[i] = myDataSetTem.Tables[drelation.ParentTable.TableName].Columns[drelation.ParentColumns[i].ColumnName];
					}
					DataColumn[] childColumns = new DataColumn[drelation.ChildColumns.Length];
					for (int i = 0; i < childColumns.Length; i++)
					{
						childColumns[i] = myDataSetTem.Tables[drelation.ChildTable.TableName].Columns[drelation.ChildColumns[i].ColumnName];
					}
					DataRelation relation = new DataRelation(drelation.RelationName, parentColumns, childColumns);
					myDataSetTem.Relations.Add(relation);
					// Each multi-grid subclass gets the parent table through bslChuyen and the
					// related rows through childBindingSource. Its DataMember is the relation
					// name, so child rows follow the current parent row.
					if (this.GetType() == typeof(WELTADOR2008_Mutil_DataGridView))
					{
						BindingSource bslChuyen = new BindingSource();
						bslChuyen.DataSource = myDataSetTem;
						bslChuyen.DataMember = relation.ParentTable.TableName;
						BindingSource childBindingSource = new BindingSource();
						childBindingSource.DataSource = bslChuyen;
						childBindingSource.DataMember = relation.RelationName;
						//
						WELTADOR2008_Mutil_DataGridView tempthis = (WELTADOR2008_Mutil_DataGridView)this;
						tempthis.childBindingSource = childBindingSource;
						//
						this.DataSource = bslChuyen;
					}
					else if (this.GetType() == typeof(WELTADOR2008_Mutil_DataGridView2))
					{
						BindingSource bslChuyen = new BindingSource();
						bslChuyen.DataSource = myDataSetTem;
						bslChuyen.DataMember = relation.ParentTable.TableName;
						BindingSource childBindingSource = new BindingSource();
						childBindingSource.DataSource = bslChuyen;
						childBindingSource.DataMember = relation.RelationName;
						//
						WELTADOR2008_Mutil_DataGridView2 tempthis = (WELTADOR2008_Mutil_DataGridView2)this;
						tempthis.childBindingSource = childBindingSource;
						//
						this.DataSource = bslChuyen;
					}
				}
				catch (Exception ex)
				{
					ExceptionHandler.Process(ex);
				}
			}
			else if (this.DataSource.GetType() == typeof(DataView))
			{
				// DataView.Table rejects a table whose TableName is empty, hence the placeholder
				// name. The row filter is read before the table is replaced and written back
				// afterwards, so the filter survives the swap.
				if ("".Equals(dtTem.TableName))
				{
					dtTem.TableName = "dtSource";
				}
				DataView dvTem = this.DataSource as DataView;
				String strFile = dvTem.RowFilter;
				dvTem.Table = dtTem;
				dvTem.RowFilter = strFile;
			}
			else
			{
				this.DataSource = dtTem;
			}
			// Restores the values saved before rebinding.
			this.ReadOnly = oldRO;
			this.Enabled = oldEnable;
			foreach (DataGridViewColumn column in this.Columns)
			{
				column.ReadOnly = (bool)htrow[column.Name];
				column.DefaultCellStyle = htcell[column.Name] as DataGridViewCellStyle;
				column.Visible = (bool)htcolumnvisible[column.Name];
			}
		}
		#endregion

		/// <summary>
		/// Sets the fixed look: no row headers, no rows added by the user, fixed row heights,
		/// centered headers, full-row selection, and the selection colors that setDefaultColor also
		/// applies.
		/// </summary>
		private void setDGV()
		{
			this.RowHeadersVisible = false;
			this.AllowUserToAddRows = false;
			this.AllowUserToResizeRows = false;
			this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle css = this.DefaultCellStyle;
			css.SelectionBackColor = Color.FromArgb(255, 216, 228, 248);
			css.SelectionForeColor = Color.FromArgb(255, 0, 0, 0);
			this.GridColor = gridcolor;
			this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		}

		/// <summary>
		/// While checkCop is set, any key press copies the current cell's text to the clipboard
		/// again. An empty cell leaves the clipboard as it was.
		/// </summary>
		private void WELTADOR2008_DataGridView_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (checkCop == true)
			{
				if (this.CurrentCell.Value != null)
				{
					valueCop = this.CurrentCell.Value.ToString();
				}
				else
				{
					valueCop = "";
				}
				if (!"".Equals(valueCop))
				{
					Clipboard.SetText(valueCop);
				}
			}
		}
		/// <summary>
		/// When not suppressed, raises SelectionChanged. Then, if cellWasEndEdit is set, it moves
		/// on from that cell: to the next displayed column in the same row, or to the first visible
		/// column of the next row when the cell is in the last displayed column. Leave and end-edit
		/// handling are suppressed during the move, and cellWasEndEdit is cleared so the move
		/// happens only once.
		/// </summary>
		protected override void OnSelectionChanged(EventArgs e)
		{
			try
			{
				if (!this.booHandeOnSelectionChanged)
				{
					base.OnSelectionChanged(e);
					if (this.cellWasEndEdit != null)
					{
						DataGridViewColumn col = Columns.GetNextColumn(Columns[cellWasEndEdit.ColumnIndex], DataGridViewElementStates.Displayed, DataGridViewElementStates.None);
						if (col == null)
						{
							this._runRowEnter = false;
							int firstColIndex = Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
							this.booHandeCellLeave = true;
							this.booHandleOnCellEndEdit = true;
							// On the last row, RowIndex + 1 is out of range, and selectNextCell
							// returns without moving or adding a row.
							this.selectNextCell(firstColIndex, this.cellWasEndEdit.RowIndex + 1);
							this.booHandeCellLeave = false;
							this.booHandleOnCellEndEdit = false;
							this.cellWasEndEdit = null;
							this._runRowEnter = true;

						}
						else
						{
							this._runRowEnter = false;
							this.booHandeCellLeave = true;
							this.booHandleOnCellEndEdit = true;
							this.selectNextCell(col.Index, this.cellWasEndEdit.RowIndex);
							this.booHandeCellLeave = false;
							this.booHandleOnCellEndEdit = false;
							this._runRowEnter = true;
							this.cellWasEndEdit = null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		public bool isShowCB()
		{
			return cbbListview.Visible;
		}

		public bool IsChildDGV
		{
			get
			{
				return this._IsChildDGV;
			}
			set
			{
				this._IsChildDGV = value;
			}
		}
		public DataGridViewCell cellWasEndEdit = null;
		public bool isAlwaysEdit = false;
		public bool _setDecimalCol = false;
		public DataTable dtDecimalCol;
		public bool booHandeOnSelectionChanged;
		public bool _IsChildDGV;
		public bool isAligt = false;
		/// <summary>
		/// Checks a formula made of numbers and column references joined by +, -, *, / and
		/// parentheses. Spaces are removed first, and blank text counts as valid. The first and
		/// last characters may not be operators, and "()" is rejected. The text is cut at each
		/// operator or parenthesis, and each piece goes to KiemTraPhanTuBieuThuc. Example: "C01 +
		/// C02" becomes "C01+C02" and is cut at the +; both pieces pass, so the result is true.
		/// </summary>
		public bool KiemTraBieuThuc(String bieuThuc)
		{
			if (bieuThuc.Trim().Length == 0) return true;
			//loai bo moi dau cach trong chuoi
			bieuThuc = bieuThuc.Trim().Replace(" ", "");

			//Kiem tra ky tu dau tien cua chuoi phai khac : +,-,*,/
			Regex reg = new Regex("^[+\\-*/]$");
			if (reg.IsMatch(bieuThuc.Substring(0, 1)) || reg.IsMatch(bieuThuc.Substring(bieuThuc.Length - 1, 1)) || bieuThuc.Contains("()")) return false;
			//
			int intStart = 0;
			int intCountChar = 0;
			int MaySo = 0;
			//tim vi tri cac ky tu toan tu: +,-,*,/
			Regex reg1 = new Regex("^[+\\-*/()]$");
			Regex reg2 = new Regex("^[^()]$");
			for (int i = 0; i < bieuThuc.Length; i++)
			{
				String strTmp = bieuThuc.Substring(i, 1);
				if (reg1.IsMatch(strTmp))
				{
					// MaySo holds the position of the previous operator or parenthesis. Two
					// adjacent characters that are both operators other than parentheses fail, so
					// "C01+*C02" returns false at the *.
					if (MaySo == i - 1)
					{
						if (reg2.IsMatch(bieuThuc.Substring(MaySo, 1)) && reg2.IsMatch(bieuThuc.Substring(i, 1)))
						{
							return false;
						}

					}
					MaySo = i;
					String value = bieuThuc.Substring(intStart, i - intStart);
					if (value.Length > 0)
					{
						if (!KiemTraPhanTuBieuThuc(value)) return false;
					}
					intStart = i + 1;
				}
				else
				{
					intCountChar++;

				}
			}

			String valueEnd = bieuThuc.Substring(intStart);
			if (valueEnd.Length > 0)
			{
				if (!KiemTraPhanTuBieuThuc(valueEnd)) return false;
			}
			return true;
		}

		/// <summary>
		/// A piece that starts with a digit must pass IsNumber. Any other piece must be exactly
		/// three characters whose last two parse as an integer from 1 to 30. "C07" and "X30" pass;
		/// "C31", "C7" and "C1A" fail. The first character itself is not checked.
		/// </summary>
		private bool KiemTraPhanTuBieuThuc(String item)
		{
			if (Char.IsNumber(item, 0))
			{
				if (!IsNumber(item))
					return false;
			}
			else
			{
				if (item.Length != 3) return false;
				int intSoCot = 0;
				try
				{
					intSoCot = int.Parse(item.Substring(1));
					if (intSoCot > 30 || intSoCot < 1) return false;
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Accepts only digits, '.' and '-'. It rejects any text with two dots or two minus signs,
		/// and then one of the two anchored patterns must match. Examples: "-12.5" and ".5" are
		/// true, while "5." and "12-3" are false. A lone "-" matches the integer pattern and is
		/// true.
		/// </summary>
		public bool IsNumber(String strNumber)
		{
			Regex objNotNumberPattern = new Regex("[^0-9.-]");
			Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
			Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
			String strValidRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
			String strValidIntegerPattern = "^([-]|[0-9])[0-9]*$";
			Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");
			return !objNotNumberPattern.IsMatch(strNumber) && !objTwoDotPattern.IsMatch(strNumber) && !objTwoMinusPattern.IsMatch(strNumber) && objNumberPattern.IsMatch(strNumber);
		}

		/// <summary>
		/// Checks a comparison such as "&gt;=10.5". Text containing "EX:" anywhere is accepted as
		/// is. Otherwise, after spaces are removed, empty text is valid; the first character must
		/// be =, &lt; or &gt;, a second such character is skipped, and the rest must pass IsNumber.
		/// "&gt;=10.5" passes and "10" fails on its first character. A one-character text such as
		/// "&lt;" makes Substring(1, 1) throw, since nothing here catches it.
		/// </summary>
		public bool KiemTraBieuThucSoSanh(String bieuThuc)
		{
			if (bieuThuc.Contains("EX:")) return true;
			bieuThuc = bieuThuc.Trim();
			//loai bo moi dau cach trong chuoi
			bieuThuc = bieuThuc.Replace(" ", "");

			if (bieuThuc.Length == 0) return true;
			int i = 0;

			//Check first char is valid:
			Regex reg = new Regex("^[^=<>]$");
			String temp = bieuThuc.Substring(i, 1);
			if (reg.IsMatch(temp))
			{
				return false;
			}
			i++;

			//Check second char:
			temp = bieuThuc.Substring(i, 1);
			//tim vi tri cac ky tu toan tu: <=,<,=,>,>=
			Regex regCheck = new Regex("^[=<>]$");
			if (regCheck.IsMatch(temp))
			{
				i++;
			}
			if (bieuThuc.Split('.').Length > 3) return false;
			temp = bieuThuc.Substring(i);
			return this.IsNumber(temp);
		}
		/// <summary>
		/// Commits the current edit and swallows any exception the commit raises, so Ctrl+C still
		/// copies when the commit fails.
		/// </summary>
		public void endEdit()
		{
			try
			{
				this.EndEdit();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The add* helpers use the data column's name for Name, HeaderText and DataPropertyName.
		/// With AutoGenerateColumns off, DataPropertyName is what binds the column to the data. All
		/// of them use FillWeight 50.
		/// </summary>
		private void addCheckBoxColumn(String strColName)
		{
			DataGridViewCheckBoxColumn _column = new DataGridViewCheckBoxColumn();
			_column.FillWeight = 50;
			_column.HeaderText = strColName;
			_column.Name = strColName;
			_column.DataPropertyName = strColName;
			this.Columns.Add(_column);
		}
		private void addTextBoxColumn(String strColName)
		{
			DataGridViewTextBoxColumn _column = new DataGridViewTextBoxColumn();
			_column.FillWeight = 50;
			_column.HeaderText = strColName;
			_column.Name = strColName;
			_column.DataPropertyName = strColName;
			this.Columns.Add(_column);
		}
		/// <summary>
		/// Number and date columns get the Automatic sort mode. DataSourceChanged later switches
		/// numeric columns listed in arrColl to Programmatic.
		/// </summary>
		private void addTextBoxNumberColumn(String strColName)
		{
			DataGridViewTextboxNumberColumn _column = new DataGridViewTextboxNumberColumn();
			_column.FillWeight = 50;
			_column.SortMode = DataGridViewColumnSortMode.Automatic;
			_column.HeaderText = strColName;
			_column.Name = strColName;
			_column.DataPropertyName = strColName;
			this.Columns.Add(_column);
		}
		private void addDateTextBoxColumn(String strColName)
		{
			DataGridViewDateTextBoxColumn _column = new DataGridViewDateTextBoxColumn();
			_column.SortMode = DataGridViewColumnSortMode.Automatic;
			_column.FillWeight = 50;
			_column.HeaderText = strColName;
			_column.Name = strColName;
			_column.DataPropertyName = strColName;
			this.Columns.Add(_column);
		}

		public delegate void SetColumnsConfig();
		/// <summary>
		/// Raised by formatDtSourceAndAddColumns after the columns exist, and only when the numeric
		/// list is not empty, so subscribers can configure the number columns.
		/// </summary>
		public event SetColumnsConfig setColNumbersConfig;
		/// <summary>
		/// The short overloads pass an empty numeric list and false for both clear flags.
		/// </summary>
		public void dataBinding(DataTable dtSource)
		{
			dataBinding(dtSource, new ArrayList(), false, false);
		}
		public void dataBinding(DataTable dtSource, ArrayList arrColNumber)
		{
			dataBinding(dtSource, arrColNumber, false, false);
		}
		public void dataBinding(DataTable dtSource, bool booIsClearColumns, bool booIsClearCbbListView)
		{
			dataBinding(dtSource, new ArrayList(), booIsClearColumns, booIsClearCbbListView);
		}
		/// <summary>
		/// Binds through the caller's DataView: the formatted copy replaces the view's table, and
		/// the view becomes the DataSource. The copy from formatCols_ToString has no name and
		/// DataView.Table rejects an unnamed table, so the copy takes the original's name or
		/// "dvSource".
		/// </summary>
		public void dataBinding(DataView dvSource, ArrayList arrColNumber, bool booIsClearColumns, bool booIsClearCbbListView)
		{
			DataTable dtSource = new DataTable();
			dtSource = formatDtSourceAndAddColumns(arrColNumber, booIsClearColumns, booIsClearCbbListView, dvSource.Table);
			if (string.Empty.Equals(dvSource.Table.TableName))
			{
				dtSource.TableName = "dvSource";
			}
			else
			{
				dtSource.TableName = dvSource.Table.TableName;
			}
			dvSource.Table = dtSource;
			this.DataSource = dvSource;
			// When _setDecimalCol is false, the numeric text is grouped on the grid cells after
			// binding. When it is true, formatDtSourceAndAddColumns has already grouped it in the
			// table.
			if (!this._setDecimalCol && arrColNumber.Count > 0)
			{
				setDecimalCol(arrColNumber);
			}
		}

		/// <summary>
		/// Prepares a table and the grid's columns for binding. It stores the numeric list and
		/// turns off column generation. It converts the numeric columns to text so grouped values
		/// such as "1,234" can be stored. It can clear the columns and the lookup-combo map, then
		/// adds a typed column for each data column the grid lacks. Existing columns with the same
		/// name are kept, so designer columns survive a rebind unless booIsClearColumns is true.
		/// </summary>
		private DataTable formatDtSourceAndAddColumns(ArrayList arrColNumber, bool booIsClearColumns, bool booIsClearCbbListView, DataTable dtSource)
		{
			this.arrColl = arrColNumber;
			this.AutoGenerateColumns = false;
			if (arrColNumber.Count > 0)
			{
				dtSource = formatCols_ToString(dtSource, arrColNumber);
			}
			if (booIsClearColumns)
			{
				// Unbound first: under Mono a column added back to a grid still bound rebinds and
				// paints at once, from the first column of an earlier horizontal scroll, past
				// the columns there so far.
				this.DataSource = null;
				this.Columns.Clear();
			}
			if (booIsClearCbbListView)
			{
				// Replacing the map drops every lookup combo registered with addComboboxListview.
				htableColIndex = new Hashtable();
			}
			for (int i = 0; i < dtSource.Columns.Count; i++)
			{
				if (!this.Columns.Contains(dtSource.Columns[i].ColumnName))
				{
					// Boolean gives a check box column and DateTime a date column. Everything else
					// is text, or a number column when listed. Listed columns were already
					// converted to String above, so they land in the default branch.
					switch (dtSource.Columns[i].DataType.ToString())
					{
						case "System.Boolean":
							addCheckBoxColumn(dtSource.Columns[i].ColumnName);
							break;
						case "System.DateTime":
							addDateTextBoxColumn(dtSource.Columns[i].ColumnName);
							break;
						default:
							if (arrColNumber.Contains(dtSource.Columns[i].ColumnName))
							{
								addTextBoxNumberColumn(dtSource.Columns[i].ColumnName);
							}
							else
							{
								addTextBoxColumn(dtSource.Columns[i].ColumnName);
							}
							break;
					}
				}
			}
			if (arrColNumber.Count > 0)
			{
				if (setColNumbersConfig != null)
				{
					setColNumbersConfig();
				}
			}
			if (this._setDecimalCol)
			{
				dtSource = setDecimalCol(arrColNumber, dtSource);
			}
			return dtSource;
		}

		/// <summary>
		/// Same preparation as the DataView overload, then the table itself becomes the DataSource.
		/// </summary>
		public void dataBinding(DataTable dtSource, ArrayList arrColNumber, bool booIsClearColumns, bool booIsClearCbbListView)
		{
			dtSource = formatDtSourceAndAddColumns(arrColNumber, booIsClearColumns, booIsClearCbbListView, dtSource);
			this.DataSource = dtSource;
			if (!this._setDecimalCol && arrColNumber.Count > 0)
			{
				setDecimalCol(arrColNumber);
			}
		}

		/// <summary>
		/// In the given table, rewrites each non-blank value of every listed column the grid has as
		/// CUtil.PhanTachSo(value, 3, true). Convert.ToDecimal parses with the current culture. A
		/// value it rejects is logged and left unchanged, and the loop goes on. The table's listed
		/// columns must hold text, which formatCols_ToString provides.
		/// </summary>
		public DataTable setDecimalCol(ArrayList ar, DataTable tblSource)
		{
			foreach (String str in ar)
			{
				if (this.Columns.Contains(str))
				{
					foreach (DataRow row in tblSource.Rows)
					{
						if (!row[str].ToString().Trim().Equals(""))
						{
							this.booHandeCellValueChange = true;
							try
							{
								Decimal value = Convert.ToDecimal(row[str]);
								row[str] = CUtil.PhanTachSo(value, 3, true);
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
							}
							finally
							{
								this.booHandeCellValueChange = false;
							}
						}
					}
				}
			}
			return tblSource;
		}

		/// <summary>
		/// Same rewrite, applied to the grid's cells instead of a table. booHandeCellValueChange
		/// keeps each write from reaching OnCellValueChanged.
		/// </summary>
		public void setDecimalCol(ArrayList ar)
		{
			foreach (String str in ar)
			{
				if (this.Columns.Contains(str))
				{
					foreach (DataGridViewRow row in this.Rows)
					{
						if (!row.Cells[str].Value.ToString().Trim().Equals(""))
						{
							this.booHandeCellValueChange = true;
							try
							{
								Decimal value = Convert.ToDecimal(row.Cells[str].Value);
								row.Cells[str].Value = CUtil.PhanTachSo(value, 3, true);
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
							}
							finally
							{
								this.booHandeCellValueChange = false;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// True only while OnKeyDown handles Enter on the last displayed column and moves past it.
		/// </summary>
		public bool IsSelectNextCell
		{
			get { return _isSelectNextCell; }
		}
		/// <summary>
		/// Handles keys before the focused control does. Ctrl+Shift+F11 opens the column layout
		/// dialog, and Ctrl+C and Ctrl+V copy and paste the current cell's value as text. A plain
		/// Enter moves to the next visible column for number and button cells or for a cell in edit
		/// mode. Copy and paste end with break rather than return, so base.ProcessCmdKey still
		/// receives those keys afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			try
			{
				KeysConverter kc = new KeysConverter();
				// The shortcut string is parsed into a Keys value on each call and compared with
				// the exact key combination.
				if (keyData == (Keys)kc.ConvertFromString("Ctrl+Shift+F11"))
				{
					this.miStripEditHeader_Click(null, null);
					return true;
				}
				switch (keyData)
				{
					#region cap va dan du lieu
					case (Keys.C | Keys.Control):

						if (0 < this.Rows.Count)
						{
							this.endEdit();
							// A null value leaves valueCop as it was, so the previously copied
							// text goes to the clipboard again.
							if (this.CurrentCell.Value != null)
							{
								valueCop = this.CurrentCell.Value.ToString();
							}
							if ("".Equals(valueCop))
							{
								Clipboard.Clear();
							}
							else
							{
								Clipboard.SetText(valueCop);
							}

						}
						// checkCop stays set until Ctrl+V, even when the grid has no rows.
						checkCop = true;
						break;
					case (Keys.V | Keys.Control):
						if (this.CurrentCell != null && !this.CurrentCell.ReadOnly)
						{
							// If the clipboard holds no text, the paste writes DBNull.
							if (!"".Equals(Clipboard.GetText()))
							{
								this.CurrentCell.Value = Clipboard.GetText();
							}
							else
							{
								this.CurrentCell.Value = DBNull.Value;
							}
						}
						checkCop = false;
						break;
					#endregion
					default:
						break;
				}
				// Any pending move marker is cleared on every key.
				cellWasEndEdit = null;
				// keyData.ToString() is "Return" only for Enter without modifiers.
				if ("Return".Equals(keyData.ToString()))
				{
					if (this.CurrentCell != null)
					{
						// The type test is exact, so subclasses of these cell types do not match.
						if (CurrentCell.GetType() == typeof(DataGridViewButtonCell) || CurrentCell.GetType() == typeof(DataGridViewTextboxNumberCell))
						{
							return ProcessCmdKeySelelectNextCell(ref msg, keyData);
						}
						else if (keyData == Keys.Up)
						{
							cellWasEndEdit = CurrentCell;
							int index = Rows.GetPreviousRow(CurrentCell.RowIndex, DataGridViewElementStates.Visible);
							return selectCellOnKeyPress(ref msg, keyData, index);
						}
						else if (keyData == Keys.Down)
						{

							cellWasEndEdit = CurrentCell;
							int index = Rows.GetNextRow(CurrentCell.RowIndex, DataGridViewElementStates.Visible);
							return selectCellOnKeyPress(ref msg, keyData, index);

						}
						else if (this.CurrentCell.IsInEditMode)
						{
							return ProcessCmdKeySelelectNextCell(ref msg, keyData);

						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Moves to the given row in the current column. A negative index means there is no visible
		/// row in that direction; then the key goes to the base class instead.
		/// </summary>
		private bool selectCellOnKeyPress(ref Message msg, Keys keyData, int index)
		{
			this._runRowEnter = false;
			if (index < 0)
			{
				this.cellWasEndEdit = null;
				this._runRowEnter = true;
				return base.ProcessCmdKey(ref msg, keyData);
			}
			else
			{
				this.cellWasEndEdit = null;
				selectNextCell(CurrentCell.ColumnIndex, index);
				this._runRowEnter = true;
				return true;
			}

		}

		/// <summary>
		/// Moves to the next visible column in the current row. At the last visible column, combo
		/// and number cells wrap through selectNextCell(Columns.Count, row), which goes to the next
		/// row's first visible column or appends a row. Other cells hand the key to the base class.
		/// </summary>
		private bool ProcessCmdKeySelelectNextCell(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			this._runRowEnter = false;
			cellWasEndEdit = CurrentCell;
			DataGridViewColumn col = Columns.GetNextColumn(Columns[cellWasEndEdit.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
			if (col == null)
			{
				if (CurrentCell.GetType() == typeof(DataGridViewComboBoxCell) || CurrentCell.GetType() == typeof(DataGridViewTextboxNumberCell))
				{
					cellWasEndEdit = null;
					selectNextCell(Columns.Count, CurrentCell.RowIndex);
					this._runRowEnter = true;
					return true;
				}
				else
				{
					cellWasEndEdit = null;
					this._runRowEnter = true;
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
			else
			{
				cellWasEndEdit = null;
				selectNextCell(col.Index, CurrentRow.Index);
				this._runRowEnter = true;
				return true;
			}
		}
		/// <summary>
		/// Public entry to the protected ProcessCmdKey, so other code can feed keys through this
		/// grid's key handling.
		/// </summary>
		public bool _ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			return this.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// DataGridView reuses its editing controls, so each handler is removed before it is added,
		/// which keeps one subscription per control. Handlers stay attached when the control is
		/// later reused in another column. That is why Control_KeyPress and txt_KeyPress check the
		/// current column again themselves.
		/// </summary>
		private void WELTADOR2008_DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control.GetType() == typeof(DataGridViewTextBoxNumberEditingControl))
			{
				IFS2008_TextBoxNumber txt = e.Control as IFS2008_TextBoxNumber;
				txt.CheckOnkeyTabSender -= new CheckOnkeyTabSender(txt_TextBoxNumber_CheckOnkeyTabSender);
				txt.CheckOnkeyTabSender += new CheckOnkeyTabSender(txt_TextBoxNumber_CheckOnkeyTabSender);
			}
			// Everything below, including the MaxLength hook and the removal of separators on
			// focus, runs only for columns that are registered and active in dtDecimalCol.
			if (this.checkDecimalCol(this.CurrentCell.ColumnIndex))
			{
				e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
				e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
				if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
				{
					DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)e.Control;
					if (this.m_htbColumnsName != null && this.m_htbColumnsName.Contains(this.CurrentCell.OwningColumn.Name))
					{
						txt.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
						txt.KeyPress += new KeyPressEventHandler(txt_KeyPress);
					}
					if (m_htbColumnsNameNumber.Contains(this.CurrentCell.OwningColumn.Name))
					{
						if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
						{
							txt.KeyPress -= new KeyPressEventHandler(txt_KeyPress);
							txt.KeyPress += new KeyPressEventHandler(txt_KeyPress);

							txt.GotFocus -= new EventHandler(txt_GotFocus);
							txt.GotFocus += new EventHandler(txt_GotFocus);
						}
					}
				}
			}
		}
		/// <summary>
		/// Receives arrow keys from the number editor. Right at the end of the text, or Left at its
		/// start, moves to the next or previous visible column. Up and Down move to the previous or
		/// next visible row in the same column and stop the editor from turning the arrow into a
		/// tab. Example: with text "123", Right moves on only when SelectionStart is 3.
		/// </summary>
		private void txt_TextBoxNumber_CheckOnkeyTabSender(Object Sender, Keys keyData)
		{

			IFS2008_TextBoxNumber Txt = Sender as IFS2008_TextBoxNumber;
			bool blNextCell = false;
			DataGridViewColumn col = null;
			int intNextRowIndex = 0;
			switch (keyData)
			{
				case Keys.Right:
					blNextCell = (Txt.SelectionStart > Txt.Text.Length - 1);
					col = Columns.GetNextColumn(Columns[CurrentCell.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
					break;
				case Keys.Left:
					blNextCell = (Txt.SelectionStart <= 0);
					col = Columns.GetPreviousColumn(Columns[CurrentCell.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
					break;
				case Keys.Up:
					Txt.booAlowSendTabByKeyArrow = false;
					// GetPreviousRow returns -1 at the top and selectNextCell ignores a row out of
					// range, so Up on the first row stays put.
					intNextRowIndex = Rows.GetPreviousRow(this.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
					selectNextCell(CurrentCell.ColumnIndex, intNextRowIndex, false);
					break;
				case Keys.Down:
					Txt.booAlowSendTabByKeyArrow = false;
					intNextRowIndex = Rows.GetNextRow(this.CurrentCell.RowIndex, DataGridViewElementStates.Visible);
					selectNextCell(CurrentCell.ColumnIndex, intNextRowIndex, true);
					break;
				default:
					break;
			}
			if (blNextCell && col != null)
			{
				selectNextCell(col.Index, CurrentRow.Index);
			}
		}

		/// <summary>
		/// On focus, the group separator frmParent.m_strSepaNumber is removed from the editor text.
		/// With "." as that separator, "1.234.567" becomes "1234567".
		/// </summary>
		private void txt_GotFocus(object sender, EventArgs e)
		{
			DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)sender;
			if (this.m_htbColumnsNameNumber.Contains(CurrentCell.OwningColumn.Name))
			{
				txt.Text = txt.Text.Replace(frmParent.m_strSepaNumber, "");
			}
		}
		#region KiemTraMaxLengthVaDecimal
		/// <summary>
		/// With this function Client to set the MaxLenght property of each input column.
		/// hashtable should have the column name as the key and the max lenght to 
		/// allow as its value
		/// </summary>
		/// <param name="htbColumn">hashtable containing a map of column name and its MaxLength</param>
		public void SetMaxLengthForColumn(Hashtable htbColumn)
		{
			// txt_KeyPress unboxes the values as int, so each entry must be an Int32.
			// EditingControlShowing attaches txt_KeyPress only while a decimal column is being
			// edited.
			this.m_htbColumnsName = htbColumn;
		}
		private Hashtable m_htbColumnsName;
		/// <summary>
		/// Starts empty so the Contains checks in EditingControlShowing and txt_GotFocus work
		/// before EditColumnNumber is called.
		/// </summary>
		private Hashtable m_htbColumnsNameNumber = new Hashtable();
		/// <summary>
		/// Conducts checking for key press event and used in fixing the max length 
		/// setting for the text boxes which do not have autocompelete mode
		/// </summary>
		/// <param name="sender">sender of the event object</param>
		/// <param name="e">event arguements</param>
		private void txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// At or beyond the limit, every key except backspace (code 8) is blocked. A non-empty
			// selection is then deleted at once, before the key is inserted, so typing over a
			// selection replaces it, and the caret returns to where the selection began. The
			// deletion happens even when the key itself was blocked.
			try
			{
				DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)sender;
				if (this.m_htbColumnsName.Contains(this.CurrentCell.OwningColumn.Name))
				{
					if (txt.Text.Length >= ((int)this.m_htbColumnsName[this.CurrentCell.OwningColumn.Name]))
					{
						if (e.KeyChar != 8)
							e.Handled = true;
					}
					if (txt.SelectedText != ""
						&& txt.SelectionLength >= 0 && txt.SelectionLength <= txt.Text.Length)
					{
						int s = txt.SelectionStart;
						txt.Text = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength);
						txt.SelectionStart = s;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		/// <summary>
		/// Replaces the set of number columns; the table's keys are column names.
		/// </summary>
		public void EditColumnNumber(Hashtable htbColumn)
		{
			this.m_htbColumnsNameNumber = htbColumn;
		}
		/// <summary>
		/// Filters typing in a decimal column by building the text the key would produce and
		/// testing it. Backspace passes and space is blocked. The negative sign toggles a leading
		/// sign wherever the caret is and moves the caret to the end. The new text must match a
		/// pattern for its shape. Its integer and fraction lengths must stay within the column's
		/// limits from dtDecimalCol, where -1 means no limit. The decimal mark tested here is '.'.
		/// </summary>
		private void Control_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 8)
			{
				TextBox txt = null;
				try
				{
					txt = (TextBox)sender;
				}
				catch
				{
					return;
				}
				// While copy mode is on, the selected editor text is stored in valueCop; nothing
				// is written to the clipboard here.
				if (this.checkCop == true)
				{
					this.valueCop = txt.SelectedText;
				}
				if (this.CurrentCell != null)
				{
					if (this.checkDecimalCol(this.CurrentCell.ColumnIndex))
					{
						if (e.KeyChar == ' ') e.Handled = true;
						else
						{
							String strRule = "";
							string strNegativeTem = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign;
							String strAllTexts = txt.Text;
							if (e.KeyChar.ToString().Equals(strNegativeTem))
							{
								// Example: "12" with '-' gives "-12", and "-12" with '-' gives
								// "12".
								strAllTexts = (strAllTexts.Contains(strNegativeTem)) ? strAllTexts.Replace(strNegativeTem, "") : strNegativeTem + strAllTexts;
								txt.Text = strAllTexts;
								txt.SelectionStart = txt.Text.Length;
								e.Handled = true;
								return;
							}
							// When a sign is present, typing at position 0 with no selection is
							// blocked, so nothing can go before the sign.
							if (txt.Text.Contains(strNegativeTem) && txt.SelectionStart == 0 && txt.SelectionLength == 0) { e.Handled = true; return; }
							// The new text is the text before the caret, then the key, then the
							// text after the selection. Example: with "1234", the caret at 2 and
							// '5' pressed, the result is "12534".
							strAllTexts = txt.Text.Substring(0, txt.SelectionStart) + e.KeyChar + txt.Text.Substring(txt.SelectionStart + txt.SelectionLength, txt.Text.Length - txt.SelectionStart - txt.SelectionLength);
							strAllTexts = strAllTexts.Trim();
							String strDecimalTem = ".";
							if (strAllTexts.Contains("-") && strAllTexts.Contains(strDecimalTem))
							{
								strRule = string.Format(@"^{0}\d*{1}\d*$", strNegativeTem, strDecimalTem);
							}
							else if (strAllTexts.Contains("-"))
							{
								strRule = string.Format(@"^{0}\d*$", strNegativeTem);
							}
							else if (strAllTexts.Contains(strDecimalTem))
							{
								strRule = string.Format(@"^\d*{0}\d*$", strDecimalTem);
							}
							else
							{
								strRule = @"^\d*$";
							}
							//Init for check valid and create formart after check
							Regex reg = new Regex(strRule);

							if (!reg.IsMatch(strAllTexts))
							{
								e.Handled = true;
								return;
							}
							// Limits count digits only, so the sign is removed first. Example with
							// limits 5 and 2: "12345" plus '6' gives a 6-digit integer part and is
							// blocked; "12.34" plus '5' gives a 3-digit fraction and is blocked.
							strAllTexts = strAllTexts.Replace(strNegativeTem, "");
							string[] parts = strAllTexts.Split(strDecimalTem[0]);

							//Kiem tra do dai
							int maxLengthBeforeDecimalTem = this.maxLengthBeforeDecimal(this.CurrentCell.ColumnIndex);
							int maxLengthAfterDecimalTem = this.maxLengthAfterDecimal(this.CurrentCell.ColumnIndex);
							if (maxLengthBeforeDecimalTem != -1 && parts[0].Length > maxLengthBeforeDecimalTem)
							{
								e.Handled = true;
								return;
							}
							if (maxLengthAfterDecimalTem != -1 && parts.Length > 1 && parts[1].Length > maxLengthAfterDecimalTem)
							{
								e.Handled = true;
								return;
							}
							// With a fraction limit of 0, typing the '.' itself is blocked. "12."
							// alone would pass the length test above, because its fraction is
							// empty.
							if (maxLengthAfterDecimalTem == 0)
							{
								if (e.KeyChar.ToString().Equals(strDecimalTem))
								{
									e.Handled = true;
								}
							}
						}
					}
				}
			}
			return;
		}
		#endregion KiemTraMaxLengthVaDecimal
		/// <summary>
		/// Raises CellEnter and then the help event through getNote, unless booHandleOnCellEnter is
		/// set.
		/// </summary>
		protected override void OnCellEnter(DataGridViewCellEventArgs e)
		{
			if (!booHandleOnCellEnter)
			{
				base.OnCellEnter(e);
				getNote(e);
			}
		}

		/// <summary>
		/// Raises GetHelpEventArgs with the column header, the cell text and a name. For a lookup
		/// column, the name is taken from the second column of the first row in the combo's
		/// dataTable whose first column equals the cell text. While the combo has focus or has no
		/// dataTable, the combo's col2ListviewValue is used instead. Other columns get empty
		/// strings.
		/// </summary>
		private void getNote(DataGridViewCellEventArgs e)
		{
			if (GetHelpEventArgs != null)
			{
				if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.htableColIndex.Contains(e.ColumnIndex))
				{
					String ma = this[e.ColumnIndex, e.RowIndex].Value.ToString();
					String name = string.Empty;
					WELTADOR2008_cbbListview cbb = htableColIndex[e.ColumnIndex] as WELTADOR2008_cbbListview;
					if (!cbb.Focused && cbb.dataTable != null)
					{
						string cot0Name = cbb.dataTable.Columns[0].ColumnName;
						string filter = string.Format("[{0}] = '{1}'", cot0Name, ma);
						DataRow[] lr = cbb.dataTable.Select(filter);
						if (lr.Length > 0)
						{
							name = lr[0][1].ToString();
						}
					}
					else
					{
						name = (cbb.col2ListviewValue == null) ? string.Empty : cbb.col2ListviewValue.ToString();
					}
					GetHelpEventArgs(Columns[e.ColumnIndex].HeaderText, ma, name);
				}
				else
				{
					GetHelpEventArgs(Columns[e.ColumnIndex].HeaderText, string.Empty, string.Empty);
				}
			}
		}

		/// <summary>
		/// OnCellValidating skips its checks while this flag is set. OnCellBeginEdit clears it when
		/// an edit starts and OnCellEndEdit sets it again, so the number checks apply to cells that
		/// are being edited.
		/// </summary>
		protected override void OnCellLeave(DataGridViewCellEventArgs e)
		{
			if (!this.booHandeCellLeave)
			{
				base.OnCellLeave(e);
				this.booHandeCellValidating = true;
			}
		}

		/// <summary>
		/// Phat su kien khi cell o trang thai chinh sua du lieu
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			// Clearing the flag first turns validation on for this cell. A decimal column's
			// display text is turned back into plain digits with CUtil.revertFormatNumberic before
			// editing, and empty text becomes DBNull. Any exception here returns before
			// base.OnCellBeginEdit, so CellBeginEdit subscribers, such as the date picker handler,
			// are not called.
			this.booHandeCellValidating = false;

			try
			{
				if (checkDecimalCol(e.ColumnIndex))
				{
					String strValue = CUtil.revertFormatNumberic(this.CurrentCell.Value.ToString());
					this.booHandeCellValueChange = true;
					if (strValue.Length == 0)
					{
						this[e.ColumnIndex, e.RowIndex].Value = DBNull.Value;
					}
					else
					{
						this[e.ColumnIndex, e.RowIndex].Value = strValue;
					}
					this.booHandeCellValueChange = false;
				}
			}
			catch (Exception)
			{
				return;
			}

			if (!this.booHandeCellBeginEdit)
			{
				base.OnCellBeginEdit(e);
				// DRG is set on whichever combo is held at this moment, before it is swapped for
				// the column's combo below.
				cbbListview.DRG = true;
				//cap nhat gia tri cho cbbListview
				if (this.cbbListview != null && this.htableColIndex.Contains(e.ColumnIndex))
				{
					// For a lookup column, the grid's own edit is cancelled and the column's combo
					// is shown over the cell instead. A read-only cell stops here with the combo
					// hidden.
					this.rowSelected = e.RowIndex;
					cbbListview.Visible = false;
					e.Cancel = true;
					if (this.CurrentRow.Cells[e.ColumnIndex].ReadOnly)
					{
						return;
					}
					// From here on, cbbListview refers to this column's combo, and the other
					// handlers act on it until another lookup cell replaces it.
					this.cbbListview = (WELTADOR2008_cbbListview)this.htableColIndex[e.ColumnIndex];

					#region HandleEvents
					try
					{
						// Removing each handler before adding it keeps one subscription, even when
						// the same combo is entered many times.
						this.cbbListview.getValue -= new Delegates.changeIndexHandle(cbbListview_getValue);
						this.cbbListview.getNull -= new Delegates.changeIndexHandle(cbbListview_getNull);
						this.cbbListview.setFocusForDgr -= new Delegates.setFocusForDgrHandle(setFocusForDgr);
					}
					catch (Exception)
					{
					}
					this.cbbListview.getValue += new Delegates.changeIndexHandle(cbbListview_getValue);
					this.cbbListview.getNull += new Delegates.changeIndexHandle(cbbListview_getNull);
					this.cbbListview.setFocusForDgr += new Delegates.setFocusForDgrHandle(setFocusForDgr);
					#endregion

					if (e.RowIndex > -1 && e.ColumnIndex > -1)
					{
						if (this.CurrentCell != null)
						{ this.cbbListview.m_CellContainer = this.CurrentCell; }

						string text = "";
						if (this.CurrentCell.Value != null)
						{
							text = this.CurrentCell.Value.ToString();
						}
						// acceptLostfocus is false while a combo is shown and is set back to true
						// when it is hidden.
						acceptLostfocus = false;
						// The cell rectangle is in grid coordinates. Adding the grid's Location
						// gives coordinates in the grid's parent, which becomes the combo's parent
						// so the combo floats over the cell.
						Rectangle rect = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
						this.cbbListview.Parent = this.Parent;
						this.cbbListview.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
						this.cbbListview.Size = rect.Size;
						// isF2 is true when the edit did not start from a typed character, and
						// then the combo starts from the cell's value. Otherwise the KeyDown
						// handler has already put the typed character into TextForDgr.
						if (this.isF2 == true)
						{
							this.cbbListview.TextForDgr = this[e.ColumnIndex, e.RowIndex].Value.ToString();
						}
						m_rowIndex = e.RowIndex;
						m_colIndex = e.ColumnIndex;
						this.cbbListview.Visible = true;
						if (text == "")
						{
							this.cbbListview.Text = "";
						}
						else
						{
							// boolXoaDeTatCa marks an edit started by typing. The existing
							// selection is kept unless there is none, and the flag is then
							// cleared.
							if (text.Trim() != "" && this.cbbListview.Text != text)
							{
								int index = this.cbbListview.GetSelectedIndex(text);
								if (index != -1)
								{
									if (!this.boolXoaDeTatCa)
									{
										this.cbbListview.SelectedIndex = index;
									}
									else
									{
										this.boolXoaDeTatCa = false;
										if (this.cbbListview.SelectedIndex == -1)
										{
											this.cbbListview.SelectedIndex = index;
										}
									}
								}
							}
						}
						// The inner text box is narrowed to leave room for the drop button, which
						// sits at the right edge of the cell.
						this.cbbListview.cbbTextBox.Size = new Size(this.cbbListview.Width - this.cbbListview.CbbCombo.Width - 1, this.cbbListview.cbbTextBox.Height);
						this.cbbListview.CbbCombo.Location = new Point(rect.Width - this.cbbListview.CbbCombo.Width, 0);
						this.cbbListview.BringToFront();
						m_colIndex = e.ColumnIndex;
						m_rowIndex = e.RowIndex;
						this.cbbListview.cbbTextBox.Focus();
						// nextCell runs when the combo signals a completed choice.
						this.cbbListview.dlgForDgr = new Delegates.delegateForDgr(nextCell);
					}
				}
				else
				{
					acceptLostfocus = true;
					cbbListview.Visible = false;
				}
				//cap nhat gia tri cho m_colIndex + m_rowIndex
				try
				{
					if (e.RowIndex > -1 && e.ColumnIndex > -1 && this[e.ColumnIndex, e.RowIndex].Value != null)
					{
						m_colIndex = e.ColumnIndex;
						m_rowIndex = e.RowIndex;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Phat su kien khi cel o tat che do chinh sua
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			// Turns the validation skip back on, then applies the arColNumber formatting to the
			// edited cell with value-change handling suppressed.
			base.OnCellEndEdit(e);
			this.booHandeCellValidating = true;
			if (e.RowIndex != -1 && e.ColumnIndex != -1 && this[e.ColumnIndex, e.RowIndex] != null)
			{
				this.booHandeCellValueChange = true;
				setNumberValue(this[e.ColumnIndex, e.RowIndex]);
				this.booHandeCellValueChange = false;
				handlerEndeditAndValueChange = false;
			}
		}
		/// <summary>
		/// A single date picker shared by every date column; the first addDateTimePickedColumn call
		/// creates it.
		/// </summary>
		faDateTimePicker m_dpk;
		/// <summary>
		/// Kiem tra tinh hop le cac du lieu nhap vao tai cell
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			// A date picker showing an invalid date cancels validation. The decimal-column check
			// is skipped when the flag is set, there is no current cell, the cell is read-only, or
			// this is the kept footer row. Otherwise the text must have an optional leading sign,
			// digits, and an optional '.' with digits on both sides, and its integer and fraction
			// lengths must be within the limits.
			if (this.m_dpk != null && this.m_dpk.Visible && !this.m_dpk.IsValidDate)
			{
				e.Cancel = true;
			}
			base.OnCellValidating(e);
			if (!this.booHandeCellValidating && this.CurrentCell != null && !this.CurrentCell.ReadOnly)
			{
				if (e.RowIndex != this.intFootRowIndex || !this.booKeepFootRow)
				{
					try
					{
						if (this.checkDecimalCol(e.ColumnIndex))
						{
							String strValue = e.FormattedValue.ToString();
							strValue = strValue.Trim();
							if (!strValue.Equals(""))
							{
								//kiem tra du lieu nhap vao hop le dung dinh dang so hay khong
								string strtemp = ".";
								string strRule = "";
								string strNegative = System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign;
								// Unlike the key filter, these patterns need digits on both sides
								// of the '.', so "12." and ".5" fail here even though they can be
								// typed. Example with limits 3 and 2: "-123.45" passes, while
								// "1234" and "12.345" fail. With a fraction limit of 0, "12.0"
								// fails.
								if (strValue.Contains("-") && strValue.Contains(strtemp))
								{
									strRule = string.Format(@"^{0}\d+{1}\d+$", strNegative, strtemp);
								}
								else
									if (strValue.Contains("-"))
									{
										strRule = string.Format(@"^{0}\d+$", strNegative);
									}
									else
										if (strValue.Contains(strtemp))
										{
											strRule = string.Format(@"^\d+{0}\d+$", strtemp);
										}
										else
										{
											strRule = @"^\d*$";
										}
								Regex reg = new Regex(strRule);
								int maxLengthBeforeDecimalTem = this.maxLengthBeforeDecimal(e.ColumnIndex);
								int maxLengthAfterDecimalTem = this.maxLengthAfterDecimal(e.ColumnIndex);
								bool isValid = true;
								if (!reg.IsMatch(strValue))
								{
									isValid = false;
								}
								else
								{
									strValue = strValue.Replace(strNegative, "");
									string[] parts = strValue.Split(strtemp[0]);
									if (parts[0].Length > maxLengthBeforeDecimalTem)
									{
										isValid = false;
									}
									else
										if (parts.Length > 1 && parts[1].Length > maxLengthAfterDecimalTem)
										{
											isValid = false;
										}
										else if (maxLengthAfterDecimalTem == 0 && strValue.Contains(strtemp))
										{
											isValid = false;
										}
										else
											e.Cancel = false;
								}
								// On failure the edit is cancelled, an alert names the column and
								// the limits, and the edit reopens. booHandeCellBeginEdit keeps
								// OnCellBeginEdit's reformatting and combo logic out of that
								// BeginEdit call.
								if (!isValid)
								{
									e.Cancel = true;
									String name = this.Columns[e.ColumnIndex].HeaderText.ToString();
									alert.showDialog(String.Format("Giá trị paste vào cột \"{0}\" phải là số có độ dài phần nguyên <= {1} và độ dài phần thập phân <= {2}", name, maxLengthBeforeDecimalTem, maxLengthAfterDecimalTem), alertStyle.Error);
									this.booHandeCellBeginEdit = true;
									this.BeginEdit(true);
									this.booHandeCellBeginEdit = false;
								}
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionHandler.Process(ex);
					}
				}
			}
		}

		/// <summary>
		/// Khai bao cot co kieu du lieu la so
		/// </summary>
		/// <param name="IndexCol">chi so cot</param>
		/// <param name="maxLength">do dai toi da cua phan nguyen</param>
		/// <param name="IsActive">co su dung kiem tra inputvalue</param>
		public void DecimalCol(int IndexCol, String SymbolDecimal, int maxLength, bool IsActive)
		{
			try
			{
				this.TypeDecimal = SymbolDecimal;
				//------
				if (dtDecimalCol == null)
				{
					dtDecimalCol = new DataTable();
					dtDecimalCol.Columns.Add("IndexCol");
					dtDecimalCol.Columns.Add("maxLength");
					dtDecimalCol.Columns.Add("maxLengthAfterDecimal");
					dtDecimalCol.Columns.Add("IsActive");
				}
				this.removeDecimalCol(IndexCol);
				dtDecimalCol.Rows.Add(new Object[] { this.Columns[IndexCol].Name, maxLength, 0, IsActive });
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		public void addDecimalCol(int IndexCol, int maxLength, bool IsActive)
		{
			try
			{
				//------
				if (dtDecimalCol == null)
				{
					dtDecimalCol = new DataTable();
					dtDecimalCol.Columns.Add("IndexCol");
					dtDecimalCol.Columns.Add("maxLength");
					dtDecimalCol.Columns.Add("maxLengthAfterDecimal");
					dtDecimalCol.Columns.Add("IsActive");
				}
				this.removeDecimalCol(IndexCol);
				dtDecimalCol.Rows.Add(new Object[] { this.Columns[IndexCol].Name, maxLength, 0, IsActive });
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		public void addDecimalCol(int IndexCol, int maxLength, int maxLengthAfterDecimal, bool IsActive)
		{
			try
			{
				//------
				if (dtDecimalCol == null)
				{
					dtDecimalCol = new DataTable();
					dtDecimalCol.Columns.Add("IndexCol");
					dtDecimalCol.Columns.Add("maxLength");
					dtDecimalCol.Columns.Add("maxLengthAfterDecimal");
					dtDecimalCol.Columns.Add("IsActive");
				}
				this.removeDecimalCol(IndexCol);
				dtDecimalCol.Rows.Add(new Object[] { this.Columns[IndexCol].Name, maxLength, maxLengthAfterDecimal, IsActive });
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		/// <summary>
		/// xoa cot co kieu du lieu la so
		/// </summary>
		/// <param name="IndexCol">chi so cot</param>
		public void removeDecimalCol(int IndexCol)
		{
			try
			{
				if (dtDecimalCol != null && IndexCol >= 0 && IndexCol < this.Columns.Count)
				{
					DataRow[] drIndexCols = dtDecimalCol.Select("IndexCol = '" + this.Columns[IndexCol].Name + "'");
					foreach (DataRow row in drIndexCols)
					{
						dtDecimalCol.Rows.Remove(row);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		/// <summary>
		/// Kiem tra cot da duoc khai bao hay chua
		/// </summary>
		/// <param name="strColumnName">ten cot</param>
		/// <returns>tra ve 1 neu tim thay</returns>
		public bool checkDecimalCol(String strColumnName)
		{
			return checkDecimalCol(this.Columns[strColumnName].Index);
		}
		/// <summary>
		/// Kiem tra cot da duoc khai bao hay chua
		/// </summary>
		/// <param name="iColIndex">chi so cot</param>
		/// <returns>tra ve 1 neu tim thay</returns>
		public bool checkDecimalCol(int iColIndex)
		{
			bool bResult = false;
			try
			{
				if (dtDecimalCol != null)
				{
					DataRow[] drIndexCols = dtDecimalCol.Select("IndexCol = '" + this.Columns[iColIndex].Name + "'");
					bResult = (drIndexCols.Length > 0);
					bResult = bResult && Convert.ToBoolean(drIndexCols[0]["IsActive"].ToString());
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			return bResult;
		}
		/// <summary>
		/// tra ve chi so tu so lon nhat cua phan nguyen
		/// </summary>
		/// <param name="strColumnName">ten cot</param>
		/// <returns>tra ve chi so tu so lon nhat cua phan nguyen</returns>
		public int maxLengthBeforeDecimal(String strColumnName)
		{
			return maxLengthBeforeDecimal(this.Columns[strColumnName].Index);
		}
		/// <summary>
		/// tra ve chi so tu so lon nhat cua phan nguyen
		/// </summary>
		/// <param name="iColIndex">chi so cot</param>
		/// <returns>tra ve chi so tu so lon nhat cua phan nguyen</returns>
		public int maxLengthBeforeDecimal(int iColIndex)
		{
			int iResult = -1;
			try
			{
				if (dtDecimalCol != null)
				{
					DataRow[] drIndexCols = dtDecimalCol.Select("IndexCol = '" + this.Columns[iColIndex].Name + "'");
					if (drIndexCols.Length > 0)
					{
						iResult = Convert.ToInt32(drIndexCols[0]["maxLength"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			return iResult;
		}
		/// <summary>
		/// tra ve chi so tu so lon nhat cua phan thap phan
		/// </summary>
		/// <param name="strColumnName">ten cot</param>
		/// <returns>tra ve chi so tu so lon nhat cua phan thap phan</returns>
		public int maxLengthAfterDecimal(String strColumnName)
		{
			return maxLengthAfterDecimal(this.Columns[strColumnName].Index);
		}
		/// <summary>
		/// tra ve chi so tu so lon nhat cua phan thap phan
		/// </summary>
		/// <param name="iColIndex">chi so cot</param>
		/// <returns>tra ve chi so tu so lon nhat cua phan thap phan</returns>
		public int maxLengthAfterDecimal(int iColIndex)
		{
			int iResult = -1;
			try
			{
				if (dtDecimalCol != null)
				{
					DataRow[] drIndexCols = dtDecimalCol.Select("IndexCol = '" + this.Columns[iColIndex].Name + "'");
					if (drIndexCols.Length > 0)
					{
						iResult = Convert.ToInt32(drIndexCols[0]["maxLengthAfterDecimal"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			return iResult;
		}

		/// <summary>
		/// Gan gia tri cho them cot columnIndex
		/// </summary>
		/// <param name="columnIndex">chi so cua cot</param>
		/// <param name="value">gia tri dung de gan</param>
		public virtual void setValueOnColumn(int columnIndex, Object value)
		{
			try
			{
				if (0 <= columnIndex && columnIndex < this.ColumnCount)
				{
					foreach (DataGridViewRow r in this.Rows)
					{
						r.Cells[columnIndex].Value = value;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
        /// <summary>
        /// Gan gia tri cho them cot columnName
        /// </summary>
        /// <param name="columnName">ten cot</param>
        /// <param name="value">gia tri dung de gan</param>
        public virtual void setValueOnColumn(string columnName, Object value)
        {
            try
            {
                if (this.Columns.Contains(columnName))
                {
                    foreach (DataGridViewRow r in this.Rows)
                    {
                        r.Cells[columnName].Value = value;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
		public virtual void setReadOnlyColumns(System.Collections.Generic.List<string> columnNames, bool isReadOnly)
		{
			try
			{
				foreach (string columnName in columnNames)
				{
					if (Columns.Contains(columnName))
					{
						Columns[columnName].ReadOnly = isReadOnly;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		#region ChangeStyle
		private String _ColReadonlyName = "READONLY";
		public String ColReadonlyName
		{
			get
			{
				return _ColReadonlyName;
			}
			set
			{
				_ColReadonlyName = value;
			}
		}
		private String _ColSplitsName = "SPLITS";
		public String ColSplitsName
		{
			get
			{
				return _ColSplitsName;
			}
			set
			{
				_ColSplitsName = value;
			}
		}

		private int intSelectedRowIndex = -1;
		public bool booEnableSaveWidthColumn
		{
			get
			{
				return this.isWriteColumn;
			}
			set
			{
				this.isWriteColumn = value;
			}
		}
		private int intCurrentCellColIndex = -1;
		public int intPKColumnIndex = -1;
		private String strPKBeforeSort = "";
		public String strSortBy = "";
		public String strColSorted = "";
		public String strSortOrder = "";
		protected override void OnSorted(EventArgs e)
		{
			this.RemoveHandleAfterSort();
			base.OnSorted(e);
			changeStyle();
		}
		private void RemoveHandleAfterSort()
		{
			this.booHandeOnCurrentCellChanged = false;
			this.booHandeOnRowsAdded = false;
			this.booHandeOnRowsRemoved = false;
			this.booHandeOnSelectionChanged = false;
		}
		public virtual void changeSingleRowStyle(DataGridViewRow row)
		{
			try
			{
				if (row != null)
				{
					if (this.Columns.Contains(_ColReadonlyName) || this.Columns.Contains(_ColSplitsName))
					{
						DataGridViewCellStyle CellStyle = new DataGridViewCellStyle();
						if (this.Columns.Contains(_ColReadonlyName) && row.Cells[_ColReadonlyName].Value != null
								&& row.Cells[_ColReadonlyName].Value != DBNull.Value
									&& string.Compare(row.Cells[_ColReadonlyName].Value.ToString(), "True") == 0)
						{
							CellStyle.ForeColor = Color.Red;
						}
						if (this.Columns.Contains(_ColSplitsName) && row.Cells[_ColSplitsName].Value != null
								&& row.Cells[_ColSplitsName].Value != DBNull.Value
									&& string.Compare(row.Cells[_ColSplitsName].Value.ToString(), "True") == 0)
						{
							CellStyle.Font = new Font(this.Font.FontFamily, this.Font.Size, System.Drawing.FontStyle.Bold);
						}
						this.Rows[row.Index].DefaultCellStyle = CellStyle;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.ProcessNotShowMessage(ex);
			}
		}
		public virtual void changeStyle()
		{
			try
			{
				if (this.Columns.Contains(_ColReadonlyName) || this.Columns.Contains(_ColSplitsName))
				{
					foreach (DataGridViewRow row in this.Rows)
					{
						changeSingleRowStyle(row);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.ProcessNotShowMessage(ex);
			}
		}
		protected override void OnParentVisibleChanged(EventArgs e)
		{
			base.OnParentVisibleChanged(e);
			this.setDefaultColor();
			changeStyle();
		}

		private bool isValueChanged = false;
		public bool isChangeValue()
		{
			if (isValueChanged)
			{
				isValueChanged = false;
				return true;
			}
			return false;
		}
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			if (!this.booHandeCellValueChange)
			{
				if (e.RowIndex != -1)
				{
					base.OnCellValueChanged(e);
					this.isValueChanged = true;
					try
					{
						if (0 <= e.RowIndex)
						{
							this.changeSingleRowStyle(this.Rows[e.RowIndex]);
						}
						if (e.RowIndex != -1 && e.ColumnIndex != -1 && this[e.ColumnIndex, e.RowIndex] != null && handlerEndeditAndValueChange)
						{
							handlerEndeditAndValueChange = true;
							this.booHandeCellValueChange = true;
							setNumberValue(this[e.ColumnIndex, e.RowIndex]);
							this.booHandeCellValueChange = false;
						}
						if (this.cbbListview != null && this.htableColIndex.Contains(e.ColumnIndex))
						{
							if (cbbEndEdit != null)
							{
								this.cbbEndEdit(this.cbbListview, e);
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionHandler.Process(ex);
					}
				}
			}
		}
		#endregion CHangeStyle

		protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
		{
			if (!this.booHandeOnRowsAdded)
			{
				isValueChanged = true;
				try
				{
					if (e.RowIndex >= 0)
					{
						this.changeSingleRowStyle(Rows[e.RowIndex]);
						if (this._booKeepFootRow && this.booFootRow__Readonly)
						{
							if (this.intFootRowIndex != -1)
							{
								Font temf = this.Font;
								foreach (DataGridViewRow row in this.Rows)
								{
									if (row.Index != this.intFootRowIndex)
									{
										temf = new Font(temf.FontFamily, temf.Size);
										row.DefaultCellStyle.BackColor = Color.White;
									}
									if (row.Index == this.intFootRowIndex)
									{
										row.ReadOnly = true;
										temf = new Font(temf.FontFamily, temf.Size, System.Drawing.FontStyle.Bold);
										row.DefaultCellStyle.BackColor = Color.LightGray;
										if ((this.intFootRowIndex - 1) > -1)
										{
											foreach (DataGridViewColumn column in this.Columns)
											{
												this[column.Index, this.intFootRowIndex - 1].ReadOnly = column.ReadOnly;
											}
										}
									}
									row.DefaultCellStyle.Font = temf;
								}

							}
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionHandler.Process(ex);
				}
				base.OnRowsAdded(e);
			}
		}

		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				base.OnCellPainting(e);
				System.Drawing.Graphics g = e.Graphics;
				Rectangle clip = e.ClipBounds;
				Rectangle rect = new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height);
				Pen p;
				if (e.RowIndex >= 0)
				{
					#region new
					e.PaintBackground(clip, true);
					if (this.CurrentCell != null)
					{
						if (this.CurrentCell.Selected)
						{
							//vung bao quanh cot
							p = new Pen(this.bordercolor, 1);
							g.DrawRectangle(p, rect);
							if (e.ColumnIndex == this.CurrentCell.ColumnIndex && e.RowIndex == this.CurrentCell.RowIndex)
							{
								Rectangle rectCurrentCell = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
								p = new Pen(this.bordercolor, 1);
								g.DrawRectangle(p, rectCurrentCell);
							}
						}
						else
						{
							e.Paint(clip, DataGridViewPaintParts.Border);
							if (e.RowIndex != this.intSelectedRowIndex + 1)
							{
								p = new Pen(this.GridColor, 1);
							}
							else
							{
								p = new Pen(this.bordercolor, 1);
							}
							g.DrawLine(p, new Point(e.CellBounds.X, e.CellBounds.Y - 1),
								new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y - 1));
						}
					}
					else
					{
						e.Paint(clip, DataGridViewPaintParts.Border);
						if (e.RowIndex != this.intSelectedRowIndex + 1)
						{
							p = new Pen(this.GridColor, 1);
						}
						else
						{
							p = new Pen(this.bordercolor, 1);
						}
						g.DrawLine(p, new Point(e.CellBounds.X, e.CellBounds.Y - 1),
							new Point(e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y - 1));
					}
					e.Paint(clip, DataGridViewPaintParts.ContentBackground);
					e.Paint(clip, DataGridViewPaintParts.ContentForeground);

					#endregion
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			try
			{
				if (!this.booHandeOnCurrentCellChanged)
				{
					base.OnCurrentCellChanged(e);
					if (this.CurrentCell != null)
					{
						CheckArrControlVisible();
						this.intSelectedRowIndex = this.CurrentCell.RowIndex;
						this.intCurrentCellColIndex = this.CurrentCell.ColumnIndex;
					}
				}
				else if (this.cbbListview != null)
				{
					if (CheckArrControlVisible())
					{
						acceptLostfocus = true;
						this.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		private bool CheckArrControlVisible()
		{
			if (htableColIndex != null && htableColIndex.Count > 0)
			{
				if (this.booEnableSaveWidthColumn == false || this.CurrentCell == null || this.CurrentCell.ReadOnly)
				{
					if (cbbListview.Visible)
					{
						cbbListview.Visible = false;
						acceptLostfocus = true;
						this.Focus();
					}
					else
					{
						acceptLostfocus = true;
						this.Focus();
					}
					return false;
				}
				foreach (WELTADOR2008_cbbListview ctr in htableColIndex.Values)
				{
					if (ctr.Visible)
					{
						ctr.Visible = false;
						this.Focus();
						return true;
					}
				}
			}
			return false;
		}

		#region sort flag
		public bool booIsSorted = false;
		private void WELTADOR2008_DataGridView_RowLeave(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (CurrentRow != null && intPKColumnIndex != -1 && intPKColumnIndex < Columns.Count && CurrentRow.Cells[intPKColumnIndex].Value != null)
				{
					strPKBeforeSort = CurrentRow.Cells[intPKColumnIndex].Value.ToString();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		private void WELTADOR2008_DataGridView_Sorted(object sender, EventArgs e)
		{
			try
			{
				booHandeOnCurrentCellChanged = true;
				booHandeOnRowsAdded = true;
				booHandeOnRowsRemoved = true;
				booHandeOnSelectionChanged = true;
				booIsSorted = true;
				strColSorted = this.SortedColumn.Name;
				strSortOrder = this.SortOrder.ToString();
				if (intPKColumnIndex != -1)
				{
					foreach (DataGridViewRow r in this.Rows)
					{
						if (intPKColumnIndex < Columns.Count && this[intPKColumnIndex, r.Index].Value.ToString().Equals(strPKBeforeSort))
						{
							if (m_blCheckNextCell && this.CurrentCell != null)
							{
								selectNextCell(this.CurrentCell.ColumnIndex, r.Index);
							}
							else
							{
								selectNextCell(intPKColumnIndex, r.Index);
							}
							break;
						}
					}
				}
				return;
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			finally
			{
				booHandeOnCurrentCellChanged = false;
				booHandeOnRowsAdded = false;
				booHandeOnRowsRemoved = false;
				booHandeOnSelectionChanged = false;
			}
		}

		public void sortDgr()
		{
			try
			{
				if (this.DataSource == null) return;
				if (dtGoc == null && this.DataSource is DataTable)
				{
					dtGoc = (DataTable)this.DataSource;
				}
				if (this.booIsSorted)
				{
					if ("Ascending".Equals(this.strSortOrder))
					{
						this.Sort(this.Columns[strColSorted], ListSortDirection.Ascending);
					}
					else if ("Descending".Equals(this.strSortOrder))
					{
						this.Sort(this.Columns[strColSorted], ListSortDirection.Descending);
					}
				}
				else if (!string.Empty.Equals(strSortBy))
				{
					DataView dv = new DataView(dtGoc);
					dv.Sort = strSortBy.Replace("\"", "");
					DataTable result = dv.ToTable();
					dtGoc.Rows.Clear();
					foreach (DataRow row in result.Rows)
					{
						dtGoc.Rows.Add(row.ItemArray);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		#endregion

		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					e.Handled = true;
					if (this.CurrentCell != null)
					{
						if (Columns.GetNextColumn(Columns[CurrentCell.ColumnIndex], DataGridViewElementStates.Displayed, DataGridViewElementStates.None) == null)
						{
							this._isSelectNextCell = true;
							selectNextCell(Columns.Count, CurrentRow.Index);
							this._isSelectNextCell = false;
						}
						else
						{
							int nextColIndex = Columns.GetNextColumn(Columns[CurrentCell.ColumnIndex], DataGridViewElementStates.Displayed, DataGridViewElementStates.None).Index;
							selectNextCell(nextColIndex, CurrentRow.Index);
						}
					}
					if (_mForm == null)
					{
						this._mForm = this.GetForm();
					}
					try
					{
						if (CurrentCell != null)
						{
							frmParent frm1 = (frmParent)_mForm;
							if (_mForm.Name != "frmDM_LOAIKHOAN" && _mForm.Name.Substring(0, 5).Equals("frmDM"))
							{
								if (this[0, CurrentCell.RowIndex] != null && this[0, CurrentCell.RowIndex].Value != null && frm1.objOpen != null && (Setvalue != null || GanLaiTextForCBBHandler != null))
								{
									GanLaiGiatriChoControl(frm1.objOpen, this[0, CurrentCell.RowIndex].Value.ToString());
									if (booAlowCloseForm)
									{
										frm1.Close();
									}
									else
									{
										booAlowCloseForm = true;
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						ExceptionHandler.Process(ex);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
			base.OnKeyDown(e);
		}

		private bool _booAllowAutoAddRows = true;
		public bool booAllowAutoAddRows
		{
			get
			{
				return this._booAllowAutoAddRows;
			}
			set
			{
				this._booAllowAutoAddRows = value;
			}
		}
		private bool _booAllowAddRows;
		public bool booAllowAddRows
		{
			get
			{
				return this._booAllowAddRows;
			}
			set
			{
				this._booAllowAddRows = value;
			}
		}
		private int _intFootRowIndex = -1;
		private bool _booKeepFootRow = false;					//Tao FootRow
		public bool booKeepFootRow
		{
			get
			{
				return this._booKeepFootRow;
			}
			set
			{
				this._booKeepFootRow = value;
			}
		}
		public int intFootRowIndex
		{
			get
			{
				this._intFootRowIndex = this.Rows.Count - 1;
				return _intFootRowIndex;
			}
		}

		public delegate void AddNewRowDelegate(object sender, EventArgs e);
		public event AddNewRowDelegate AddNewRowWELTADOR;
		public void addNewRow()
		{
			try
			{
				if (this.DataSource != null && this._booAllowAutoAddRows && !this.ReadOnly || this._booAllowAddRows)
				{
					// A subscribed AddNewRowWELTADOR handler replaces the built-in add, and the
					// footer styling below is skipped.
					if (AddNewRowWELTADOR != null)
					{
						this.AddNewRowWELTADOR(this, new EventArgs());
						return;
					}
					else
					{
						DataTable dtModel = null;
						if (this.DataSource is DataTable)
						{
							dtModel = this.DataSource as DataTable;
						}
						else if (this.DataSource.GetType() == typeof(DataView))
						{
							dtModel = (this.DataSource as DataView).Table;
						}
						if (dtModel != null)
						{
							DataRow newRow = dtModel.NewRow();
							if (this._booKeepFootRow)
							{
								if (this.intFootRowIndex >= 0)
								{
									newRow.ItemArray = dtModel.Rows[this.intFootRowIndex].ItemArray;
									dtModel.Rows[this.intFootRowIndex].ItemArray = dtModel.NewRow().ItemArray;
								}
							}
							dtModel.Rows.Add(newRow);
							this.Refresh();
						}
					}
					if (this.booKeepFootRow)
					{
						Font temf = this.Font;
						if (this.RowCount > 1)
						{
							this.Rows[this.intFootRowIndex - 1].DefaultCellStyle.Font = temf;
						}
						this.Rows[this.intFootRowIndex].DefaultCellStyle.Font = new Font(temf.FontFamily, temf.Size, System.Drawing.FontStyle.Bold);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		public ArrayList getSelectedRowIndex()
		{
			int value = this.SelectedRows.Count;
			ArrayList valueReturn = new ArrayList();
			for (int i = 0; i < value; i++)
			{
				valueReturn.Add(SelectedRows[i].Index);
			}
			return valueReturn;
		}
		#region CheckNumberChange
		public bool ClearNumberFormatCols_;
		/// <summary>
		/// Xoa tu dong cac cot da khai bao truoc do.
		/// </summary>
		public bool ClearNumberFormatCols
		{
			get
			{
				return ClearNumberFormatCols_;
			}
			set
			{
				if (value == true)
				{
					this.ClearNumberFormatCols_ = value;
					arColNumber.Clear();
				}
			}
		}
		Hashtable arColNumber = new Hashtable();
		char type_;
		/// <summary>
		/// Gan da cot so trong DataGridview
		/// Neu chinh so bang DataGridviewNumberColumn thi khong can quan tam th
		/// Neu dung TextBoxColumn thi can phai dung hashtable de doi sang dang so.
		/// </summary>
		/// <param name="col">ChiSoColumn</param>
		/// <param name="checkNumber_">Co phai so khong(neu khong phai thi lay nguyen van)</param>
		/// <param name="clearColOld">Xoa cac gia tri cu'</param>
		public void setNumberFormat(int col, bool checkNumber_, bool clearColOld, char type)
		{
			if (clearColOld == true)
			{
				arColNumber = new Hashtable();
			}
			type_ = type;
			if (!arColNumber.Contains(col))
				arColNumber.Add(col, checkNumber_);
		}
		public string setNumberValue(string value)
		{
			try
			{
				value = value.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
				Decimal dem = System.Convert.ToDecimal(value);
				return NumberFormat(value);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
				return value;
			}
		}
		//Kiem tra xem gai gia tri trong cot la so hay chu, true neu so false neu chu || tu dong xoa trong o
		private bool setNumberValue(DataGridViewCell cell)
		{
			IDictionaryEnumerator enumerator = arColNumber.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (cell != null && Convert.ToInt32(enumerator.Key) == cell.ColumnIndex)
				{
					if (Convert.ToBoolean(enumerator.Value.ToString()))
					{
						booHandeCellValueChange = true;
						try
						{
							string value = cell.Value.ToString().Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
							Decimal i = Convert.ToDecimal(value);
							cell.Value = NumberFormat(value);
						}
						catch (Exception ex)
						{
							ExceptionHandler.Process(ex);
						}
						booHandeCellValueChange = false;
					}
					else
					{
						try
						{
							if (NumberFormat(Convert.ToString(cell.Value), false).Equals(""))
							{
								booHandeCellValueChange = true;
								cell.Value = "";
								booHandeCellValueChange = false;
							}
						}
						catch (Exception ex)
						{
							ExceptionHandler.ProcessNotShowMessage(ex);
						}
					}
					if (cell.Value == null || cell.Value.Equals(""))
					{
						return false;
					}
					return true;
				}
			}
			return true;
		}

		//dat dang format/2/ lam theo kieu cu
		public void setDecimalCol()
		{
			IDictionaryEnumerator enumerator = arColNumber.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int index = Convert.ToInt32(enumerator.Key);
				if (index < Columns.Count && !arrColl.Contains(Columns[index].Name))
				{
					arrColl.Add(Columns[index].Name);
				}
				if (Convert.ToBoolean(enumerator.Value.ToString()))
				{
					for (int i = 0; i < this.RowCount; i++)
					{
						if (!this[index, i].Value.ToString().Trim().Equals(""))
						{
							booHandeCellValueChange = true;
							try
							{
								if (this[index, i].Visible && this.Columns[CurrentCell.ColumnIndex].Visible)
								{
									Decimal value = Convert.ToDecimal(this[index, i].Value);
									this[index, i].Value = CUtil.PhanTachSo(value, 3, true);
								}
							}
							catch (Exception)
							{
							}
							booHandeCellValueChange = false;
						}
					}
				}
				else
				{
					for (int i = 0; i < this.RowCount; i++)
					{
						String strValue = this[index, i].Value.ToString().Trim();

						if (NumberFormat(strValue, true).Equals(""))
						{
							this.booHandeCellValueChange = true;
							this[Convert.ToInt32(enumerator.Key), i].Value = "";
							booHandeCellValueChange = false;
						}
					}
				}
			}
		}

		// Định dạng áp dụng cho cột có định dạng tiền global string Amount
		public string NumberFormat(string numberInput, bool colGlobal)
		{
			string FormartNumberSeparator = this.type_.ToString(); // FormartNumberSeparator : ký chữ phân cách hàng nghìn
			string FormartNumberDecimal = frmParent.m_strDecimal; // FormartNumberSeparator : ký hiệu phân cách phần thập phân
			if (this.TypeDecimal.Equals(",") && !colGlobal)
			{
				FormartNumberDecimal = ",";
			}
			string value = numberInput;
			value = value.Replace(".", frmParent.m_strDecimal);
			string s = "";
			#region checkValue
			if (value.Equals(""))
				return "";
			if (value.IndexOf(this.TypeDecimal) == 0)
				value = "0" + value;

			if (value.Length == 1)
			{
				return value;
			}
			#endregion

			//Bo cac ky tu cach lien tu va trailing
			value = value.TrimStart(System.Convert.ToChar(FormartNumberSeparator));
			value = value.TrimEnd(System.Convert.ToChar(FormartNumberDecimal));

			//Doi lai theo dung Dau ngan cach theo hang don vi
			if (FormartNumberDecimal.Equals(FormartNumberSeparator))
			{
				if (FormartNumberDecimal.Equals("."))
				{
					FormartNumberSeparator = ",";
				}
				else
				{
					FormartNumberSeparator = ".";
				}
			}
			//Format

			if (value.IndexOf(FormartNumberDecimal) == -1)
			{
				if (value.IndexOf(FormartNumberSeparator) == -1)
				{
					s = string.Format("{0:0,0}", System.Convert.ToDecimal(value)).Replace(",", FormartNumberSeparator);
				}
				else
				{
					value = value.Replace(FormartNumberSeparator, "");
					s = string.Format("{0:0,0}", System.Convert.ToDecimal(value)).Replace(",", FormartNumberSeparator);
				}
			}
			if (value.IndexOf(FormartNumberDecimal) != -1 && value.Split(System.Convert.ToChar(FormartNumberDecimal))[0].IndexOf(FormartNumberSeparator) == -1)
				s = String.Format("{0:0,0}", Convert.ToDecimal(value.Split(System.Convert.ToChar(FormartNumberDecimal))[0])).Replace(",", FormartNumberSeparator)
					+ FormartNumberDecimal + value.Split(Convert.ToChar(FormartNumberDecimal))[1];


			if (value.IndexOf(FormartNumberDecimal) != -1 && value.Split(System.Convert.ToChar(FormartNumberDecimal))[0].IndexOf(FormartNumberSeparator) != -1)
			{
				string tempValue = value.Split(System.Convert.ToChar(FormartNumberDecimal))[0].Replace(FormartNumberSeparator, "");
				s = String.Format("{0:0,0}", Convert.ToDecimal(tempValue)).Replace(",", FormartNumberSeparator.ToString())
					 + FormartNumberDecimal + value.Split(Convert.ToChar(FormartNumberDecimal))[1];
			}

			if (s.Substring(0, 2).Equals("00"))
			{
				s = s.TrimStart('0');
				s = "0" + s;
				if (s.Contains(this.TypeDecimal))
				{
					if (s.Split(Convert.ToChar(this.TypeDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(this.TypeDecimal))[0];
				}
				else if (s.Contains(".") & colGlobal)
				{
					if (s.Split(System.Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar('.'))[0];
				}
				return s;
			}
			else if (s.Substring(0, 2).Equals(FormartNumberSeparator) && s.Substring(0, 2).Equals(this.TypeDecimal))
			{
				if (s.Contains(this.TypeDecimal))
				{
					if (s.Split(Convert.ToChar(this.TypeDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(this.TypeDecimal))[0];
				}
				else if (s.Contains(".") & colGlobal)
				{
					if (s.Split(System.Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar('.'))[0];
				}
				return s;
			}
			else
			{
				s = s.TrimStart('0');
				if (s.Contains(FormartNumberDecimal))
				{
					if (s.Split(Convert.ToChar(FormartNumberDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(FormartNumberDecimal))[0];
				}
				else if (s.Contains(".") & colGlobal)
				{
					if (s.Split(System.Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar('.'))[0];
				}
				return s;
			}
		}

		public string NumberFormat(string numberInput)
		{
			string FormartNumberSeparator = frmParent.m_strSepaNumber; // FormartNumberSeparator : ký chữ phân cách hàng nghìn
			string FormartNumberDecimal = frmParent.m_strDecimal; // FormartNumberSeparator : ký hiệu phân cách phần thập phân
			string NumberGroupSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;

			//khi nhap vao phai chuyen ky tu number decimal sang theo tieu chuan
			if (this.CurrentCell != null)
			{
				if (!this.Columns[this.CurrentCell.ColumnIndex].Name.Equals("TIEN"))
					numberInput = numberInput.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, FormartNumberDecimal);
			}
			else
			{
				numberInput = numberInput.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, FormartNumberDecimal);
			}


			string value = numberInput;
			string s = "";
			#region checkValue
			if (value.Equals(""))
				return "";
			if (value.IndexOf(this.TypeDecimal) == 0)
				value = "0" + value;

			if (value.Length == 1)
			{
				return value;
			}
			#endregion

			//Bo cac ky tu cach lien tu va trailing
			value = value.TrimStart(Convert.ToChar(FormartNumberSeparator));
			value = value.TrimEnd(Convert.ToChar(FormartNumberDecimal));

			//Doi lai theo dung Dau ngan cach theo hang don vi


			if (FormartNumberDecimal.Equals(FormartNumberSeparator))
			{
				if (FormartNumberDecimal.Equals("."))
				{
					FormartNumberSeparator = ",";
				}
				else
				{
					FormartNumberSeparator = ".";
				}
			}
			//Format

			if (value.IndexOf(FormartNumberDecimal) == -1)
			{
				if (value.IndexOf(FormartNumberSeparator) == -1)
				{
					s = string.Format("{0:0,0}", Convert.ToDecimal(value)).Replace(NumberGroupSeparator, FormartNumberSeparator);
				}
				else
				{
					value = value.Replace(FormartNumberSeparator, "");
					s = string.Format("{0:0,0}", Convert.ToDecimal(value)).Replace(NumberGroupSeparator, FormartNumberSeparator);
				}
			}
			if (value.IndexOf(FormartNumberDecimal) != -1 && value.Split(Convert.ToChar(FormartNumberDecimal))[0].IndexOf(FormartNumberSeparator) == -1)
				s = String.Format("{0:0,0}", Convert.ToDecimal(value.Split(Convert.ToChar(FormartNumberDecimal))[0])).Replace(NumberGroupSeparator, FormartNumberSeparator)
					+ FormartNumberDecimal + value.Split(Convert.ToChar(FormartNumberDecimal))[1];


			if (value.IndexOf(FormartNumberDecimal) != -1 && value.Split(Convert.ToChar(FormartNumberDecimal))[0].IndexOf(FormartNumberSeparator) != -1)
			{
				string tempValue = value.Split(Convert.ToChar(FormartNumberDecimal))[0].Replace(FormartNumberSeparator, "");
				s = String.Format("{0:0,0}", Convert.ToDecimal(tempValue)).Replace(NumberGroupSeparator, FormartNumberSeparator.ToString())
					 + FormartNumberDecimal + value.Split(Convert.ToChar(FormartNumberDecimal))[1];
			}

			if (s.Substring(0, 2).Equals("00"))
			{
				s = s.TrimStart('0');
				s = "0" + s;
				if (s.Contains(this.TypeDecimal))
				{
					if (s.Split(Convert.ToChar(this.TypeDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(this.TypeDecimal))[0];
				}
				else if (s.Contains("."))
				{
					if (s.Split(Convert.ToChar('.'))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar('.'))[0];
				}
				return s;
			}
			else if (s.Substring(0, 2).Equals(FormartNumberSeparator) && s.Substring(0, 2).Equals(this.TypeDecimal))
			{
				if (s.Contains(this.TypeDecimal))
				{
					if (s.Split(Convert.ToChar(this.TypeDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(this.TypeDecimal))[0];
				}
				return s;
			}
			else
			{
				s = s.TrimStart('0');
				if (s.Contains(FormartNumberDecimal))
				{
					if (s.Split(Convert.ToChar(FormartNumberDecimal))[1].Replace("0", "").Length == 0)
						s = s.Split(Convert.ToChar(FormartNumberDecimal))[0];
				}
				return s;
			}
		}
		#endregion
		public void selectNextCell(int intNextCellIndex, int intRowIndex)
		{
			blNextCell = true;
			this.selectNextCell(intNextCellIndex, intRowIndex, true);
			blNextCell = false;
		}
		private bool _booAllowSelectNextCellWhenReadonly = true;
		public bool booAllowSelectNextCellWhenReadonly
		{
			get
			{
				return _booAllowSelectNextCellWhenReadonly;
			}
			set
			{
				_booAllowSelectNextCellWhenReadonly = value;
			}
		}
		public void selectNextCell(int intNextCellIndex, int intRowIndex, bool booIsDown)
		{
			try
			{
				if (0 <= intRowIndex && intRowIndex < this.Rows.Count)
				{
					bool tiep = true;
					while (tiep)
					{
						if (!booIsDown)
						{
							if (intNextCellIndex <= -1)
							{
								intRowIndex--;
								if (intRowIndex <= -1) return;
								intNextCellIndex = this.Columns.Count - 1;
							}
						}
						else
						{
							if (intNextCellIndex >= this.Columns.Count)
							{
								intRowIndex++;
								if (intRowIndex >= this.Rows.Count)
								{
									if (this._booAllowAutoAddRows)
									{
										this.addNewRow();

										intRowIndex = this.booKeepFootRow ? this.intFootRowIndex - 1 : this.Rows.Count - 1;
										intNextCellIndex = this.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
										selectNextCell(intNextCellIndex, intRowIndex);
									}
									return;
								}
								intNextCellIndex = this.Columns.GetFirstColumn(DataGridViewElementStates.Visible).Index;
							}
						}
						if (!this.Rows[intRowIndex].Visible)
						{
							intRowIndex += booIsDown ? 1 : -1;
							if (intRowIndex < this.Rows.Count && intRowIndex > -1) continue;
							return;
						}
						if (!this[intNextCellIndex, intRowIndex].Visible)
						{
							intNextCellIndex += booIsDown ? 1 : -1;
						}
						else
							if (this._booAllowSelectNextCellWhenReadonly == false && this[intNextCellIndex, intRowIndex].ReadOnly & !this.ReadOnly)
							{
								intNextCellIndex += booIsDown ? 1 : -1;
							}
							else
							{
								tiep = false;
							}
					}
					if (intNextCellIndex > -1 && intRowIndex > -1)
					{
						if (intRowIndex >= this.Rows.Count || intNextCellIndex >= this.Columns.Count)
						{
							if (this._booAllowAutoAddRows)
							{
								this.addNewRow();
								intRowIndex++;
								this.selectNextCell(0, intRowIndex);
							}
						}
						else
						{
							if (this.EditingControl != null && this.EditingControl.GetType() == typeof(DataGridViewDateTextBoxEditingControl))
							{
								DataGridViewDateTextBoxEditingControl xx = (DataGridViewDateTextBoxEditingControl)this.EditingControl;
								xx.boolHandlerLeave = true;
							}
							if (!this.Focused)
							{
								this.Focus();
							}
							this.CurrentCell = this[intNextCellIndex, intRowIndex];
							this.CurrentRow.Selected = true;
						}
					}
				}
			}
			catch (InvalidOperationException)
			{ }
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
		{
			try
			{
				if (this.IsChildDGV == false)
				{
					if (!this.booHandeOnRowsRemoved)
					{
						isValueChanged = true;
						base.OnRowsRemoved(e);
						if (this.RowCount > 1)
						{
							selectNextCell(0, e.RowIndex - 1, false);
						}
					}
					if (this.Rows.Count == 0)
					{
						this.cbbListview.Visible = false;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		public XuLyDuLieuTruocKhiGanXuongCell xuLyDuLieuTruocKhiGanXuongCell;
		public delegate object XuLyDuLieuTruocKhiGanXuongCell(WELTADOR2008_DataGridView sender, Object value);

		public DataTable formatCols_ToString(DataTable dtSource, ArrayList arrColsName)
		{
			DataTable dtResult = new DataTable();
			try
			{
				foreach (DataColumn column in dtSource.Columns)
				{
					if (arrColsName.Contains(column.ColumnName.Trim()))
					{
						dtResult.Columns.Add(column.ColumnName, typeof(string));
					}
					else
					{
						dtResult.Columns.Add(column.ColumnName, column.DataType);
					}
				}

				foreach (DataRow row in dtSource.Rows)
				{
					DataRow dr = dtResult.NewRow();
					dr.ItemArray = row.ItemArray;
					dtResult.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}

			return dtResult;
		}

		/// <summary>
		/// Phân tách số, dành cho input và output dataBinding
		/// </summary>
		/// <param name="dtSource"></param>
		/// <param name="arrColsName"></param>
		/// <returns></returns>
		public DataTable PhanTachSo(DataTable dtSource, ArrayList arrColsName)
		{
			DataTable dtResult = new DataTable();
			try
			{
				foreach (DataColumn column in dtSource.Columns)
				{
					if (arrColsName.Contains(column.ColumnName.Trim()))
					{
						dtResult.Columns.Add(column.ColumnName, System.Type.GetType("System.String"));
					}
					else
					{
						dtResult.Columns.Add(column.ColumnName, column.DataType);
					}
				}

				foreach (DataRow row in dtSource.Rows)
				{
					DataRow dr = dtResult.NewRow();
					dr.ItemArray = row.ItemArray;
					foreach (Object item in arrColsName)
					{
						dr[item.ToString()] = setNumberValue(dr[item.ToString()].ToString());
					}
					dtResult.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return dtResult;
		}
		public DataTable formatColsDgr_ToString(DataTable dtSource)
		{

			DataTable dtResult = new DataTable();
			try
			{
				foreach (DataColumn column in dtSource.Columns)
				{
					dtResult.Columns.Add(column.ColumnName, typeof(string));
				}

				foreach (DataRow row in dtSource.Rows)
				{
					DataRow dr = dtResult.NewRow();
					dr.ItemArray = row.ItemArray;
					dtResult.Rows.Add(dr);
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}

			return dtResult;
		}

		private void WELTADOR2008_DataGridView_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && this.booEnableSaveWidthColumn && this.Columns.Count > 0 && frmParent.m_arrNhomquyen.Contains("DEV"))
			{
				//context menu
				if (this.ContextMenu != null)
				{
					if (this.ContextMenu.MenuItems.Count > 0)
					{
						this.ContextMenu.MenuItems.Add("-");
					}
					miEditHeader = new MenuItem("Định dạng");
					miEditHeader.Click += new EventHandler(miStripEditHeader_Click);
				}
				else if (this.ContextMenuStrip != null)
				{
					if (this.miStripEditHeader == null && !this.ContextMenuStrip.Items.Contains(this.miStripEditHeader))
					{
						if (this.ContextMenuStrip.Items.Count > 0)
						{
							this.ContextMenuStrip.Items.Add("-");
						}
						miStripEditHeader = new ToolStripMenuItem("Định dạng");
						miStripEditHeader.Click += new EventHandler(miStripEditHeader_Click);
						this.ContextMenuStrip.Items.Add(miStripEditHeader);
					}
				}
				else
				{
					this.ContextMenuStrip = new ContextMenuStrip();
					miStripEditHeader = new ToolStripMenuItem("Định dạng");
					miStripEditHeader.Click += new EventHandler(miStripEditHeader_Click);
					this.ContextMenuStrip.Items.Add(miStripEditHeader);
					this.ContextMenuStrip.Show(this, e.Location);
				}
			}
		}

		private void miStripEditHeader_Click(object sender, EventArgs e)
		{
			frmQLLuoi xx = new frmQLLuoi();
			xx.SetData(this);
			xx.ShowDialog();
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			this.setDefaultDateFormat();
		}
		public static string m_strDateFormat = "dd/MM/yyyy";
		private void setDefaultDateFormat()
		{
			if (this.DataSource is DataTable)
			{
				try
				{
					DataTable dt = null;
					if (this.DataSource is DataTable)
					{
						dt = this.DataSource as DataTable;
					}
					else if (this.DataSource.GetType() == typeof(DataView))
					{
						dt = (this.DataSource as DataView).Table;
					}
					if (dt != null)
					{
						foreach (DataColumn column in dt.Columns)
						{
							if (column.DataType == typeof(DateTime))
							{
								if (this.Columns.Contains(column.ColumnName) && "".Equals(this.Columns[column.ColumnName].DefaultCellStyle.Format))
								{
									this.Columns[column.ColumnName].DefaultCellStyle.Format = m_strDateFormat;
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionHandler.Process(ex);
				}
			}
		}
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);
			try
			{
				this.m_rowIndex = -1;
				changeStyle();
				if (this.Parent != null && !this.m_blIsReadFileHeader)
				{
					Form frm = this.FindForm();
					if (frm != null && 0 != String.Compare(frm.Name, "frmSearch") && this.isWriteColumn && this.DataSource != null)
					{
						ReadResourceWidthColumn(frm.Name);
						this.m_blIsReadFileHeader = true;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		#region save and read file xml
		private MenuItem miEditHeader;
		private ToolStripMenuItem miStripEditHeader;
		public ArrayList arrColNotSetHeader;
		public ArrayList arrColNotSetVisible;
		public bool m_blIsReadFileHeader;
		public bool blChanger;
		public bool blAutoSet;
		private string FileName = "header.resx";
		private bool isWriteColumn = true;
		public string gridChildName = "";
		private void WELTADOR2008_DataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (this.blChanger && this.isWriteColumn)
			{
				WriteWidthColumn(this.FindForm().Name, e.Column.Index);
			}
			if (e.Column.Index == this.m_colIndex)
			{
				this.cbbListview.CurrWidth = e.Column.Width;
				this.cbbListview.CurrHeight = this.cbbListview.Height;
				this.cbbListview.Size = new Size(e.Column.Width, this.cbbListview.Height);
				this.cbbListview.cbbTextBox.Size = new Size(this.cbbListview.Width - this.cbbListview.CbbCombo.Width - 1, this.cbbListview.cbbTextBox.Height);
				this.cbbListview.CbbCombo.Location = new Point(this.cbbListview.Width - this.cbbListview.CbbCombo.Width, this.cbbListview.CbbCombo.Location.Y);
			}
		}

		Dictionary<String, Dictionary<String, Dictionary<string, string>>> allHeader;

		/// <summary>
		/// Thuoc tinh luu tru ngon ngu
		/// AM - Viet nam
		/// AS - Singapore
		/// AC - Campuchia
		/// </summary>
		public Dictionary<String, Dictionary<String, Dictionary<string, string>>> AllHeader
		{
			get
			{
				if (allHeader == null)
				{
					allHeader = new Dictionary<String, Dictionary<String, Dictionary<string, string>>>();
				}
				return allHeader;
			}
			set
			{
				allHeader = value;
			}
		}

		private Dictionary<string, bool> columnStatus;

		/// <summary>
		/// Luu tru visible column
		/// </summary>
		public Dictionary<string, bool> ColumnStatus
		{
			get
			{
				if (columnStatus == null)
				{
					columnStatus = new Dictionary<string, bool>();
				}
				return columnStatus;
			}
			set
			{
				columnStatus = value;
			}
		}
		private Hashtable ReadChanger()
		{
			Hashtable htbTem = new Hashtable();
			for (int i = 0; i < this.Columns.Count; i++)
			{
				if (!htbTem.Contains(this.Columns[i].Name.ToString()))
				{
					htbTem.Add(this.Columns[i].Name.ToString(), this.Columns[i].Width + "~@$" + this.Columns[i].HeaderText + "~@$" + (this.Columns[i].Visible ? "1" : "0"));
				}
			}
			htbTem.Remove("rowheader");

			htbTem.Add("rowheader", this.RowHeadersWidth + "~@$" + " ");
			htbTem.Add("blAutoSet", this.blAutoSet);
			if (!htbTem.Contains("allHeader"))
			{
				htbTem.Add("allHeader", this.AllHeader);
			}
			else
			{
				htbTem["allHeader"] = this.AllHeader;
			}
			if (!htbTem.Contains("allHeader"))
			{
				htbTem.Add("allHeader", this.AllHeader);
			}
			else
			{
				htbTem["allHeader"] = this.AllHeader;
			}
			return htbTem;
		}

		bool blSetViSiBleColumnOnResource = false;
		public bool SetViSiBleColumnOnResource
		{
			get
			{
				return blSetViSiBleColumnOnResource;
			}
			set
			{
				blSetViSiBleColumnOnResource = value;
			}
		}

		public string GridName
		{
			get
			{
				string strTempGridName = "";
				if (this.Parent != null) strTempGridName = this.Parent.Name;
				string strTempFormName = "";
				if (this.FindForm() != null) strTempFormName = this.FindForm().Name;
				string gridName = strTempFormName + "_" + strTempGridName + "_" + this.Name;
				if (this.gridChildName != "")
					gridName = gridChildName;
				return gridName;
			}
		}

		private Hashtable ReadFileResource()
		{
			Hashtable htbPublic = null;
			ResourceReader resxReader = null;
			try
			{
				resxReader = new ResourceReader(FileName);
				resxReader.GetEnumerator();
				foreach (DictionaryEntry de in resxReader)
				{
					if (de.Key.ToString() == "htbPublic")
					{
						htbPublic = (Hashtable)de.Value;
						break;
					}
				}
				resxReader.Close();
			}
			catch (System.IO.IOException)
			{
				if (resxReader != null)
				{
					resxReader.Close();
				}
			}
			catch 
			{
				if (System.IO.File.Exists(FileName))
				{
					System.IO.File.Delete(FileName);
				}
			}
			return htbPublic;
		}
		public void WriteWidthColumn(string Form_Name)
		{
			string strTempGridName = "";
			if (this.Parent != null) strTempGridName = this.Parent.Name;
			string gridName = Form_Name + "_" + strTempGridName + "_" + this.Name;
			if (this.gridChildName != "")
				gridName = gridChildName;
			Hashtable htbPublic = null;
			Hashtable lstTmp = null;
			//Kiem tra file co ton tai chua :
			if (File.Exists(FileName))
			{
				htbPublic = ReadFileResource();
				if (htbPublic != null)
				{
					if (htbPublic.Contains(gridName))
					{
						try
						{
							lstTmp = (Hashtable)htbPublic[gridName];
							if (this.Columns.Count > 0)
							{
								foreach (DataGridViewColumn dgc in this.Columns)
								{
									if (!lstTmp.Contains(dgc.Name.ToString()))
									{
										lstTmp.Add(dgc.Name.ToString(), dgc.Width + "~@$" + string.Empty + "~@$" + (dgc.Visible ? "1" : "0"));
									}
									else
									{
										lstTmp[dgc.Name.ToString()] = dgc.Width + "~@$" + string.Empty + "~@$" + (dgc.Visible ? "1" : "0");
									}
									AddColumnStatus(dgc.Name);
								}
								if (lstTmp.Contains("rowheader"))
								{
									lstTmp.Remove("rowheader");
									lstTmp.Add("rowheader", this.RowHeadersWidth + "~@$" + " ");
								}
								if (lstTmp.Contains("blAutoSet"))
								{
									lstTmp["blAutoSet"] = this.blAutoSet;
								}
								else
								{
									lstTmp.Add("blAutoSet", this.blAutoSet);
								}
							}
							if (!lstTmp.Contains("AllHeader"))
							{
								lstTmp.Add("AllHeader", this.AllHeader);
							}
							else
							{
								lstTmp["AllHeader"] = this.AllHeader;
							}
						}
						catch
						{
							htbPublic.Remove(gridName);
						}
					}
					else
					{
						lstTmp = ReadChanger();
						htbPublic.Add(gridName, lstTmp);
					}
				}
			}
			else
			{
				htbPublic = new Hashtable();
				lstTmp = this.ReadChanger();
				htbPublic.Add(gridName, lstTmp);
			}
			ResourceWriter resxWriter = new ResourceWriter(FileName);
			resxWriter.AddResource("htbPublic", htbPublic);
			resxWriter.Close();
		}
		/// <summary>
		/// Them trang thai cot
		/// </summary>
		/// <param name="columnName">Ten cot</param>
		private void AddColumnStatus(string columnName)
		{
			try
			{
				if (!this.Columns.Contains(columnName))
				{
					return;
				}
				if (this.ColumnStatus.ContainsKey(columnName))
				{
					this.ColumnStatus[columnName] = this.Columns[columnName].Visible;
				}
				else
				{
					this.ColumnStatus.Add(columnName, this.Columns[columnName].Visible);
				}
			}
			catch (Exception)
			{
			}
		}

		public void WriteWidthColumn(string Form_Name, int columnIndex)
		{
			string strTempGridName = "";
			if (this.Parent != null) strTempGridName = this.Parent.Name;
			string gridName = Form_Name + "_" + strTempGridName + "_" + this.Name;
			if (this.gridChildName != "")
				gridName = gridChildName;
			Hashtable htbPublic = null;
			Hashtable lstTmp = null;
			//Kiem tra file co ton tai chua :
			if (File.Exists(FileName))
			{
				htbPublic = ReadFileResource();
				if (htbPublic != null)
				{
					if (htbPublic.Contains(gridName))
					{
						try
						{
							lstTmp = (Hashtable)htbPublic[gridName];
							if (columnIndex >= 0)
							{
								if (lstTmp.Contains(this.Columns[columnIndex].Name))
								{
									lstTmp[this.Columns[columnIndex].Name] = this.Columns[columnIndex].Width + "~@$" + string.Empty;
								}
								else
								{
									lstTmp.Add(this.Columns[columnIndex].Name, this.Columns[columnIndex].Width + "~@$" + string.Empty);
								}
							}
							else if (lstTmp.Contains("rowheader"))
							{
								lstTmp.Remove("rowheader");
								lstTmp.Add("rowheader", this.RowHeadersWidth + "~@$" + " ");
							}
						}
						catch
						{
							htbPublic.Remove(gridName);
						}
					}
					else
					{
						lstTmp = ReadChanger();
						htbPublic.Add(gridName, lstTmp);
					}
				}
			}
			else
			{
				htbPublic = new Hashtable();
				lstTmp = this.ReadChanger();
				htbPublic.Add(gridName, lstTmp);
			}
			ResourceWriter resxWriter = new ResourceWriter(FileName);
			resxWriter.AddResource("htbPublic", htbPublic);
			resxWriter.Close();
		}

		public void ReadResourceWidthColumn(string Form_Name)
		{
			this.blChanger = false;
			bool confignew = false;
			if (booEnableSaveWidthColumn == true)
			{
				lock (this)
				{
					string strGridName = GridName;
					Hashtable htbPublic = null;
					Hashtable lstTmp = null;
					if (File.Exists(FileName))
					{
						htbPublic = ReadFileResource();
						if (htbPublic == null)
						{
							File.Delete(FileName);
							return;
						}
						if (htbPublic.Contains(strGridName))
						{
							lstTmp = (Hashtable)htbPublic[strGridName];
							if (lstTmp.Contains("AllHeader"))
							{
								confignew = true;
								this.AllHeader = (Dictionary<String, Dictionary<String, Dictionary<String, String>>>)lstTmp["AllHeader"];
							}
							if (lstTmp.Contains("blAutoSet"))
							{
								this.blAutoSet = (bool)lstTmp["blAutoSet"];
							}
							this.AllowUserToResizeColumns = blAutoSet;
							try
							{
								string wid = "";
								string hea = "0";
								string value = "";
								string vis = "1";
								string[] x = null;

								foreach (DataGridViewColumn col in this.Columns)
								{
									if (lstTmp.Contains(col.Name))
									{
										value = lstTmp[col.Name].ToString();
										if (value.Contains("~@$"))
										{
											x = value.Split(new string[] { "~@$" }, StringSplitOptions.None);
											if (x.Length == 2)
											{
												hea = x[0];
												wid = x[1];
											}
											else if (x.Length == 3)
											{
												hea = x[0];
												wid = x[1];
												vis = x[2];
											}
										}
										else
										{
											try
											{
												col.Width = Convert.ToInt32(value);
											}
											catch
											{
											}
										}
										try
										{
											col.Width = Convert.ToInt32(hea);
										}
										catch
										{
										}
										if (arrColNotSetHeader == null || !arrColNotSetHeader.Contains(col.Name))
										{
											if (!CUtil.CheckExitFormAll(strGridName, this.AllHeader, frmParent.m_strLanguage, col.Name))
											{
												CUtil.AddValueToAll(strGridName, this.AllHeader, frmParent.m_strLanguage, col.Name, wid);
											}
											else
											{
												wid = CUtil.GetValueFormAll(strGridName, this.AllHeader, frmParent.m_strLanguage, col.Name);
											}
											if (arrColNotSetHeader == null || !arrColNotSetHeader.Contains(col.Name))
											{
												col.HeaderText = wid;
											}
											if (arrColNotSetVisible == null || !arrColNotSetVisible.Contains(col.Name))
											{
												col.Visible = (vis == "1");
											}
										}
										hea = "0";
										wid = "";
										value = "";
										vis = "1";
										AddColumnStatus(col.Name);
									}
									else if (confignew)
									{
										if (arrColNotSetHeader == null || !arrColNotSetHeader.Contains(col.Name))
										{
											col.HeaderText = CUtil.GetValueFormAll(strGridName, this.AllHeader, frmParent.m_strLanguage, col.Name);
										}
									}
								}
								if (lstTmp.Contains("rowheader"))
								{
									value = lstTmp["rowheader"].ToString();
									if (value.Contains("~@$"))
									{
										x = value.Split(new string[] { "~@$" }, StringSplitOptions.None);
										if (x.Length == 2)
										{
											hea = x[0];
											wid = x[1];
										}
										else if (x.Length == 3)
										{
											hea = x[0];
											wid = x[1];
											vis = x[2];
										}
										try
										{
											this.RowHeadersWidth = Convert.ToInt32(hea);
										}
										catch
										{

											this.RowHeadersWidth = Convert.ToInt32(value);
										}
									}
									else
									{
										try
										{
											this.RowHeadersWidth = Convert.ToInt32(value);
										}
										catch
										{

											this.RowHeadersWidth = Convert.ToInt32("10");
										}
									}
								}
								if (!confignew)
								{
									lstTmp.Add("AllHeader", this.AllHeader);
									htbPublic[strGridName] = lstTmp;
									ResourceWriter resxWriter = new ResourceWriter(FileName);
									resxWriter.AddResource("htbPublic", htbPublic);
									resxWriter.Close();
								}
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
								htbPublic.Remove(strGridName);
								try
								{
									ResourceWriter resxWriter = new ResourceWriter(FileName);
									resxWriter.AddResource("htbPublic", htbPublic);
									resxWriter.Close();
								}
								catch (Exception ex1)
								{
									ExceptionHandler.Process(ex1);
								}
							}
						}
						else
						{
							CUtil.setDgrHeader(this);
							WriteWidthColumn(this.FindForm().Name);
						}
					}
					else
					{
						CUtil.setDgrHeader(this);
						WriteWidthColumn(this.FindForm().Name);
					}
				}
			}
			this.blChanger = true;
		}
		#endregion

		private DataGridViewCellStyle GetSTYLE()
		{
			DataGridViewCellStyle dataGridViewCellStyle_Date;
			dataGridViewCellStyle_Date = new DataGridViewCellStyle();
			if (frmParent.m_strLanguage == "vi")
			{
				dataGridViewCellStyle_Date.Format = "dd/MM/yyyy";
			}
			else
			{
				dataGridViewCellStyle_Date.Format = "MM/dd/yyyy";
			}
			return dataGridViewCellStyle_Date;
		}
		#region Hashtable_check_controls (check dateTimePicker da duoc them vao Column hay chua)
		Hashtable htbColumnIndex = new Hashtable();
		public void addDateTimePickedColumn(int ColumnIndex)
		{
			if (this.htbColumnIndex.Contains(ColumnIndex.ToString()))
			{
				return;
			}
			if (this.htbColumnIndex.Count == 0)
			{
				m_dpk = new faDateTimePicker();
				m_dpk.Visible = false;
				this.Controls.Add(m_dpk);
				Columns[ColumnIndex].DefaultCellStyle = GetSTYLE();
				this.CellClick += new DataGridViewCellEventHandler(dgr_DateTimePickedCellClick);
				this.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgr_DateTimePickedCellBeginEdit);
				this.Scroll += new ScrollEventHandler(dgr_DateTimePickedScroll);
				this.m_dpk.VisibleChanged += new EventHandler(dgr_DateTimePickedVisibleChanged);
				m_dpk.DateValidEventArgs += new faDateTimePicker.DateValidEventHandler(m_dpk_DateValidEventArgs);
			}
			else
			{
				Columns[ColumnIndex].DefaultCellStyle = GetSTYLE();
			}
			htbColumnIndex.Add(ColumnIndex.ToString(), ColumnIndex);
		}

		void dgr_DateTimePickedCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (e.RowIndex >= 0 && this.htbColumnIndex.Contains(e.ColumnIndex.ToString()))
			{
				e.Cancel = true;
				if (!Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
				{
					if (m_DateTimePkedRowIndex != e.RowIndex || m_DateTimePkedColumnIndex != e.ColumnIndex)
					{
						m_dpk.Visible = false;
					}
					if (m_dpk != null)
					{
						if (htbColumnIndex.Contains(e.ColumnIndex.ToString()))
						{
							m_DateTimePkedColumnIndex = (int)htbColumnIndex[e.ColumnIndex.ToString()];
							if (e.ColumnIndex == m_DateTimePkedColumnIndex && e.RowIndex > -1 && e.RowIndex != this.NewRowIndex)
							{
								acceptLostfocus = false;
								Rectangle rect = this.GetCellDisplayRectangle(m_DateTimePkedColumnIndex, e.RowIndex, true);
								m_dpk.Parent = this.Parent;
								m_dpk.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
								m_dpk.Size = rect.Size;
								m_dpk.Visible = true;
								m_dpk.BringToFront();
								m_dpk.Focus();
								m_DateTimePkedRowIndex = e.RowIndex;
								if (this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value.ToString() != "" && m_DateTimePkedRowIndex >= 0)
								{
									m_dpk.SetDateTime((DateTime)this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value);
								}
								else
								{
									m_dpk.SetDateTime(null);
								}
							}
							else
							{
								if (m_dpk.GetDateTime() != null && m_DateTimePkedRowIndex >= 0)
								{
									this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value = (DateTime)m_dpk.GetDateTime();
								}
								m_dpk.Visible = false;
								m_DateTimePkedRowIndex = -1;
								acceptLostfocus = true;
							}
						}
					}
				}
			}
		}

		public void resetColumnDateTime()
		{
			htbColumnIndex.Clear();
		}

		void m_dpk_DateValidEventArgs(faDateTimePicker sender)
		{
			sender.Visible = false;
			nextCell();
		}
		int m_DateTimePkedColumnIndex = -1;
		int m_DateTimePkedRowIndex = -1;
		void dgr_DateTimePickedCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex <= 0) return;
			if (!Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
			{
				if (m_DateTimePkedRowIndex != e.RowIndex || m_DateTimePkedColumnIndex != e.ColumnIndex)
				{
					m_dpk.Visible = false;
				}
				if (m_dpk != null)
				{
					if (htbColumnIndex.Contains(e.ColumnIndex.ToString()))
					{
						m_DateTimePkedColumnIndex = (int)htbColumnIndex[e.ColumnIndex.ToString()];
						if (e.ColumnIndex == m_DateTimePkedColumnIndex && e.RowIndex > -1 && e.RowIndex != this.NewRowIndex)
						{
							acceptLostfocus = false;
							Rectangle rect = this.GetCellDisplayRectangle(m_DateTimePkedColumnIndex, e.RowIndex, true);
							m_dpk.Parent = this.Parent;
							m_dpk.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
							m_dpk.Size = rect.Size;
							m_dpk.Visible = true;
							m_dpk.BringToFront();
							m_dpk.Focus();
							m_DateTimePkedRowIndex = e.RowIndex;
							if (this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value.ToString() != "" && m_DateTimePkedRowIndex >= 0)
							{
								m_dpk.SetDateTime((DateTime)this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value);
							}
							else
							{
								m_dpk.SetDateTime(null);
							}
							DataTable dt = new DataTable();
						}
						else
						{
							if (m_dpk.GetDateTime() != null && m_DateTimePkedRowIndex >= 0)
							{
								this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value = (DateTime)m_dpk.GetDateTime();
							}
							m_dpk.Visible = false;
							m_DateTimePkedRowIndex = -1;
							acceptLostfocus = true;
						}
					}
				}
			}
		}

		void dgr_DateTimePickedScroll(object sender, ScrollEventArgs e)
		{
			if (m_dpk.Visible)
			{
				Rectangle rect = this.GetCellDisplayRectangle(m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex, true);
				m_dpk.Parent = this.Parent;
				m_dpk.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
				m_dpk.Size = rect.Size;
				m_dpk.Visible = true;
				m_dpk.BringToFront();
			}
		}
		void dgr_DateTimePickedVisibleChanged(object sender, EventArgs e)
		{
			if (m_dpk != null)
			{
				if (m_dpk.GetDateTime() != null && m_DateTimePkedColumnIndex >= 0 && m_DateTimePkedRowIndex >= 0)
				{
					this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value = (DateTime)m_dpk.GetDateTime();
				}
				else
				{
					if (m_DateTimePkedRowIndex != -1)
					{
						this[m_DateTimePkedColumnIndex, m_DateTimePkedRowIndex].Value = DBNull.Value;
					}
				}
			}
		}
		#endregion

		public event cbbEndEditHandle cbbEndEdit;
		public delegate void cbbEndEditHandle(WELTADOR2008_cbbListview sender, DataGridViewCellEventArgs e);
		//OnSelectChanged
		private void setFocusForDgr(object sender, EventArgs e, Keys key)
		{
			if (this.CurrentCell != null)
			{
				switch (key)
				{
					case Keys.Left:
						if (this.CurrentCell.ColumnIndex > 0)
						{
							this.cbbListview.Visible = false;
							this.selectNextCell(this.CurrentCell.ColumnIndex - 1, this.CurrentCell.RowIndex, false);
						}
						break;
					case Keys.Right:
						if (this.CurrentCell.ColumnIndex < this.Columns.Count - 1)
						{
							this.cbbListview.Visible = false;
							this.selectNextCell(this.CurrentCell.ColumnIndex + 1, this.CurrentCell.RowIndex);
						}
						break;
					case Keys.Up:
						if (this.CurrentCell.RowIndex > 0)
						{
							this.cbbListview.Visible = false;
							this.selectNextCell(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex - 1);
						}
						break;
					case Keys.Down:
						if (this.CurrentCell.RowIndex < this.Rows.Count - 1)
						{
							this.cbbListview.Visible = false;
							this.selectNextCell(this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex + 1);
						}
						break;
					case Keys.Tab:
						if (this.CurrentCell.ColumnIndex < this.Columns.Count - 1)
						{
							this.cbbListview.Visible = false;
							this.selectNextCell(this.CurrentCell.ColumnIndex + 1, this.CurrentCell.RowIndex);
						}
						break;
				}
			}
		}

		public event GanLaiSourceForCBB GanLaiSourceForCBBHandler;
		public event GanLaiTextForCBB GanLaiTextForCBBHandler;
		protected GanLaiSourceForCBB Get_GanLaiSourceForCBBHandler
		{
			get
			{
				return GanLaiSourceForCBBHandler;
			}
		}
		protected GanLaiTextForCBB Get_GanLaiTextForCBBHandler
		{
			get
			{
				return GanLaiTextForCBBHandler;
			}
		}

		private System.Windows.Forms.Control GetForm()
		{
			System.Windows.Forms.Control _Form = this;
			while (_Form.Parent != null)
			{
				if (_Form.Parent.GetType() != typeof(MdiClient))
				{
					_Form = _Form.Parent;
				}
				else
				{
					break;
				}
			}
			return _Form;
		}

		public static bool booAlowCloseForm = true;
		protected System.Windows.Forms.Control _mForm;
		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			try
			{
				if (_mForm == null)
				{
					this._mForm = this.GetForm();
				}
				if (CurrentCell != null)
				{
					if (_mForm.Name != "frmDM_LOAIKHOAN" && _mForm.Name.Substring(0, 5).Equals("frmDM"))
					{
						frmParent frm1 = (frmParent)_mForm;
						if (this[0, CurrentCell.RowIndex] != null && this[0, CurrentCell.RowIndex].Value != null && this[0, CurrentCell.RowIndex].Value != null && frm1.objOpen != null)
						{
							if (Setvalue != null || GanLaiTextForCBBHandler != null)
							{
								bool isChange = false;
								string data = this[0, CurrentCell.RowIndex].Value.ToString();
								if (frm1.objOpen.GetType() == typeof(WELTADOR2008_cbbListview))
								{
									if ((frm1.objOpen as WELTADOR2008_cbbListview).Text != data)
									{
										isChange = true;
									}
								}
								else if (frm1.objOpen.GetType() == typeof(WELTADOR2008_cbbListview_Label))
								{
									if ((frm1.objOpen as WELTADOR2008_cbbListview_Label).Text != data)
									{
										isChange = true;
									}
								}
								GanLaiGiatriChoControl(frm1.objOpen, this[0, CurrentCell.RowIndex].Value.ToString());
								if (booAlowCloseForm)
								{
									frm1.Close();
									if (isChange)
									{
										if (frm1.objOpen.GetType() == typeof(WELTADOR2008_cbbListview))
										{
											(frm1.objOpen as WELTADOR2008_cbbListview).setSelectedIndexChang();
										}
									}
								}
								else
								{
									booAlowCloseForm = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}
		#region GanLaiGiatriChoControl
		public delegate void DlgSetValue(object sender, string strMa);
		public static DlgSetValue Setvalue;
		public static object objOpent = null;
		private void GanLaiGiatriChoControl(object sender, string MaSelected)
		{
			if (Setvalue != null)
			{
				Setvalue(sender, MaSelected);
			}
			else if (GanLaiTextForCBBHandler != null)
			{
				GanLaiTextForCBBHandler(sender, MaSelected);
			}
		}
		#endregion GanLaiGiatriChoControl

		#region nextCell cho DateTimepick
		/// <summary>
		/// Danh rieng cho datetimepicker
		/// </summary>
		private void nextCell()
		{
			if (this.CurrentCell != null && this.CurrentCell.ColumnIndex + 1 < this.Columns.Count)
			{
				int intRowIndex = this.CurrentRow.Index;
				DataGridViewColumn col = Columns.GetNextColumn(Columns[CurrentCell.ColumnIndex], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				if (col != null)
				{
					this.selectNextCell(col.Index, this.CurrentRow.Index);
				}
				else
				{
					this.selectNextCell(Columns.Count, this.CurrentRow.Index);
				}
			}
		}
		#endregion

		private bool acceptLostfocus = true;
		public bool AcceptLostfocus
		{
			get
			{
				return this.acceptLostfocus;
			}
			set
			{
				this.acceptLostfocus = value;
			}
		}

		private bool isbeginEdit = false;
		public bool isBeginEdit
		{
			get
			{
				return this.isbeginEdit;
			}
			set
			{
				this.isbeginEdit = value;
			}
		}

		private Hashtable htableColIndex = new Hashtable();
		int m_colIndex = -1;
		#region addComboboxListviewComponent
		private WELTADOR2008_cbbListview cbbListview = new WELTADOR2008_cbbListview();
		private WELTADOR2008_cbbListview_Label cbblbl = new WELTADOR2008_cbbListview_Label();
		public void addComboboxListview(int ColumnIndex, WELTADOR2008_cbbListview controls)
		{
			if (htableColIndex.Contains(ColumnIndex.ToString()))
			{
				return;
			}
			if (ColumnIndex < this.ColumnCount)
			{
				m_colIndex = ColumnIndex;
				this.Controls.Add(cbbListview);
				cbbListview.Visible = false;
				controls.DRG = true;
				if (!this.htableColIndex.Contains(ColumnIndex))
				{
					this.htableColIndex.Add(ColumnIndex, controls);
				}
			}
		}
		#endregion addComboboxListviewComponent

		protected override void OnScroll(ScrollEventArgs e)
		{
			base.OnScroll(e);
			try
			{
				if (cbbListview.Visible)
				{
					if (this.CurrentCell != null)
					{
						this.cbbListview.m_CellContainer = this.CurrentCell;
					}
					Rectangle rect = this.GetCellDisplayRectangle(this.m_colIndex, this.m_rowIndex, true);
					this.cbbListview.Parent = this.Parent;
					this.cbbListview.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
					this.cbbListview.Size = rect.Size;
					this.cbbListview.Visible = true;
					this.cbbListview.cbbTextBox.Size = new Size(this.cbbListview.Width - this.cbbListview.CbbCombo.Width - 1, this.cbbListview.cbbTextBox.Height);
					this.cbbListview.CbbCombo.Location = new Point(rect.Width - this.cbbListview.CbbCombo.Width, 0);
					this.cbbListview.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		/// <summary>
		/// Xu ly su kienh hien thi hoac an showcombo
		/// </summary>
		/// <param name="column">Chi so cot</param>
		/// <param name="row">Chi so dong</param>
		public void showCombobox(int column, int row)
		{
			//cap nhat gia tri cho cbbListview
			#region UpdateValue
			this.cbbListview = (WELTADOR2008_cbbListview)this.htableColIndex[column];
			#endregion

			DataGridViewCell cell = this.Rows[row].Cells[column];
			Rectangle rect = this.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
			this.cbbListview.Parent = this.Parent;
			this.cbbListview.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
			this.cbbListview.Size = rect.Size;
			this.cbbListview.Visible = true;
			this.cbbListview.cbbTextBox.Size = new Size(this.cbbListview.Width - this.cbbListview.CbbCombo.Width - 1, this.cbbListview.cbbTextBox.Height);
			this.cbbListview.CbbCombo.Location = new Point(rect.Width - this.cbbListview.CbbCombo.Width, 0);
			this.cbbListview.BringToFront();
			this.cbbListview.cbbTextBox.Focus();
			this.cbbListview.TextForDgr = this[cell.ColumnIndex, cell.RowIndex].Value.ToString();
		}
		protected override void OnCellClick(DataGridViewCellEventArgs e)
		{
			base.OnCellClick(e);
			if (e.ColumnIndex != -1)
			{
				if (e.RowIndex != -1)
				{
					if (!this[e.ColumnIndex, e.RowIndex].ReadOnly)
					{
						cbbListview.DRG = true;
						if (this.cbbListview != null && this.htableColIndex.Contains(e.ColumnIndex))
						{
							rowSelected = e.RowIndex;

							acceptLostfocus = false;

							this.cbbListview.Visible = false;

							this.cbbListview = (WELTADOR2008_cbbListview)this.htableColIndex[e.ColumnIndex];

							#region HandleEvents
							try
							{
								this.cbbListview.getValue -= new Delegates.changeIndexHandle(cbbListview_getValue);
								this.cbbListview.getNull -= new Delegates.changeIndexHandle(cbbListview_getNull);
								this.cbbListview.setFocusForDgr -= new Delegates.setFocusForDgrHandle(setFocusForDgr);
							}
							catch (Exception ex)
							{
								ExceptionHandler.Process(ex);
							}
							finally
							{
								this.cbbListview.getValue += new Delegates.changeIndexHandle(cbbListview_getValue);
								this.cbbListview.getNull += new Delegates.changeIndexHandle(cbbListview_getNull);
								this.cbbListview.setFocusForDgr += new Delegates.setFocusForDgrHandle(setFocusForDgr);
							}
							#endregion

							if (e.RowIndex > -1)
							{
								if (this.CurrentCell != null)
								{ this.cbbListview.m_CellContainer = this.CurrentCell; }
								m_colIndex = e.ColumnIndex;
								m_rowIndex = e.RowIndex;
								Rectangle rect = this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
								this.cbbListview.Parent = this.Parent;
								this.cbbListview.Location = new Point(rect.X + this.Location.X, rect.Y + this.Location.Y);
								this.cbbListview.Size = rect.Size;
								object obValue = this[e.ColumnIndex, e.RowIndex].Value;
								string text = "";
								if (obValue != null)
								{
									this.cbbListview.TextForDgr = obValue.ToString();
									text = (this.CurrentCell.Value == null) ? "" : this.CurrentCell.Value.ToString();
								}
								this.cbbListview.Visible = true;
								this.cbbListview.cbbTextBox.Size = new Size(this.cbbListview.Width - this.cbbListview.CbbCombo.Width - 1, this.cbbListview.cbbTextBox.Height);
								this.cbbListview.CbbCombo.Location = new Point(rect.Width - this.cbbListview.CbbCombo.Width, 0);
								//Check value
								if (text.Trim() != "")
								{
									int index = this.cbbListview.GetSelectedIndex(text);
									if (index != -1)
									{
										this.cbbListview.SelectedIndex = index;
										try
										{
											this.BeginEdit(true);
										}
										catch (Exception ex)
										{
											throw ex;
										}
									}
								}
								this.cbbListview.BringToFront();
								this.cbbListview.cbbTextBox.Focus();
								m_colIndex = e.ColumnIndex;
								m_rowIndex = e.RowIndex;
							}
							this.cbbListview.dlgForDgr = new Delegates.delegateForDgr(nextCell);
						}
						else
						{
							acceptLostfocus = true;
							this.cbbListview.Visible = false;
						}
					}
				}
				else if (e.RowIndex == -1)
				{
					if (this.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
					{
						booHandeOnCurrentCellChanged = true;
						booHandeOnRowsAdded = true;
						booHandeOnRowsRemoved = true;
						booHandeOnSelectionChanged = true;
					}
				}
			}
		}

		/// <summary>
		/// Chuyen value cho control sau khi da thay doi trong cbbListview
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbbListview_getNull(object send, EventArgs e)
		{
			if (blNextCell == true)
			{
				return;
			}
			try
			{
				if (this.cbbListview.Text.Equals("") && m_rowIndex >= 0 && this[m_colIndex, m_rowIndex] != null && !this[m_colIndex, m_rowIndex].Value.ToString().Equals(""))
				{
					this[m_colIndex, m_rowIndex].Value = "";
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		private void cbbListview_getValue(object sender, EventArgs e)
		{
			try
			{
				if (m_colIndex != -1 && m_rowIndex != -1 && this[m_colIndex, m_rowIndex] != null && this[m_colIndex, m_rowIndex].Value != null && this.cbbListview != null)
				{
					if (this[m_colIndex, m_rowIndex].Value.ToString() != this.cbbListview.Text)
					{
						if (blNextCell == true)
						{
							return;
						}
						this[m_colIndex, m_rowIndex].Value = cbbListview.Text;
					}
					else
					{
						Console.WriteLine("this.CurrentCell.Values = " + this[m_colIndex, m_rowIndex].Value.ToString() + Environment.NewLine + "this.cbbListview.Text = " + this.cbbListview.Text);
					}
					cbbListview.Visible = false;
					this.Focus();
				}
				else if (this.CurrentCell != null)
				{
					if (this[this.CurrentCell.ColumnIndex, this.CurrentCell.RowIndex].Value.ToString() != this.cbbListview.Text)
					{
						if (this.cbbListview.Text.Trim() != "")
						{
							this.CurrentCell.Value = cbbListview.Text;
						}
						else if (cbbListview.ContainKey(""))
						{
							this.CurrentCell.Value = "";
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Process(ex);
			}
		}

		bool boolXoaDeTatCa = false;

		private int m_rowIndex = -1;

		private bool blNextCell = false;

		private String strKeyDown;

		private bool _booAllowDeleteValueOnCell = true;

		public bool booAllowDeleteValueOnCell
		{
			get
			{
				return this._booAllowDeleteValueOnCell;
			}
			set
			{
				this._booAllowDeleteValueOnCell = value;
			}
		}

		private bool _booAllowAddRowByHotKey = true;

		public bool booAllowAddRowByHotKey
		{
			get
			{
				return this._booAllowAddRowByHotKey;
			}
			set
			{
				this._booAllowAddRowByHotKey = value;
			}
		}

		/// <summary>
		/// Gan gia tri cho dgr chinh
		/// Su dung trong viec dung ban phim qua lai de dieu khien
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WELTADOR2008_DataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.CurrentCell != null)
			{
				if (e.KeyCode == Keys.Delete && e.Alt)
				{
					if (this._booAllowAddRowByHotKey && !this.ReadOnly)
					{
						try
						{
							this.addNewRow();
						}
						catch (Exception ex)
						{
							ExceptionHandler.Process(ex);
						}
					}
				}
				else if (e.KeyCode == Keys.Delete)
				{
					if (this._booAllowDeleteValueOnCell && !this.CurrentCell.ReadOnly && this.CurrentCell.ValueType == typeof(string))
					{
						try
						{
							this.CurrentCell.Value = "";
						}
						catch (Exception ex)
						{
							ExceptionHandler.Process(ex);
						}
					}
				}
				else if (htableColIndex.Contains(this.CurrentCell.ColumnIndex))
				{
					Regex reg = new Regex("[a-zA-Z0-9]");
					if (!e.Alt && !e.Control)
					{
						if (!e.Shift &&
							e.KeyData != Keys.Capital &&
							e.KeyCode != Keys.Left &&
							e.KeyCode != Keys.Right &&
							e.KeyCode != Keys.Up &&
							e.KeyCode != Keys.Down)
						{
							if (e.KeyData.ToString() != "F2")
							{
								if (((ushort)win32.GetKeyState(20) & 0xffff) != 0)
								{
									strKeyDown = e.KeyData.ToString().ToUpper();
									if (strKeyDown.Contains("NUMPAD"))
									{
										strKeyDown = strKeyDown.Replace("NUMPAD", "");
									}
									if (strKeyDown.Contains("D") && strKeyDown.Length > 1)
									{
										strKeyDown = strKeyDown.Replace("D", "");
									}
								}
								else
								{
									strKeyDown = e.KeyData.ToString().ToLower();
									strKeyDown = strKeyDown.Replace("numpad", "");
									if (strKeyDown.Contains("d") && strKeyDown.Length > 1)
									{
										strKeyDown = strKeyDown.Replace("d", "");
									}
								}
								if (strKeyDown == "oemperio")
								{
									strKeyDown = ".";
								}
								//Nếu không là ký chữ hay số
								if ((!reg.IsMatch(strKeyDown) && strKeyDown != "oemperio") || strKeyDown.Length>1)
								{
									strKeyDown = "";
								}
								if (strKeyDown == "" && m_colIndex >= 0 && m_rowIndex >= 0 && this[m_colIndex, m_rowIndex].Value != System.DBNull.Value)
								{
									this.cbbListview.TextForDgr = this[m_colIndex, m_rowIndex].Value.ToString();
								}
								else
								{
									boolXoaDeTatCa = true;
									this.cbbListview.TextForDgr = strKeyDown;
								}
								this.cbbListview.cbbTextBox.SelectAll();
								this.isF2 = false;
							}
							else { this.isF2 = true; }
						}
						else { this.isF2 = true; }
					}
				}
				else
					this.isF2 = true;
			}
		}
		public int rowSelected = -1;
		public bool isF2 = true;
		public int GetColumnIndexByName(string columnName)
		{
			foreach (DataGridViewColumn dgrCol in this.Columns)
			{
				if (dgrCol.Name.Equals(columnName))
				{
					return dgrCol.Index;
				}
			}
			return -1;
		}

		public override void Refresh()
		{
			base.Refresh();
			this.cbbListview.Visible = false;
		}
		//su kien lay giai thich theo tung column
		public delegate void GetHelp(string column, String id, string name);
		public event GetHelp GetHelpEventArgs;
		#region Alingn
		public void SetAlignInColumn(int columIndex, DataGridViewContentAlignment style)
		{
			if (this.Columns.Count > columIndex)
			{
				try
				{
					DataGridViewCellStyle aligCellStyle = new DataGridViewCellStyle();
					aligCellStyle.Alignment = style;
					this.Columns[columIndex].DefaultCellStyle = aligCellStyle;
				}
				catch (Exception e)
				{
					ExceptionHandler.Process(e);
				}
			}
		}
		#endregion

		public delegate void columnVisibleChangeHandle(object sender);

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch
			{
			}
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// WELTADOR2008_DataGridView
			// 
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		#endregion
	}
}
