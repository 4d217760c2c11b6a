/*
 * Shows room combines as rows, each with an Include and a State check, and lets callers read those
 * two values back for a given combine. loadCombineData must run first: it disposes any earlier
 * rows, builds one CombinePresetListItem per combine and stacks them in the scrolling panel.
 * getItemInclude and getItemState find a row by its Combine instance and throw if the list is
 * unloaded, empty or lacks that combine. Double-clicking the Include or State header of the grid
 * above the rows sets that value on every row at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// One row per combine, stacked in pnlList; direct combines come first, then indirect ones, in
    /// collection order.
    /// </summary>
    public class RoomCombinePresetList : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Stays null until loadCombineData runs; every lookup and bulk update in this control
        /// reads it.
        /// </summary>
        private List<CombinePresetListItem> listItems;

        private System.Windows.Forms.Label lblCol1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.DataGridView columnHeaderPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;


        public RoomCombinePresetList()
        {
            // Must run before the width change below, because it creates
            // dataGridViewTextBoxColumn1.
            InitializeComponent();
            // Without visual styles the first column is narrowed from 75 to 74 pixels.
            if (!Utility.IsAppThemed())
            {
                dataGridViewTextBoxColumn1.Width = 74;
            }
        }

        /// <summary>
        /// Sets Include on every loaded row; State is left as it is.
        /// </summary>
        public void setIncludeItemsValue(bool bValue)
        {
            foreach (CombinePresetListItem item in listItems)
            {
                item.Include = bValue;
            }
        }

        /// <summary>
        /// Creates the list items representing each combine.
        /// </summary>
        public void loadCombineData(Combines directCombines, Combines indirectCombines)
        {
            // Old rows are taken out of the panel and disposed before the list is replaced, so a
            // reload does not leave earlier rows in the panel.
            if (listItems != null)
            {
                foreach (CombinePresetListItem oldItem in listItems)
                {
                    pnlList.Controls.Remove(oldItem);
                    oldItem.Dispose();
                }
            }
            listItems = new List<CombinePresetListItem>();

            // Direct combines are added before indirect ones, so each group keeps its collection
            // order and direct rows sit on top.
            foreach (Combine combine in directCombines)
            {
                CombinePresetListItem newItem = new CombinePresetListItem(combine);
                listItems.Add(newItem);
            }

            foreach (Combine combine in indirectCombines)
            {
                CombinePresetListItem newItem = new CombinePresetListItem(combine);
                listItems.Add(newItem);
            }

            int yOffset = 0;
            foreach (CombinePresetListItem item in listItems)
            {
                pnlList.Controls.Add(item);
                // Rows sit 29 pixels apart, so the third item is placed at y = 58.
                item.Location = new Point(0, yOffset * 29);
                yOffset++;
            }
            // The minimum scroll area goes back to the designer value whatever the row count;
            // AutoScroll still grows the scroll area to cover rows placed lower down.
            pnlList.AutoScrollMinSize = new Size(1, 155);
        }

        private CombinePresetListItem findListItemFromCombine(Combine combine)
        {
            CombinePresetListItem result = null;
            bool bFound = false;

            // An empty list throws here too, so lookups fail after loading two empty collections.
            if ((listItems == null) || (listItems.Count == 0))
            {
                throw new Exception("Call loadCombineData before calling this method.");
            }

            foreach (CombinePresetListItem item in listItems)
            {
                // Combine does not override Equals, so this is a reference match. The caller must
                // pass the same instance given to loadCombineData; a cloned Combine is not found.
                if (item.CombineData.Equals(combine))
                {
                    bFound = true;
                    result = item;
                    break;
                }
            }

            // A combine that was in neither collection passed to loadCombineData ends here.
            if (!bFound)
            {
                throw new ArgumentOutOfRangeException("Combine item was not found in list.");
            }

            return result;
        }

        /// <summary>
        /// Throws rather than returning a default when the combine is not loaded; see
        /// findListItemFromCombine.
        /// </summary>
        public bool getItemInclude(Combine combine)
        {
            CombinePresetListItem item = findListItemFromCombine(combine);
            return item.Include;
        }

        public bool getItemState(Combine combine)
        {
            CombinePresetListItem item = findListItemFromCombine(combine);
            return item.State;
        }

        private void columnHeaderPanel_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            bool bState;

            // Column 1 is Include and column 2 is State. A double-click checks every row if any
            // row is unchecked, otherwise it unchecks them all.
            if (e.ColumnIndex == 1)
            {
                // User is selecting all includes
                bState = false;
                // With rows whose Include is true, false, true, this loop meets the false one, so
                // bState becomes true and all three end up checked; if all were true, bState stays
                // false and all are cleared.
                foreach (CombinePresetListItem item in listItems)
                {
                    if (!item.Include)
                    {
                        bState = true;
                        break;
                    }
                }
                foreach (CombinePresetListItem item in listItems)
                {
                    item.Include = bState;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                // User is selecting all states
                bState = false;
                foreach (CombinePresetListItem item in listItems)
                {
                    if (!item.State)
                    {
                        bState = true;
                        break;
                    }
                }
                // A double-click on column 0 matches neither branch and changes nothing.
                foreach (CombinePresetListItem item in listItems)
                {
                    item.State = bState;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so it stays null; the rows in pnlList
            // are child controls and are disposed with this control by the base call.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCol1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlList = new System.Windows.Forms.Panel();
            this.columnHeaderPanel = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCol1
            // 
            this.lblCol1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCol1.Location = new System.Drawing.Point(0, 233);
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.Size = new System.Drawing.Size(75, 23);
            this.lblCol1.TabIndex = 31;
            this.lblCol1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.Location = new System.Drawing.Point(74, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 23);
            this.label1.TabIndex = 32;
            this.label1.Text = "Include";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.Location = new System.Drawing.Point(148, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 23);
            this.label2.TabIndex = 33;
            this.label2.Text = "State";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.AutoScrollMinSize = new System.Drawing.Size(1, 155);
            this.pnlList.BackColor = System.Drawing.Color.White;
            this.pnlList.Location = new System.Drawing.Point(0, 24);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(288, 130);
            this.pnlList.TabIndex = 34;
            // 
            // columnHeaderPanel
            // 
            this.columnHeaderPanel.AllowUserToAddRows = false;
            this.columnHeaderPanel.AllowUserToDeleteRows = false;
            this.columnHeaderPanel.AllowUserToResizeRows = false;
            this.columnHeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnHeaderPanel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.columnHeaderPanel.ColumnHeadersHeight = 25;
            this.columnHeaderPanel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.columnHeaderPanel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            this.columnHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.columnHeaderPanel.MultiSelect = false;
            this.columnHeaderPanel.Name = "columnHeaderPanel";
            this.columnHeaderPanel.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.columnHeaderPanel.RowHeadersVisible = false;
            this.columnHeaderPanel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.columnHeaderPanel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.columnHeaderPanel.ShowCellErrors = false;
            this.columnHeaderPanel.ShowCellToolTips = false;
            this.columnHeaderPanel.ShowEditingIcon = false;
            this.columnHeaderPanel.ShowRowErrors = false;
            this.columnHeaderPanel.Size = new System.Drawing.Size(290, 25);
            this.columnHeaderPanel.TabIndex = 35;
            this.columnHeaderPanel.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.columnHeaderPanel_ColumnHeaderMouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewCheckBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCheckBoxColumn1.HeaderText = "Include";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.Width = 74;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gray;
            this.dataGridViewCheckBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumn2.HeaderText = "State";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.Width = 144;
            // 
            // RoomCombinePresetList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.columnHeaderPanel);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCol1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RoomCombinePresetList";
            this.Size = new System.Drawing.Size(290, 155);
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderPanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
