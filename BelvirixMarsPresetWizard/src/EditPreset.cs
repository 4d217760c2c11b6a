/*
 * Edits one preset in a user control: its name, whether it is Global or Zone, six per-zone flag
 * checkboxes for each of six zones, and an On, Off or not-included state for four logic outputs.
 * The host calls setNewMode or setEditMode to load the control, then activate to check the radio
 * button for the chosen type, and later getPreset to read the edits back into a Preset. The Global
 * radio's CheckedChanged handler enables or disables the zone grid, logic output grid and combos.
 * m_editMode decides whether getPreset updates the cloned preset or builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using System.Drawing;

namespace Belvirix.Mars.PresetWizard {
	public partial class EditPreset : UserControl {

		#region member varibles

		/// <summary>
		/// Clone made by setEditMode; in Edit mode getPreset writes the user's changes into this
		/// object and returns it.
		/// </summary>
		private Preset m_preset = null;
        private ePresetEditMode m_editMode;
        private TransparentForm m_transForm = null;
        /// <summary>
        /// Last generated "PresetN" name, compared with the text box to tell whether the user has
        /// typed a name of their own.
        /// </summary>
        private String defaultPresetName = "";
        /// <summary>
        /// Value the Select All button applies next; it flips on each click and does not track the
        /// cells' actual values.
        /// </summary>
        private bool mbToggledValue = false;
		/// <summary>
		/// Type that activate applies to the radio buttons; set by setEditMode and kept current by
		/// the Global radio handler.
		/// </summary>
		private ePresetType m_InitPresetType; 
		/// <summary>
		/// Index i holds the combo for logic output i + 1, which is stored in ZonesFlags slot 6 +
		/// i.
		/// </summary>
		private ComboBox[] cboOpenCollectors = new ComboBox[4];
		
        #endregion

        public EditPreset() {
			InitializeComponent();

            cboOpenCollectors[0] = cboOC1;
            cboOpenCollectors[1] = cboOC2;
            cboOpenCollectors[2] = cboOC3;
            cboOpenCollectors[3] = cboOC4;			
			
			// Each combo is refilled with three items and set to index 0, the not-included state,
			// so that saveZoneFlags and setEditMode can map indexes 0, 1 and 2 directly.
			openCollectorFlagGrid.Rows.Add( 4 );

			for ( int i = 0; i < 4; i++ )
			{
				DataGridViewRow row = openCollectorFlagGrid.Rows[i];
				row.Cells[ 0 ].Value = "Logic Output " + ( i + 1 );

				cboOpenCollectors[i].Visible = true;
				cboOpenCollectors[i].Items.Clear();
				cboOpenCollectors[ i ].Items.AddRange( new object[] { "<not-included>","On","Off" } );
				cboOpenCollectors[ i ].SelectedIndex = 0;        
			}
			// The label's Tag holds a format string whose placeholder receives the zone mix
			// number.
			lblGlobalHelp.Text = string.Format( (string)lblGlobalHelp.Tag, ResourceMgr.getZoneMixNumber() );
            
			zoneFlagGrid.Rows.Add( 6 );

            for( int i = 0; i < 6; i++ ) {
                DataGridViewRow row = zoneFlagGrid.Rows[i];
                row.Cells[0].Value = "Zone " + (i + 1);
            }
            // Must follow Rows.Add, and every flag cell needs a bool because saveZoneFlags casts
            // each value to bool.
            clearZoneGrid();
            foreach( DataGridViewColumn col in zoneFlagGrid.Columns ) {
                col.HeaderCell.Style.ForeColor = Color.Green;
            }
		}

		protected override void DestroyHandle() {
            base.DestroyHandle();
        }

		/// <summary>
		/// Only checks a radio button; any resulting change event runs
		/// optGlobalPresets_CheckedChanged, which shows or hides the zone controls.
		/// </summary>
		public void activate() {
			if ( m_InitPresetType == ePresetType.Global ) {
				optGlobalPresets.Checked = true;
                txtPresetName.Focus();
			} else {
				optZonePresets.Checked = true;
			}
        }

        /// <summary>
        /// Starts at the first preset whose IsSet is false, turning its one-based Number into a
        /// combo index; if all are set the index stays 0. Example: presets 1 and 2 set, 3 free, so
        /// index 2 and the name "Preset3".
        /// </summary>
        public void setNewMode( Presets presets) {
            lblPresetNumber.Text = "&Location:";
            lblPresetNumber.Font = new Font( FontFamily.GenericSansSerif, 8f, FontStyle.Bold );
            presetComboBox.Visible = true;
            presetComboBox.loadPresets( presets );

            int index = 0;
            foreach( Preset p in presets ) {
                if( !p.IsSet ) {
                    index = p.Number - 1;
                    break;
                }
            }
            setDefaultPresetName( index );
            presetComboBox.SelectedIndex = index;
            m_editMode = ePresetEditMode.Copy;
            zoneFlagGrid.ClearSelection();
        }

        /// <summary>
        /// Replaces the name only while it still equals the generated default. Example: text
        /// "Preset3" and index 4 chosen gives "Preset5"; a typed name is kept.
        /// </summary>
        private void presetComboBox_SelectedIndexChanged( object sender, EventArgs e ) {
            if( defaultPresetName == txtPresetName.Text ) {
                setDefaultPresetName( presetComboBox.SelectedIndex );
            }
        }

        /// <summary>
        /// indexVal is zero-based and the name one-based, so index 0 yields "Preset1".
        /// </summary>
        private void setDefaultPresetName( int indexVal ) {
            defaultPresetName = String.Format( "Preset{0}", indexVal + 1 );
            txtPresetName.Text = defaultPresetName;
            txtPresetName.SelectAll();            
        }

        /// <summary>
        /// Columns 1 to 6 are the checkbox columns; column 0 holds the zone label.
        /// </summary>
        private void clearZoneGrid() {
            for( int i = 0; i < 6; i++ ) {                
                zoneFlagGrid.Rows[i].Cells[1].Value = false;
                zoneFlagGrid.Rows[i].Cells[2].Value = false;
                zoneFlagGrid.Rows[i].Cells[3].Value = false;
                zoneFlagGrid.Rows[i].Cells[4].Value = false;
				zoneFlagGrid.Rows[i].Cells[5].Value = false;
				zoneFlagGrid.Rows[i].Cells[6].Value = false;
            }
        }

        /// <summary>
        /// When disabling, the mock panel is given the grid and placed at its location before the
        /// grid is hidden, so it stands in for the grid on screen.
        /// </summary>
        private void setGridState( DataGridView grid, MockPanel mockPanel, bool state ) {
            //enable
            if( state ) {
                grid.Visible = true;
                mockPanel.Visible = false;                
                grid.Enabled = true;
                grid.ForeColor = Color.Black;
                grid.Focus();
            } else {
                mockPanel.setControlToMock( grid );
                mockPanel.Visible = true;
                mockPanel.Location = grid.Location;
                grid.Enabled = false;
                grid.ForeColor = Color.LightGray;
                grid.InvalidateColumn( 1 );
                grid.ClearSelection();
                grid.Visible = false;
            }
        }

        /// <summary>
        /// Zone presets fill the grid and combos from ZonesFlags; Global presets only clear the
        /// grid and leave the combos as they were. The number shows as two digits, for example 7 as
        /// "(P07)".
        /// </summary>
        public void setEditMode( Preset preset ) {
            m_preset = (Preset)preset.Clone();
            
            lblPresetNumber.Text = string.Format( "(P{0:D2})",  m_preset.Number );
            presetComboBox.Visible = false;
            m_editMode = ePresetEditMode.Edit;

            txtPresetName.Text = m_preset.Name;
			if( m_preset.Type == ePresetType.Zone ) {
                for( int i = 0; i < 6; i++ ) {
                    zoneFlagGrid.Rows[i].Cells[1].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.Volume );
                    zoneFlagGrid.Rows[i].Cells[2].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.Mute );
                    zoneFlagGrid.Rows[i].Cells[3].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.Select );
                    zoneFlagGrid.Rows[i].Cells[4].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.Select2 );
                    zoneFlagGrid.Rows[i].Cells[5].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.ZoneMix );
					zoneFlagGrid.Rows[i].Cells[6].Value = cnvBool( m_preset.ZonesFlags[i], ePresetFlags.OutputRoute);
                }
                for( int i = 0; i < cboOpenCollectors.Length; i++ ) {
                    // LogicOutputOn selects index 1, LogicOutputOff index 2, and any other value
                    // index 0.
                    cboOpenCollectors[i].SelectedIndex = m_preset.ZonesFlags[6 + i] == ePresetFlags.LogicOutputOn ? 1 : ( m_preset.ZonesFlags[6 + i] == ePresetFlags.LogicOutputOff ? 2 : 0 );
                }
			} else {
				clearZoneGrid();
			}
			m_InitPresetType = m_preset.Type;
        }
        
        /// <summary>
        /// True when every bit of f2 is already set in f1. Example: f1 = Volume | Mute and f2 =
        /// Mute, so f1 | f2 equals f1.
        /// </summary>
        private bool cnvBool( ePresetFlags f1, ePresetFlags f2 ){
            return ( f1 | f2 ) == f1;
        }

        /// <summary>
        /// Global presets skip saveZoneFlags, so in Edit mode their existing ZonesFlags are
        /// returned unchanged. In other modes the number comes from the combo index plus one.
        /// </summary>
        public Preset getPreset() {
            Preset retVal;
            if( EditMode == ePresetEditMode.Edit ) {
                retVal = m_preset;
                retVal.Name = txtPresetName.Text;
				if ( optGlobalPresets.Checked ) {
					retVal.Type = ePresetType.Global;
				} else {
					retVal.Type = ePresetType.Zone;
					saveZoneFlags( retVal );
				}
            } else {
                retVal = new Preset( 1 );
                retVal.Name = txtPresetName.Text;
                retVal.Number = presetComboBox.SelectedIndex + 1;
				if ( optGlobalPresets.Checked ) {
					retVal.Type = ePresetType.Global;
				} else {
					retVal.Type = ePresetType.Zone;
					saveZoneFlags( retVal );
				}
            }
            return retVal;
        }

        /// <summary>
        /// Slots 0-5 of ZonesFlags are the six zones and slots 6-9 the four logic outputs, so the
        /// array needs at least ten entries. Zone bits are cleared and then set from the grid.
        /// </summary>
        private void saveZoneFlags(Preset preset) {
            for( int i = 0; i < 6; i++ ) {
                // Only the six grid bits are cleared, so any other bits in a zone slot survive.
                preset.ZonesFlags[i] &= ~( ePresetFlags.Volume | ePresetFlags.Mute | ePresetFlags.Select | ePresetFlags.Select2 | ePresetFlags.ZoneMix | ePresetFlags.OutputRoute );
                if( (bool)zoneFlagGrid.Rows[i].Cells[1].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.Volume;
				
                if( (bool)zoneFlagGrid.Rows[i].Cells[2].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.Mute;

                if( (bool)zoneFlagGrid.Rows[i].Cells[3].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.Select;

                if( (bool)zoneFlagGrid.Rows[i].Cells[4].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.Select2;

                if( (bool)zoneFlagGrid.Rows[i].Cells[5].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.ZoneMix;
				
				if( (bool)zoneFlagGrid.Rows[i].Cells[6].Value )
                    preset.ZonesFlags[i] |= ePresetFlags.OutputRoute;
            }

			for( int i = 0; i < cboOpenCollectors.Length; i++ )
			{
				// Each logic output slot is overwritten whole; index 0 stores LogicOutputInc.
				preset.ZonesFlags[6 + i] = ePresetFlags.LogicOutputInc;
				if ( cboOpenCollectors[i].SelectedIndex == 1 )
					preset.ZonesFlags[6 + i] = ePresetFlags.LogicOutputOn;
				else if ( cboOpenCollectors[i].SelectedIndex == 2 )
					preset.ZonesFlags[6 + i] = ePresetFlags.LogicOutputOff;
				
			}
        }
        
        #region accessors

		public ePresetEditMode EditMode{
            get { return m_editMode; }
        }        
        
        #endregion

        /// <summary>
        /// The screen position is the sum of the parent form's, this control's, the grid parent's
        /// and the grid's locations. The form is created once, sized to the grid, and shown only
        /// while this control is visible.
        /// </summary>
        private void placeTransForm() {
            if( this.Visible ) {
                if( m_transForm == null ) {
                    m_transForm = new TransparentForm();
                    m_transForm.Size = zoneFlagGrid.Size;
                }
                Point parentWinLoc = this.ParentForm.Location;
                Point parentLoc = this.Location;
                Point parentCtrlLoc = zoneFlagGrid.Parent.Location;
                Point control1Loc = zoneFlagGrid.Location;

                m_transForm.Left = parentWinLoc.X + parentLoc.X + parentCtrlLoc.X + control1Loc.X;
                m_transForm.Top = parentWinLoc.Y + parentLoc.Y + parentCtrlLoc.Y + control1Loc.Y;
                m_transForm.Show();
            }
        }

        /// <summary>
        /// Also fires when Zone is chosen, because checking the Zone radio unchecks this one; the
        /// else branch then re-enables the zone controls. The zone grid is hidden the same way as
        /// in setGridState, but focus moves to this radio first.
        /// </summary>
        private void optGlobalPresets_CheckedChanged( object sender, EventArgs e ) {
            if( optGlobalPresets.Checked ) {
				m_InitPresetType = ePresetType.Global;
                mockPanel.setControlToMock( zoneFlagGrid );
                mockPanel.Visible = true;
                mockPanel.Location = zoneFlagGrid.Location;
                zoneFlagGrid.Enabled = false;
                zoneFlagGrid.ForeColor = Color.LightGray;
                zoneFlagGrid.InvalidateColumn( 1 );
                zoneFlagGrid.ClearSelection();

				setGridState( openCollectorFlagGrid, openCollectorMockPanel, false ); 
				for ( int i = 0; i < cboOpenCollectors.Length; i++ )
				{
					cboOpenCollectors[i].Enabled = false;
				}
				lblZoneHelp2.Enabled = false;
				lblZoneHelp3.Enabled = false;
				optGlobalPresets.Focus();

                zoneFlagGrid.Visible = false;
                cmdToggleFlags.Enabled = false;
            } else {
				m_InitPresetType = ePresetType.Zone;
                zoneFlagGrid.Visible = true;
                mockPanel.Visible = false;
                zoneFlagGrid.Enabled = true;
                zoneFlagGrid.ForeColor = Color.Black;

				setGridState( openCollectorFlagGrid, openCollectorMockPanel, true ); 
				for ( int i = 0; i < cboOpenCollectors.Length; i++ )
				{
					cboOpenCollectors[i].Enabled = true;
				}
				lblZoneHelp2.Enabled = true;
				lblZoneHelp3.Enabled = true;
				zoneFlagGrid.Focus();
                cmdToggleFlags.Enabled = true;
            }
        }

        private void optZonePresets_CheckedChanged( object sender, EventArgs e ) {
        }

        private void EditPreset_VisibleChanged( object sender, EventArgs e ) {
        }

        private void zoneFlagGrid_VisibleChanged( object sender, EventArgs e ) {
        }

        /// <summary>
        /// The button text names the action the next click will take.
        /// </summary>
        private void cmdToggleFlags_Click( object sender, EventArgs e ) {
            mbToggledValue = ! mbToggledValue;

            if ( mbToggledValue )
            {
                cmdToggleFlags.Text = "Un-Select &All";
            }
            else
            {
                cmdToggleFlags.Text = "Select &All";
            }

            // Sets all 36 checkbox cells, rows 0 to 5 and columns 1 to 6, to the same value and
            // deselects each.
            for ( int iRow = 0; iRow <= 5; iRow++ )
            {
                for ( int iCol = 1; iCol <= 6; iCol++ )
                {
                    zoneFlagGrid.Rows[ iRow ].Cells[ iCol ].Selected = false;
                    zoneFlagGrid.Rows[ iRow ].Cells[ iCol ].Value = mbToggledValue;
                }
            }
        }

        private void zoneFlagGrid_ColumnHeaderMouseDoubleClick( object sender, DataGridViewCellMouseEventArgs e ) {
            // Column 0 is the zone label column, so double-clicking its header does nothing; rows
            // 0 to 5 are passed as the range for the column toggle.
            if( e.ColumnIndex > 0 ) {
                optZonePresets.Focus();
                Preset.toogleGridColumn( zoneFlagGrid, e.ColumnIndex, 0, 5 );
            }
        }

		private void lblZoneHelp3_Click( object sender, EventArgs e )
		{

		}
	}
}
