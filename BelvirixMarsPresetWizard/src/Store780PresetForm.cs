/*
 * Collects the name, slot, type and section flags for storing one preset, and gives them back as a
 * new Preset. The constructor seeds every flag grid cell and open collector combo, then setNewMode
 * picks the first empty slot and a matching default name. The Global and Selective radio buttons
 * swap the flag grids between live grids and mock panels, and each activation lines the open
 * collector combos up over their grid rows and restores the chosen type. On OK, StoredPreset
 * rebuilds a Preset from the controls and saveZoneFlags maps the grid cells into ZonesFlags. After
 * the checks pass, the form hides with DialogResult OK, and the caller can still read StoredPreset
 * and EditMode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.PresetWizard
{
	/// <summary>
	/// Summary description for Store780PresetForm.
	/// </summary>
	public class Store780PresetForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;

		// overall collection of presets
		private Presets						m_presets;
		
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Set to Copy by setNewMode and handed to the caller through EditMode.
		/// </summary>
		private ePresetEditMode				m_editMode;

		/// <summary>
		/// Created on the first placeTransForm call and reused after that. Its size is taken from
		/// submixFlagGrid only at creation.
		/// </summary>
		private TransparentForm				m_transForm;

		private System.ComponentModel.IContainer components;
		private Belvirix.Mars.CommonLib.PresetComboBox presetComboBox;
		private DataGridViewTextBoxColumn ZoneColumn;
		private DataGridView submixFlagGrid;
		private DataGridViewCheckBoxColumn FaderColumn;
		private DataGridViewCheckBoxColumn MainMuteColumn;
		private DataGridViewCheckBoxColumn MixMatrixColumn;
		private Label lblPresetNumber;
		private TextBox txtPresetName;
		private Label label11;
		private MockPanel submixMockPanel;
		private Label lblZoneHelp2;
		private Label lblZoneHelp1;
		private Label lblGlobalHelp;
		private RadioButton optZonePresets;
		private RadioButton optGlobalPresets;
		/// <summary>
		/// Written whenever optGlobalPresets changes state. activate reads it back to re-check the
		/// matching radio button each time the form is activated.
		/// </summary>
		private ePresetType					m_InitPresetType;
		private string defaultPresetName = "";	// initialized during setNewMode()
		private GroupBox groupBox;
		private DataGridView openCollectorFlagGrid;
		private DataGridView outputFlagGrid;
		private DataGridView automixFlagGrid;
		private DataGridViewCheckBoxColumn columnFadersOutputs;
		private DataGridViewCheckBoxColumn columnMutesOutputs;
		private DataGridViewCheckBoxColumn columnSubmixAssignOutputs;
		private DataGridViewCheckBoxColumn columnAutoMixFaders;
		private DataGridViewCheckBoxColumn columnAutomixMutes;
		private DataGridViewCheckBoxColumn columnAutomixAuto;
		private Label label2;
		private Label label5;
		private Label label4;
		private Label label3;
		private MockPanel openCollectorMockPanel;
		private MockPanel outputMockPanel;
		private MockPanel autoMixMockPanel;
		/// <summary>
		/// Index i maps to open collector i+1, that is, ZonesFlags[10+i] and openCollectorFlagGrid
		/// row i.
		/// </summary>
		private ComboBox[] cboOpenCollectors = new ComboBox[4];
		/// <summary>
		/// The four open collector combos sit on top of openCollectorFlagGrid.
		/// Store780PresetForm_Activated moves them so each lines up with its grid row.
		/// </summary>
		private ComboBox cboOC1;
		private ComboBox cboOC3;
		private ComboBox cboOC2;
		private ComboBox cboOC4;
		private DataGridViewTextBoxColumn columnLabelOpenCollectors;
		private DataGridViewTextBoxColumn columnStateOpenCollectors;
		private Button cmdToggleFlags;
		/// <summary>
		/// Tracks only the last Select All / Un-Select All click, not single cell edits. It starts
		/// false, so the first click selects everything.
		/// </summary>
		private bool						mbToggledValue = false;

		public Store780PresetForm(Presets presets)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The overwrite check in cmdOK_Click indexes this collection with
			// StoredPreset.Number-1.
			m_presets = presets;

			cboOpenCollectors[0] = cboOC1;
			cboOpenCollectors[1] = cboOC2;
			cboOpenCollectors[2] = cboOC3;
			cboOpenCollectors[3] = cboOC4;

			// preset flag rows: automixFlagGrid,submixFlagGrid,outputFlagGrid,openCollectorFlagGrid

			// set up the automix flag grid
			automixFlagGrid.Rows.Add( 1 );
			// Every flag cell must hold a bool before saveZoneFlags runs, because it casts Value
			// straight to bool. A null cell would throw there.
			automixFlagGrid.Rows[0].Cells[0].Value  		= false;
			automixFlagGrid.Rows[0].Cells[1].Value  		= false;
			automixFlagGrid.Rows[0].Cells[2].Value  		= false;

			// set up the submix flag grid
			submixFlagGrid.Rows.Add( 8 );
			// Column 0 of the submix grid is a read-only label column, so only columns 1 to 3 hold
			// flags.
			for( int i=0; i<8; i++ )
			{
				DataGridViewRow row = submixFlagGrid.Rows[i];
				row.Cells[0].Value = "Submix " + (i+1);		// first column - label - not editable
			}

			for( int i=0; i<8; i++ )
			{
				submixFlagGrid.Rows[i].Cells[1].Value    = false;
				submixFlagGrid.Rows[i].Cells[2].Value    = false;
				submixFlagGrid.Rows[i].Cells[3].Value    = false;
			}


			// set up the output flag grid
			outputFlagGrid.Rows.Add( 1 );
			outputFlagGrid.Rows[0].Cells[0].Value  	= false;
			outputFlagGrid.Rows[0].Cells[1].Value  	= false;
			outputFlagGrid.Rows[0].Cells[2].Value  	= false;

			// set up the open collector flag grid
			openCollectorFlagGrid.Rows.Add( 4 );
			for( int i=0; i<4; i++ )
			{
				DataGridViewRow row = openCollectorFlagGrid.Rows[i];
				row.Cells[0].Value = "OC " + (i+1);		// first column - label - not editable

				// Clearing first matters because the designer already puts three items in cboOC2
				// to cboOC4. Without it those combos would list six entries and index 1 and 2
				// would no longer mean On and Off.
				cboOpenCollectors[i].Items.Clear();
				// This item order fixes the meaning of the indexes read by saveZoneFlags,
				// getEnabledOpenCollectorCount and cmdToggleFlags_Click: 0 means not included, 1
				// means On, 2 means Off.
				cboOpenCollectors[i].Items.AddRange( new object[] {"<not-included>","On","Off"} );
				cboOpenCollectors[i].SelectedIndex = 0;
			}
			
			// Runs after InitializeComponent so that presetComboBox and txtPresetName already
			// exist when it fills them.
			setNewMode( presets );
		}

		/// <summary>
		/// In the designer neither radio button starts checked, so the first activation decides
		/// which one is checked. Checking optGlobalPresets runs its CheckedChanged handler, which
		/// greys the flag grids.
		/// </summary>
		private void activate()
		{
			// Setting Checked to the value it already has raises no CheckedChanged event, so
			// repeated activation does not regrey or regreen the grids.
			if( m_InitPresetType == ePresetType.GLOBAL )
			{
				this.optGlobalPresets.Checked = true;
				this.txtPresetName.Focus();
			}
			else
				this.optZonePresets.Checked = true;
		}

		private void setDefaultPresetName( int indexVal )
		{
			// For example, index 0 gives "Preset1".
			defaultPresetName = string.Format( "Preset{0}", indexVal+1 );
			this.txtPresetName.Text = defaultPresetName;
			// Selecting the text means typing straight away replaces the suggested name.
			this.txtPresetName.SelectAll();
		}

		private void setNewMode( Presets presets )
		{
			// adjust the screen to indicate that we're in mode "Add a new preset"
			lblPresetNumber.Text = "&Location:";
			lblPresetNumber.Font = new Font( FontFamily.GenericSansSerif, 8F, FontStyle.Bold );
			presetComboBox.Visible   = true;
			
			// load the presets into the drop-down select numeric control
			presetComboBox.loadPresets( presets );
			
			// establish the initial number requested.  default behavior is to select the next empty one if any are left.
			// if we're full, default to the first slot.
			int defaultIndexVal = 0;
			// Example: if presets 1 and 2 are set and preset 3 is not, the loop stops at 3, giving
			// index 2, combo item 2 and the name "Preset3".
			foreach( Preset preset in presets )
			{
				if( preset.IsSet == false )
				{
					// Slots are taken as 1-based, matching combo index Number-1. If every slot is
					// set, the default stays at 0, the first slot.
					defaultIndexVal = preset.Number-1;
					break;
				}
			}

			setDefaultPresetName( defaultIndexVal );
			// The combo index is treated as Number-1 here and in StoredPreset, so combo items must
			// follow the order of the presets.
			presetComboBox.SelectedIndex = defaultIndexVal;
			
			// make sure that we mark that this is a new target, we need to create a new object.
			m_editMode = ePresetEditMode.Copy;

			this.submixFlagGrid.ClearSelection();
		}

		/// <summary>
		/// A fresh Preset is built from the controls on every read. cmdOK reads it several times,
		/// and the caller reads it again after the dialog closes.
		/// </summary>
		public Preset StoredPreset
		{
			get
			{
				// Each property read builds a fresh object, so edits made to a returned Preset
				// never reach the form's controls.
				Preset preset = new Preset(1);		// constructing ensures we have a preset with all flags.
				preset.Name = this.txtPresetName.Text;
				// Number is 1-based: combo index 0 is preset 1, and m_presets is indexed with
				// Number-1.
				preset.Number = presetComboBox.SelectedIndex + 1;
				// The Global radio button wins. Grid and combo states are ignored while it is
				// checked, even though they keep their values.
				if( optGlobalPresets.Checked ) 
				{
					// global preset target has no flags, it is atomic
					preset.Type   = ePresetType.GLOBAL;
				} 
				else 
				{
					preset.Type   = ePresetType.ZONE;	
					saveZoneFlags( preset );
				}

				return preset;
			}
		}

		private bool cnvBool( ePresetFlags f1, ePresetFlags f2 )
		{
			// Example: f1=0110 and f2=0010 give true, while f2=1000 gives false. A zero f2 always
			// gives true.
			return ( (f1 | f2) == f1 );		// all flags of f2 are set in f1
		}

		/// <summary>
		/// ZonesFlags layout: 0 is the automixer, 1 to 8 are submixes 1 to 8, 9 is the outputs and
		/// 10 to 13 are open collectors 1 to 4. Grid flags are ORed in, so they add to whatever the
		/// new Preset already holds.
		/// </summary>
		private void saveZoneFlags( Preset preset )
		{
			// automixFlagGrid - automixer - only one row
			if( (bool)automixFlagGrid.Rows[0].Cells[0].Value == true )
				preset.ZonesFlags[0] |= ePresetFlags.INCLUDE_PARAMS;
			if( (bool)automixFlagGrid.Rows[0].Cells[1].Value == true )
				preset.ZonesFlags[0] |= ePresetFlags.INCLUDE_MUTES;
			// The column headers set up the mapping: automix Faders, Mutes and Auto map to
			// INCLUDE_PARAMS, INCLUDE_MUTES and Select; output Submix Assign maps to Select;
			// submix Mix Matrix maps to ZoneMix.
			if( (bool)automixFlagGrid.Rows[0].Cells[2].Value == true )
				preset.ZonesFlags[0] |= ePresetFlags.Select;


			////////////

			// submixFlagGrid -> submixer
			for( int i=0; i<8; i++ )		// 8 submixes
			{
				// The submix grid has a label in column 0, so its flags sit in columns 1 to 3. The
				// automix and output grids have no label column and use 0 to 2.
				if( (bool)submixFlagGrid.Rows[i].Cells[1].Value == true )
					preset.ZonesFlags[1 + i] |= ePresetFlags.INCLUDE_PARAMS;
				if( (bool)submixFlagGrid.Rows[i].Cells[2].Value == true )
					preset.ZonesFlags[1 + i] |= ePresetFlags.INCLUDE_MUTES;
				if( (bool)submixFlagGrid.Rows[i].Cells[3].Value == true )
					preset.ZonesFlags[1 + i] |= ePresetFlags.ZoneMix;
			}

			
			
			// outputFlagGrid - mainMixer - only one row
			if( (bool)outputFlagGrid.Rows[0].Cells[0].Value == true )
				preset.ZonesFlags[9] |= ePresetFlags.INCLUDE_PARAMS;
			if( (bool)outputFlagGrid.Rows[0].Cells[1].Value == true )
				preset.ZonesFlags[9] |= ePresetFlags.INCLUDE_MUTES;
			if( (bool)outputFlagGrid.Rows[0].Cells[2].Value == true )
				preset.ZonesFlags[9] |= ePresetFlags.Select;


			////////////

			// openCollectorFlagGrid - global io - OC's
			for( int i=0; i<cboOpenCollectors.Length; i++ )
			{
				// Assigned rather than ORed, so each open collector slot ends up holding exactly
				// one of the three states. Combo index 0, 1 and 2 follow the item order set in the
				// constructor.
				preset.ZonesFlags[10+i] = ePresetFlags.LogicOutputInc;
				// Example: cboOC3 at index 2 writes LogicOutputOff into ZonesFlags[12]. At index 0
				// the slot keeps LogicOutputInc.
				if( cboOpenCollectors[i].SelectedIndex == 1 )
					preset.ZonesFlags[10+i] = ePresetFlags.LogicOutputOn;
				else if( cboOpenCollectors[i].SelectedIndex == 2 )
					preset.ZonesFlags[10+i] = ePresetFlags.LogicOutputOff;
			}
		}

		/// <summary>
		/// Stays valid after the form hides, because Hide does not dispose the form.
		/// </summary>
		public ePresetEditMode EditMode {
			get{ return m_editMode; }
		}

		/// <summary>
		/// The locations of the parent form, this form, the group box and the grid are added
		/// together to place the overlay over submixFlagGrid.
		/// </summary>
		private void placeTransForm()
		{
			// When the form is hidden this does nothing, so no overlay is created or moved.
			if( this.Visible )
			{
				if( m_transForm == null )
				{
					m_transForm = new TransparentForm();
					m_transForm.Size = this.submixFlagGrid.Size;
				}
				
				Point parentLoc = this.ParentForm.Location;
				Point loc = this.Location;
				Point groupBoxLoc = this.submixFlagGrid.Parent.Location;
				Point mockPanelLoc = this.submixFlagGrid.Location;
				m_transForm.Left = parentLoc.X + loc.X + groupBoxLoc.X + mockPanelLoc.X;
				m_transForm.Top  = parentLoc.Y + loc.Y + groupBoxLoc.Y + mockPanelLoc.Y;
				m_transForm.Show();
			}
		}

		/// <summary>
		/// This handler serves both directions. Unchecking Global fires it too, which is why the
		/// Selective handler can stay empty.
		/// </summary>
		private void optGlobalPresets_CheckedChanged(object sender, System.EventArgs e)
		{
			// Grids are only hidden or greyed; their cell values survive, so switching back to
			// Selective brings back the earlier choices.
			if( this.optGlobalPresets.Checked == true )
			{
				m_InitPresetType = ePresetType.GLOBAL;

				// make the flag grids non-visible
				setGridState( automixFlagGrid,     autoMixMockPanel, false );		// grey out
				setGridState( submixFlagGrid     , submixMockPanel,  false );		// grey out
				setGridState( outputFlagGrid     , outputMockPanel,  false );		// grey out
				setGridState( openCollectorFlagGrid, openCollectorMockPanel, false );		// grey out
				for (int i = 0; i < cboOpenCollectors.Length; i++ )
					cboOpenCollectors[i].Enabled = false;
				cmdToggleFlags.Enabled = false;
				lblZoneHelp2.Enabled = false;

				// Each setGridState call above hides a grid, so focus goes back to the radio
				// button the user just picked.
				this.optGlobalPresets.Focus();
			}
			else
			{
				m_InitPresetType = ePresetType.ZONE;
				// The zone branch also re-enables the combos and Select All button that the global
				// branch turned off.
				lblZoneHelp2.Enabled = true;

				// make the flag grids visible
				setGridState( submixFlagGrid,     submixMockPanel,  true );		// ungrey
				setGridState( outputFlagGrid,     outputMockPanel,  true );		// ungrey
				setGridState( openCollectorFlagGrid, openCollectorMockPanel, true );		// ungrey
				setGridState( automixFlagGrid,     autoMixMockPanel, true );		// ungrey
				for (int i = 0; i < cboOpenCollectors.Length; i++)
					cboOpenCollectors[i].Enabled = true;
				cmdToggleFlags.Enabled = true;
			}
		}

		private void optZonePresets_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		// set the state of a grid on this form.  Used in reacting to user switching preset types between zone(checked) and
		// global (unchecked) preset types.  We gray/mock the grid as well as moderate its interactivity.
		private void setGridState( DataGridView grid, MockPanel mockPanel, bool state )
		{
			// When state is true, the mock panel is hidden and the real grid shown again.
			if( state )
			{
				grid.Visible = true;
				mockPanel.Visible = false;
				grid.Enabled = true;
				grid.ForeColor = System.Drawing.Color.Black;
				// The submix, output, open collector and automix grids are enabled in that order,
				// and each one takes focus. The last one enabled keeps it.
				grid.Focus();
			} 
			else 
			{
				// grey the columns out, make the grid disappear behind a "mockPanel" (another control)
				mockPanel.setControlToMock( grid );
				mockPanel.Visible = true;
				mockPanel.Location = grid.Location;
				grid.Enabled = false;
				grid.ForeColor = System.Drawing.Color.LightGray;
				// Only column 1 is repainted after the colour change. The grid is hidden a few
				// lines later anyway.
				grid.InvalidateColumn(1);

				// clear the selection because unfortunately, select everything is the default
				grid.ClearSelection();

				grid.Visible = false;
			}
		}

		/// <summary>
		/// Counts the open collectors set to On or Off. Index 0 means not included.
		/// </summary>
		private int getEnabledOpenCollectorCount()
		{
			// Example: combos at indexes 0, 1, 2 and 0 give a count of 2.
			int i = 0;
			for (int j = 0; j < cboOpenCollectors.Length; j++ )
				if( cboOpenCollectors[j].SelectedIndex != 0 )
					i++;
			return i;
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// validate the target number and name
			int number      = this.StoredPreset.Number;
			// Number is combo index plus one, so this looks up the slot at the combo index.
			Preset targetPreset = m_presets[number-1];
			if( this.StoredPreset.Name.Length == 0 )
			{
				string message = "You must enter a preset name.";
				string caption = ResourceMgr.getResString( ResourceStringName.IDS_SYSTEM_ERROR );
				MessageBox.Show( message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			// select at least one parameter if we're storing a selective.
			if( this.StoredPreset.Type == ePresetType.ZONE && this.StoredPreset.getZoneFlagCount() == 0 )
			{
				string message = "You must select at least one parameter for a Selective Preset.";
				string caption = ResourceMgr.getResString( ResourceStringName.IDS_SYSTEM_ERROR );
				MessageBox.Show( message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			// Test this preset is reserved - empty indicates "clear all store"
			if( this.StoredPreset.Name.ToUpper() == "EMPTY" )
			{
				string message = string.Format( "The use of the name '{0}' is reserved.\nPlease select another name.", this.StoredPreset.Name );
				string caption = ResourceMgr.getResString( ResourceStringName.IDS_SYSTEM_ERROR );
				MessageBox.Show( message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			// if preset has been used before, confirm overwrite.
			if( targetPreset.IsSet )
			{
				string message = string.Format( "Are you sure you want to overwrite Preset '{0}'?", targetPreset.ToString() );
				string caption = ResourceMgr.getResString( ResourceStringName.IDS_SYSTEM_ERROR );
				DialogResult result = MessageBox.Show( message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result == DialogResult.No) {
					return;
				}
			}

			this.DialogResult = DialogResult.OK;
			// The form is only hidden, so the caller can still read StoredPreset and EditMode
			// after it closes.
			Hide();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// The designer also sets cmdCancel as CancelButton with DialogResult Cancel, so
			// pressing Escape ends up here too.
			this.DialogResult = DialogResult.Cancel;
			Hide();
		}

		private void openCollectorFlagGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// With a handler attached, the grid does not show its default error dialog. Cancel
			// drops the failing operation.
			e.Cancel = true;
		}

		private void Store780PresetForm_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Writes out the three layout values that Store780PresetForm_Activated uses to place
			// the open collector combos.
			Console.WriteLine( this.openCollectorFlagGrid.Location );

			Console.WriteLine( this.cboOC1.Location );

			Console.WriteLine( this.openCollectorFlagGrid.ColumnHeadersHeight );
		}

		private void Store780PresetForm_Activated(object sender, System.EventArgs e)
		{
			// Pending messages are processed before ColumnHeadersHeight is read, since the header
			// height is auto-sized.
			Application.DoEvents();
			// Example: with the grid Top at 313, header height h and combo Height 21, combo 0 goes
			// to 313+h+1 and combo 1 goes to 313+h+23, so each row steps down by the combo height
			// plus one pixel.
			for( int i=0; i<this.cboOpenCollectors.Length; i++ )
				cboOpenCollectors[i].Top = openCollectorFlagGrid.Top + openCollectorFlagGrid.ColumnHeadersHeight + i*(cboOpenCollectors[i].Height+1) + 1;

			// Runs after the combos are placed, on every activation, not just the first.
			activate();
		}

		private void Store780PresetForm_Load(object sender, System.EventArgs e)
		{
		}

		private void cmdToggleFlags_Click(object sender, System.EventArgs e)
		{
			// After the flip, the button text names the action the next click will take.
			mbToggledValue = ! mbToggledValue;
			if( mbToggledValue )
				cmdToggleFlags.Text = "Un-Select &All";
			else
				cmdToggleFlags.Text = "Select &All";

			// automix flags grid
			for( int i=0; i<1; i++ )		// 1 row
			{
				for( int j=0; j<=2; j++ )		// 3 flags
				{
					// Selection is cleared so the toggled cells show their new check state rather
					// than a highlight.
					automixFlagGrid.Rows[i].Cells[j].Selected = false;		// clears the grid of all selections.
					// Values are written straight into the cells, so every flag cell keeps holding
					// a bool, as saveZoneFlags requires.
					automixFlagGrid.Rows[i].Cells[j].Value    = mbToggledValue;
				}
			}

			// output flags grid
			for( int i=0; i<1; i++ )		// 1 row
			{
				for( int j=0; j<=2; j++ )		// 3 flags
				{
					outputFlagGrid.Rows[i].Cells[j].Selected = false;		// clears the grid of all selections.
					outputFlagGrid.Rows[i].Cells[j].Value    = mbToggledValue;
				}
			}

			// submix flags grid
			for( int i=0; i<=7; i++ )		// 8 submixes
			{
				// Starts at 1 to leave the label column alone.
				for( int j=1; j<=3; j++ )		// 3 flags
				{
					submixFlagGrid.Rows[i].Cells[j].Selected = false;		// clears the grid of all selections.
					submixFlagGrid.Rows[i].Cells[j].Value    = mbToggledValue;
				}
			}

			// open collectors
			for( int i=0; i<4; i++ )		// 4 open collectors
			{
				// Select All sets every open collector to On (index 1), and Un-Select All sets
				// them to not included (index 0). The toggle never picks Off.
				if( mbToggledValue == true )
					cboOpenCollectors[i].SelectedIndex = 1;
				else
					cboOpenCollectors[i].SelectedIndex = 0;
			}
		}

		private void automixFlagGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.optZonePresets.Focus();
			// Focus moves off the grid first. The last two arguments match this grid's first and
			// last row, 0 and 0, just as the submix grid passes 0 and 7 for its eight rows.
			Preset.toogleGridColumn( automixFlagGrid, e.ColumnIndex, 0, 0 );
		}

		private void outputFlagGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.optZonePresets.Focus();
			Preset.toogleGridColumn( outputFlagGrid, e.ColumnIndex, 0, 0 );
		}

		private void submixFlagGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Column 0 holds the submix labels and has no flag to toggle.
			if( e.ColumnIndex > 0 )
			{
				this.optZonePresets.Focus();
				// Column 0 is excluded above, so only the three flag columns are toggled across
				// rows 0 to 7.
				Preset.toogleGridColumn( submixFlagGrid, e.ColumnIndex, 0, 7 );
			}
		}

		private void openCollectorFlagGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if( e.ColumnIndex > 0 )
			{
			}
		}

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here. Child controls are released by
			// base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. Check columns use NullValue false, so empty cells look unchecked while
		/// their Value is still null; this is why the constructor writes false into every flag
		/// cell. cboOC1 gets no items here, and the constructor refills all four open collector
		/// combos. Column order in each grid fixes the cell indexes that saveZoneFlags reads.
		/// </summary>
		private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ZoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.submixFlagGrid = new System.Windows.Forms.DataGridView();
            this.FaderColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MainMuteColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MixMatrixColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblPresetNumber = new System.Windows.Forms.Label();
            this.txtPresetName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblZoneHelp2 = new System.Windows.Forms.Label();
            this.lblZoneHelp1 = new System.Windows.Forms.Label();
            this.lblGlobalHelp = new System.Windows.Forms.Label();
            this.optZonePresets = new System.Windows.Forms.RadioButton();
            this.optGlobalPresets = new System.Windows.Forms.RadioButton();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.cboOC4 = new System.Windows.Forms.ComboBox();
            this.cboOC3 = new System.Windows.Forms.ComboBox();
            this.cboOC2 = new System.Windows.Forms.ComboBox();
            this.cboOC1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.openCollectorFlagGrid = new System.Windows.Forms.DataGridView();
            this.outputFlagGrid = new System.Windows.Forms.DataGridView();
            this.columnFadersOutputs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnMutesOutputs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnSubmixAssignOutputs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.automixFlagGrid = new System.Windows.Forms.DataGridView();
            this.columnAutoMixFaders = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnAutomixMutes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnAutomixAuto = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmdToggleFlags = new System.Windows.Forms.Button();
            this.presetComboBox = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.openCollectorMockPanel = new Belvirix.Mars.CommonLib.MockPanel();
            this.outputMockPanel = new Belvirix.Mars.CommonLib.MockPanel();
            this.autoMixMockPanel = new Belvirix.Mars.CommonLib.MockPanel();
            this.submixMockPanel = new Belvirix.Mars.CommonLib.MockPanel();
            this.columnLabelOpenCollectors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStateOpenCollectors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.submixFlagGrid)).BeginInit();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openCollectorFlagGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputFlagGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automixFlagGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(750, 43);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(750, 16);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(582, 37);
            this.label1.TabIndex = 17;
            this.label1.Text = "Make sure that the 780 is currently set up the way you wish, select your preset t" +
                "ype and options as applicable, choose a location, enter a name, then click OK to" +
                " store.";
            // 
            // ZoneColumn
            // 
            this.ZoneColumn.HeaderText = "";
            this.ZoneColumn.Name = "ZoneColumn";
            this.ZoneColumn.ReadOnly = true;
            this.ZoneColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ZoneColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ZoneColumn.Width = 70;
            // 
            // submixFlagGrid
            // 
            this.submixFlagGrid.AllowUserToAddRows = false;
            this.submixFlagGrid.AllowUserToDeleteRows = false;
            this.submixFlagGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.submixFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.submixFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.submixFlagGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZoneColumn,
            this.FaderColumn,
            this.MainMuteColumn,
            this.MixMatrixColumn});
            this.submixFlagGrid.Location = new System.Drawing.Point(40, 313);
            this.submixFlagGrid.MultiSelect = false;
            this.submixFlagGrid.Name = "submixFlagGrid";
            this.submixFlagGrid.RowHeadersVisible = false;
            this.submixFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.submixFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.submixFlagGrid.ShowCellErrors = false;
            this.submixFlagGrid.ShowCellToolTips = false;
            this.submixFlagGrid.ShowEditingIcon = false;
            this.submixFlagGrid.ShowRowErrors = false;
            this.submixFlagGrid.Size = new System.Drawing.Size(325, 198);
            this.submixFlagGrid.TabIndex = 10;
            this.submixFlagGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.submixFlagGrid_ColumnHeaderMouseDoubleClick);
            // 
            // FaderColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.FaderColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.FaderColumn.HeaderText = "Faders";
            this.FaderColumn.Name = "FaderColumn";
            this.FaderColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FaderColumn.Width = 70;
            // 
            // MainMuteColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gray;
            this.MainMuteColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.MainMuteColumn.HeaderText = "Main Mute";
            this.MainMuteColumn.Name = "MainMuteColumn";
            this.MainMuteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MainMuteColumn.Width = 90;
            // 
            // MixMatrixColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gray;
            this.MixMatrixColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.MixMatrixColumn.HeaderText = "Mix Matrix";
            this.MixMatrixColumn.Name = "MixMatrixColumn";
            this.MixMatrixColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MixMatrixColumn.Width = 90;
            // 
            // lblPresetNumber
            // 
            this.lblPresetNumber.AutoSize = true;
            this.lblPresetNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPresetNumber.Location = new System.Drawing.Point(287, 21);
            this.lblPresetNumber.Name = "lblPresetNumber";
            this.lblPresetNumber.Size = new System.Drawing.Size(60, 13);
            this.lblPresetNumber.TabIndex = 22;
            this.lblPresetNumber.Text = "&Location:";
            // 
            // txtPresetName
            // 
            this.txtPresetName.Location = new System.Drawing.Point(73, 18);
            this.txtPresetName.MaxLength = 32;
            this.txtPresetName.Name = "txtPresetName";
            this.txtPresetName.Size = new System.Drawing.Size(201, 20);
            this.txtPresetName.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(14, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "&Name:";
            // 
            // lblZoneHelp2
            // 
            this.lblZoneHelp2.AutoSize = true;
            this.lblZoneHelp2.Location = new System.Drawing.Point(53, 240);
            this.lblZoneHelp2.Name = "lblZoneHelp2";
            this.lblZoneHelp2.Size = new System.Drawing.Size(319, 13);
            this.lblZoneHelp2.TabIndex = 29;
            this.lblZoneHelp2.Text = "Check the options for each section you wish to store in this preset.";
            // 
            // lblZoneHelp1
            // 
            this.lblZoneHelp1.Location = new System.Drawing.Point(53, 199);
            this.lblZoneHelp1.Name = "lblZoneHelp1";
            this.lblZoneHelp1.Size = new System.Drawing.Size(382, 44);
            this.lblZoneHelp1.TabIndex = 28;
            this.lblZoneHelp1.Text = "A selective preset only stores specified parameters for specific sections.  This " +
                "type of preset is used for day-to-day operations.";
            // 
            // lblGlobalHelp
            // 
            this.lblGlobalHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblGlobalHelp.Location = new System.Drawing.Point(53, 135);
            this.lblGlobalHelp.Name = "lblGlobalHelp";
            this.lblGlobalHelp.Size = new System.Drawing.Size(427, 39);
            this.lblGlobalHelp.TabIndex = 26;
            this.lblGlobalHelp.Text = "A global preset stores every parameter in the 780.  This type of preset is used w" +
                "hen it is necessary to set the entire device to a known state.";
            // 
            // optZonePresets
            // 
            this.optZonePresets.AutoSize = true;
            this.optZonePresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optZonePresets.Location = new System.Drawing.Point(33, 177);
            this.optZonePresets.Name = "optZonePresets";
            this.optZonePresets.Size = new System.Drawing.Size(118, 17);
            this.optZonePresets.TabIndex = 27;
            this.optZonePresets.TabStop = true;
            this.optZonePresets.Text = "&Selective Preset";
            this.optZonePresets.UseVisualStyleBackColor = true;
            this.optZonePresets.CheckedChanged += new System.EventHandler(this.optZonePresets_CheckedChanged);
            // 
            // optGlobalPresets
            // 
            this.optGlobalPresets.AutoSize = true;
            this.optGlobalPresets.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optGlobalPresets.Location = new System.Drawing.Point(33, 115);
            this.optGlobalPresets.Name = "optGlobalPresets";
            this.optGlobalPresets.Size = new System.Drawing.Size(101, 17);
            this.optGlobalPresets.TabIndex = 25;
            this.optGlobalPresets.TabStop = true;
            this.optGlobalPresets.Text = "&Global Preset";
            this.optGlobalPresets.UseVisualStyleBackColor = true;
            this.optGlobalPresets.CheckedChanged += new System.EventHandler(this.optGlobalPresets_CheckedChanged);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.cmdToggleFlags);
            this.groupBox.Controls.Add(this.cboOC4);
            this.groupBox.Controls.Add(this.cboOC3);
            this.groupBox.Controls.Add(this.cboOC2);
            this.groupBox.Controls.Add(this.cboOC1);
            this.groupBox.Controls.Add(this.openCollectorMockPanel);
            this.groupBox.Controls.Add(this.outputMockPanel);
            this.groupBox.Controls.Add(this.autoMixMockPanel);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.openCollectorFlagGrid);
            this.groupBox.Controls.Add(this.outputFlagGrid);
            this.groupBox.Controls.Add(this.automixFlagGrid);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.submixMockPanel);
            this.groupBox.Controls.Add(this.submixFlagGrid);
            this.groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox.Location = new System.Drawing.Point(7, 45);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(724, 539);
            this.groupBox.TabIndex = 24;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Preset Type";
            // 
            // cboOC4
            // 
            this.cboOC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOC4.FormattingEnabled = true;
            this.cboOC4.Items.AddRange(new object[] {
            "<not included>",
            "On",
            "Off"});
            this.cboOC4.Location = new System.Drawing.Point(442, 404);
            this.cboOC4.Name = "cboOC4";
            this.cboOC4.Size = new System.Drawing.Size(253, 21);
            this.cboOC4.TabIndex = 31;
            // 
            // cboOC3
            // 
            this.cboOC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOC3.FormattingEnabled = true;
            this.cboOC3.Items.AddRange(new object[] {
            "<not included>",
            "On",
            "Off"});
            this.cboOC3.Location = new System.Drawing.Point(442, 382);
            this.cboOC3.Name = "cboOC3";
            this.cboOC3.Size = new System.Drawing.Size(253, 21);
            this.cboOC3.TabIndex = 30;
            // 
            // cboOC2
            // 
            this.cboOC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOC2.FormattingEnabled = true;
            this.cboOC2.Items.AddRange(new object[] {
            "<not included>",
            "On",
            "Off"});
            this.cboOC2.Location = new System.Drawing.Point(442, 360);
            this.cboOC2.Name = "cboOC2";
            this.cboOC2.Size = new System.Drawing.Size(253, 21);
            this.cboOC2.TabIndex = 29;
            // 
            // cboOC1
            // 
            this.cboOC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOC1.FormattingEnabled = true;
            this.cboOC1.Location = new System.Drawing.Point(442, 338);
            this.cboOC1.Name = "cboOC1";
            this.cboOC1.Size = new System.Drawing.Size(253, 21);
            this.cboOC1.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label5.Location = new System.Drawing.Point(371, 292);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(325, 22);
            this.label5.TabIndex = 24;
            this.label5.Text = "Open Collectors";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label4.Location = new System.Drawing.Point(40, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(325, 22);
            this.label4.TabIndex = 23;
            this.label4.Text = "Submixes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Location = new System.Drawing.Point(371, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(325, 22);
            this.label3.TabIndex = 22;
            this.label3.Text = "Outputs";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(40, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(325, 22);
            this.label2.TabIndex = 21;
            this.label2.Text = "Automixer";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openCollectorFlagGrid
            // 
            this.openCollectorFlagGrid.AllowUserToAddRows = false;
            this.openCollectorFlagGrid.AllowUserToDeleteRows = false;
            this.openCollectorFlagGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.openCollectorFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.openCollectorFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.openCollectorFlagGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLabelOpenCollectors,
            this.columnStateOpenCollectors});
            this.openCollectorFlagGrid.Location = new System.Drawing.Point(371, 313);
            this.openCollectorFlagGrid.MultiSelect = false;
            this.openCollectorFlagGrid.Name = "openCollectorFlagGrid";
            this.openCollectorFlagGrid.RowHeadersVisible = false;
            this.openCollectorFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.openCollectorFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.openCollectorFlagGrid.ShowCellErrors = false;
            this.openCollectorFlagGrid.ShowCellToolTips = false;
            this.openCollectorFlagGrid.ShowEditingIcon = false;
            this.openCollectorFlagGrid.ShowRowErrors = false;
            this.openCollectorFlagGrid.Size = new System.Drawing.Size(325, 198);
            this.openCollectorFlagGrid.TabIndex = 20;
            this.openCollectorFlagGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.openCollectorFlagGrid_ColumnHeaderMouseDoubleClick);
            this.openCollectorFlagGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.openCollectorFlagGrid_DataError);
            // 
            // outputFlagGrid
            // 
            this.outputFlagGrid.AllowUserToAddRows = false;
            this.outputFlagGrid.AllowUserToDeleteRows = false;
            this.outputFlagGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.outputFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.outputFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outputFlagGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnFadersOutputs,
            this.columnMutesOutputs,
            this.columnSubmixAssignOutputs});
            this.outputFlagGrid.Location = new System.Drawing.Point(371, 242);
            this.outputFlagGrid.MultiSelect = false;
            this.outputFlagGrid.Name = "outputFlagGrid";
            this.outputFlagGrid.RowHeadersVisible = false;
            this.outputFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.outputFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.outputFlagGrid.ShowCellErrors = false;
            this.outputFlagGrid.ShowCellToolTips = false;
            this.outputFlagGrid.ShowEditingIcon = false;
            this.outputFlagGrid.ShowRowErrors = false;
            this.outputFlagGrid.Size = new System.Drawing.Size(325, 44);
            this.outputFlagGrid.TabIndex = 19;
            this.outputFlagGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.outputFlagGrid_ColumnHeaderMouseDoubleClick);
            // 
            // columnFadersOutputs
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.columnFadersOutputs.DefaultCellStyle = dataGridViewCellStyle7;
            this.columnFadersOutputs.HeaderText = "Faders";
            this.columnFadersOutputs.Name = "columnFadersOutputs";
            this.columnFadersOutputs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnFadersOutputs.Width = 108;
            // 
            // columnMutesOutputs
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = false;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gray;
            this.columnMutesOutputs.DefaultCellStyle = dataGridViewCellStyle8;
            this.columnMutesOutputs.HeaderText = "Mutes";
            this.columnMutesOutputs.Name = "columnMutesOutputs";
            this.columnMutesOutputs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMutesOutputs.Width = 108;
            // 
            // columnSubmixAssignOutputs
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = false;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Gray;
            this.columnSubmixAssignOutputs.DefaultCellStyle = dataGridViewCellStyle9;
            this.columnSubmixAssignOutputs.HeaderText = "Submix Assign";
            this.columnSubmixAssignOutputs.Name = "columnSubmixAssignOutputs";
            this.columnSubmixAssignOutputs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnSubmixAssignOutputs.Width = 109;
            // 
            // automixFlagGrid
            // 
            this.automixFlagGrid.AllowUserToAddRows = false;
            this.automixFlagGrid.AllowUserToDeleteRows = false;
            this.automixFlagGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.automixFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.automixFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.automixFlagGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnAutoMixFaders,
            this.columnAutomixMutes,
            this.columnAutomixAuto});
            this.automixFlagGrid.Location = new System.Drawing.Point(40, 242);
            this.automixFlagGrid.MultiSelect = false;
            this.automixFlagGrid.Name = "automixFlagGrid";
            this.automixFlagGrid.RowHeadersVisible = false;
            this.automixFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.automixFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.automixFlagGrid.ShowCellErrors = false;
            this.automixFlagGrid.ShowCellToolTips = false;
            this.automixFlagGrid.ShowEditingIcon = false;
            this.automixFlagGrid.ShowRowErrors = false;
            this.automixFlagGrid.Size = new System.Drawing.Size(325, 44);
            this.automixFlagGrid.TabIndex = 18;
            this.automixFlagGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.automixFlagGrid_ColumnHeaderMouseDoubleClick);
            // 
            // columnAutoMixFaders
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.NullValue = false;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.columnAutoMixFaders.DefaultCellStyle = dataGridViewCellStyle11;
            this.columnAutoMixFaders.HeaderText = "Faders";
            this.columnAutoMixFaders.Name = "columnAutoMixFaders";
            this.columnAutoMixFaders.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnAutoMixFaders.Width = 108;
            // 
            // columnAutomixMutes
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Gray;
            this.columnAutomixMutes.DefaultCellStyle = dataGridViewCellStyle12;
            this.columnAutomixMutes.HeaderText = "Mutes";
            this.columnAutomixMutes.Name = "columnAutomixMutes";
            this.columnAutomixMutes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnAutomixMutes.Width = 108;
            // 
            // columnAutomixAuto
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.NullValue = false;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Gray;
            this.columnAutomixAuto.DefaultCellStyle = dataGridViewCellStyle13;
            this.columnAutomixAuto.HeaderText = "Auto";
            this.columnAutomixAuto.Name = "columnAutomixAuto";
            this.columnAutomixAuto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnAutomixAuto.Width = 109;
            // 
            // cmdToggleFlags
            // 
            this.cmdToggleFlags.Location = new System.Drawing.Point(160, 128);
            this.cmdToggleFlags.Name = "cmdToggleFlags";
            this.cmdToggleFlags.Size = new System.Drawing.Size(107, 23);
            this.cmdToggleFlags.TabIndex = 32;
            this.cmdToggleFlags.Text = "Select &All";
            this.cmdToggleFlags.UseVisualStyleBackColor = true;
            this.cmdToggleFlags.Click += new System.EventHandler(this.cmdToggleFlags_Click);
            // 
            // presetComboBox
            // 
            this.presetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presetComboBox.FirstItemText = "";
            this.presetComboBox.FormattingEnabled = true;
            this.presetComboBox.Location = new System.Drawing.Point(364, 18);
            this.presetComboBox.Name = "presetComboBox";
            this.presetComboBox.Size = new System.Drawing.Size(201, 21);
            this.presetComboBox.TabIndex = 23;
            this.presetComboBox.Visible = false;
            // 
            // openCollectorMockPanel
            // 
            this.openCollectorMockPanel.Location = new System.Drawing.Point(603, 136);
            this.openCollectorMockPanel.Name = "openCollectorMockPanel";
            this.openCollectorMockPanel.Size = new System.Drawing.Size(93, 37);
            this.openCollectorMockPanel.TabIndex = 27;
            this.openCollectorMockPanel.Visible = false;
            // 
            // outputMockPanel
            // 
            this.outputMockPanel.Location = new System.Drawing.Point(603, 93);
            this.outputMockPanel.Name = "outputMockPanel";
            this.outputMockPanel.Size = new System.Drawing.Size(93, 37);
            this.outputMockPanel.TabIndex = 26;
            this.outputMockPanel.Visible = false;
            // 
            // autoMixMockPanel
            // 
            this.autoMixMockPanel.Location = new System.Drawing.Point(603, 7);
            this.autoMixMockPanel.Name = "autoMixMockPanel";
            this.autoMixMockPanel.Size = new System.Drawing.Size(93, 37);
            this.autoMixMockPanel.TabIndex = 25;
            this.autoMixMockPanel.Visible = false;
            // 
            // submixMockPanel
            // 
            this.submixMockPanel.Location = new System.Drawing.Point(603, 50);
            this.submixMockPanel.Name = "submixMockPanel";
            this.submixMockPanel.Size = new System.Drawing.Size(93, 37);
            this.submixMockPanel.TabIndex = 15;
            this.submixMockPanel.Visible = false;
            // 
            // columnLabelOpenCollectors
            // 
            this.columnLabelOpenCollectors.Frozen = true;
            this.columnLabelOpenCollectors.HeaderText = "";
            this.columnLabelOpenCollectors.Name = "columnLabelOpenCollectors";
            this.columnLabelOpenCollectors.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnLabelOpenCollectors.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnLabelOpenCollectors.Width = 70;
            // 
            // columnStateOpenCollectors
            // 
            this.columnStateOpenCollectors.HeaderText = "State";
            this.columnStateOpenCollectors.Name = "columnStateOpenCollectors";
            this.columnStateOpenCollectors.ReadOnly = true;
            this.columnStateOpenCollectors.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnStateOpenCollectors.Width = 255;
            // 
            // Store780PresetForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(831, 596);
            this.Controls.Add(this.presetComboBox);
            this.Controls.Add(this.lblPresetNumber);
            this.Controls.Add(this.txtPresetName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblZoneHelp2);
            this.Controls.Add(this.lblZoneHelp1);
            this.Controls.Add(this.lblGlobalHelp);
            this.Controls.Add(this.optZonePresets);
            this.Controls.Add(this.optGlobalPresets);
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Store780PresetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Store Preset";
            this.Load += new System.EventHandler(this.Store780PresetForm_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Store780PresetForm_MouseDoubleClick);
            this.Activated += new System.EventHandler(this.Store780PresetForm_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.submixFlagGrid)).EndInit();
            this.groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.openCollectorFlagGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputFlagGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automixFlagGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
