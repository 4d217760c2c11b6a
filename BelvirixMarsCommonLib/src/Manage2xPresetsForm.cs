/*
 * Runs a dialog for clearing, renaming, copying, importing and exporting presets, with every
 * change written into the two Presets sets the caller passed in. The selection list picks a
 * one-based slot, and an action button sets CurrEditPanel, which shows that action's panel and
 * lights the button. Confirming, by the panel's button or by Enter, applies the change at the same
 * zero-based index in both sets. It then reloads the lists, returns to None and sets the
 * PresetsChanged flag. Import and export move a single preset through an XML file stamped with a
 * product identifier. Exit and Escape only hide the form, so the caller can read PresetsChanged
 * afterwards.
 */
namespace Belvirix.Mars.CommonLib {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using UtilityLibrary;

    public class Manage2xPresetsForm : Form {
        /// <summary>
        /// This is the point the designer already gives ClearPresetPanel, so the constructor stacks
        /// the copy and rename panels exactly on top of it.
        /// </summary>
        private static readonly Point EditPanelLocation = new Point(590, 56);

        /// <summary>
        /// Backing field for CurrEditPanel. Writing it directly would skip the visibility and Lit
        /// updates, so changes go through the property; the selection handler only reads it.
        /// </summary>
        private eEditPresetPanel currEditPanel;

        /// <summary>
        /// The set that both lists display. A listed preset's Number minus one is the index used in
        /// both sets.
        /// </summary>
        private Presets m_presets;
        /// <summary>
        /// Indexed in step with m_presets. After a copy or import its entry carries a Number 100
        /// above the slot.
        /// </summary>
        private Presets m_presets2;
        /// <summary>
        /// Only ever set to true in this form and never reset, so it records whether any change
        /// happened since construction.
        /// </summary>
        private bool m_bPresetsChanged;
        private AppFolders appFolder;
        private IContainer components;
        private CustomListBox selectPresetList;
        private PresetLabelButton cmdCopyPreset;
        private PresetLabelButton cmdRenamePreset;
        private PresetLabelButton cmdClearPreset;
        private ImageButton cmdExit;
        private PanelDoubleBuffered ClearPresetPanel;
        private PanelDoubleBuffered CopyPresetPanel;
        private PanelDoubleBuffered RenamePresetPanel;
        private CustomListBox copyToPresetList;
        private ImageButton cmdClearYes;
        private ImageButton cmdClearNo;
        private System.Windows.Forms.Label lblClearPresetMessage;
        private ImageButton cmdConfirmRename;
        private System.Windows.Forms.Label lblRenamePresetMessage;
        private ImageButton cmdCopyConfirm;
        private System.Windows.Forms.TextBox txtRenamePreset;
        private System.Windows.Forms.TextBox txtCopyPreset;
        private System.Windows.Forms.Label lblCopyPreset;
        private PresetLabelButton cmdImportPreset;
        private PresetLabelButton cmdExportPreset;
        private System.Windows.Forms.SaveFileDialog fileSaveDialog;
        private System.Windows.Forms.OpenFileDialog fileOpenDialog;

        public Manage2xPresetsForm(Presets presets, Presets presets2) {
            // Has to run first, because every control the rest of the constructor touches is
            // created there.
            InitializeComponent();
            appFolder = new AppFolders();
	        EnableDoubleBuffering();

			m_presets               = presets;
			m_presets2              = presets2;
			
			// Must follow InitializeComponent, which sets a larger ClientSize of 1165 x 787.
			ClientSize = new Size(994, 541);

            // All three edit panels share one location, so only the one chosen through
            // CurrEditPanel is ever shown.
            ClearPresetPanel.Location = EditPanelLocation;
            CopyPresetPanel.Location = EditPanelLocation;
            RenamePresetPanel.Location = EditPanelLocation;
	        // Hides all three panels without going through the CurrEditPanel setter, so no button
	        // Lit state is changed here.
	        hidePanels();

            // Subscribed before the lists are loaded, so any selection change the loads cause
            // already reaches these handlers.
            copyToPresetList.ListControl.SelectedIndexChanged += copyToPresetList_ListControl_SelectedIndexChanged;
            selectPresetList.ListControl.SelectedIndexChanged += selectPresetList_ListControl_SelectedIndexChanged;
            // Both lists show only the first set. The second set is kept in step but never listed.
            // The second argument is the index to select.
            selectPresetList.loadPresetList(m_presets, 0);
			copyToPresetList.loadPresetList(m_presets, 0);

			// The extension comes from a resource string. An extension "abc" gives the default
			// name "*.abc" and the filter "<app name> Preset File|*.abc".
			fileOpenDialog.DefaultExt = ResourceMgr.getResString(ResourceStringName.PresetFileExtension);
			fileOpenDialog.FileName = string.Format("*.{0}", ResourceMgr.getResString(ResourceStringName.PresetFileExtension));
			fileOpenDialog.Filter = string.Format("{0} Preset File|*.{1}", ResourceMgr.getResString(ResourceStringName.AppName), ResourceMgr.getResString(ResourceStringName.PresetFileExtension));
			fileOpenDialog.InitialDirectory = appFolder.getPath(MarsFolder.deviceFiles);
			fileOpenDialog.RestoreDirectory = true;
			
			// Copies the open dialog's settings, so these lines must come after the open dialog is
			// set up.
			fileSaveDialog.DefaultExt = fileOpenDialog.DefaultExt;
			fileSaveDialog.FileName = fileOpenDialog.FileName;
			fileSaveDialog.Filter = fileOpenDialog.Filter;
			
			// Only the open dialog gets a custom title; the save dialog keeps its default.
			fileOpenDialog.Title = "Import preset...";
			fileSaveDialog.InitialDirectory = appFolder.getPath(MarsFolder.deviceFiles);
						                      
		}
		/// <summary>
		/// Runs on every change of the target slot, so the suggested copy name is selected and
		/// typing replaces it.
		/// </summary>
		private void copyToPresetList_ListControl_SelectedIndexChanged(object sender, EventArgs e) {
            txtCopyPreset.Focus();
            txtCopyPreset.SelectAll();
        }
        /// <summary>
        /// Rebuilds the button states and the text of the rename, clear and copy panels from the
        /// newly selected preset.
        /// </summary>
        private void selectPresetList_ListControl_SelectedIndexChanged(object sender, EventArgs e) {
            Preset preset = selectPresetList.SelectedPreset;

            cmdCopyPreset.ButtonEnabled = preset.IsSet;
            cmdClearPreset.ButtonEnabled = preset.IsSet;
            cmdRenamePreset.ButtonEnabled = preset.IsSet;
			// Import stays enabled for empty slots because it can fill them. The other actions
			// need a set preset.
			cmdImportPreset.ButtonEnabled = true;
			cmdExportPreset.ButtonEnabled = preset.IsSet;

			// Selecting an empty slot closes any open edit panel.
			if (!preset.IsSet) {
                CurrEditPanel = eEditPresetPanel.None;
            }

            if (preset.IsSet) {
                // Seeds the rename box with the current name, so the panel opens showing the name
                // to edit.
                txtRenamePreset.Text = preset.Name;
            } else {
                txtRenamePreset.Text = "";
            }

            if (preset.IsSet) {
                string s = "This action will permanently clear preset \"{0}\". ";
                s += "This action can not be undone. ";
                s += "Are you sure you wish to clear \"{0}\"?";
                s = string.Format(s, selectPresetList.SelectedPreset.ToString());
                lblClearPresetMessage.Text = s;

                lblCopyPreset.Text = string.Format("COPY {0} to:", preset.ToString());

                // The suggested copy name is built from the source name, for example "Copy of
                // Lead" for a preset named "Lead". For an empty slot the switch to None above has
                // already emptied this box.
                txtCopyPreset.Text = string.Format("Copy of {0}", preset.Name);
            } else {
                lblClearPresetMessage.Text = "Please select a preset to rename.";
                lblCopyPreset.Text = "";
            }

			// The text was just replaced above, so focus goes back to the rename box while its
			// panel is open.
			if (currEditPanel == eEditPresetPanel.Rename) {
				txtRenamePreset.Focus();
			}
		}
        /// <summary>
        /// True once any clear, rename, copy or import has been applied during this dialog's
        /// lifetime.
        /// </summary>
        public bool PresetsChanged {
            get {
                return m_bPresetsChanged;
            }
        }
        /// <summary>
        /// Enables double buffering to reduce flicker when the panels and their background images
        /// are redrawn.
        /// </summary>
        private void EnableDoubleBuffering() {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.UserPaint |
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.DoubleBuffer,
               true);

            this.UpdateStyles();
        }
		/// <summary>
		/// Used only by the constructor, before any mode has been chosen.
		/// </summary>
		private void hidePanels() {
			ClearPresetPanel.Visible = false;
			CopyPresetPanel.Visible = false;
			RenamePresetPanel.Visible = false;
		}
		private eEditPresetPanel CurrEditPanel {
			get {
				// Returns the field as is. Reading does not update any control.
				return currEditPanel;
			}
			// Keeps panel visibility and the Lit state of the buttons in step. At most one panel
			// is visible. Import and Export have no panel, so for them only the button is lit.
			set {
                currEditPanel = value;
                ClearPresetPanel.Visible = currEditPanel == eEditPresetPanel.Clear;
                cmdClearPreset.Lit = ClearPresetPanel.Visible;
                CopyPresetPanel.Visible = currEditPanel == eEditPresetPanel.Copy;
                cmdCopyPreset.Lit = CopyPresetPanel.Visible;
                RenamePresetPanel.Visible = currEditPanel == eEditPresetPanel.Rename;
                cmdRenamePreset.Lit = RenamePresetPanel.Visible;
				cmdImportPreset.Lit = currEditPanel == eEditPresetPanel.Import;
				cmdExportPreset.Lit = currEditPanel == eEditPresetPanel.Export;
				
                // Leaving edit mode drops any copy name that was typed.
                if (currEditPanel == eEditPresetPanel.None) {
                    txtCopyPreset.Text = "";
                }
			}
		}
        /// <summary>
        /// Clicking Copy while Copy is already open does nothing, so the typed name and the chosen
        /// target are kept.
        /// </summary>
        private void cmdCopyPreset_ButtonClicked(object sender, EventArgs e) {
            if (CurrEditPanel != eEditPresetPanel.Copy) {
                CurrEditPanel = eEditPresetPanel.Copy;
                // Setting the index raises SelectedIndexChanged on the target list, which focuses
                // the copy name box and selects its text. This happens only when entering Copy
                // mode.
                copyToPresetList.ListControl.SelectedIndex = 0;
            }
        }
		/// <summary>
		/// Focus moves to the rename box on every click, even when the panel is already open.
		/// txtRenamePreset_Enter then selects its text.
		/// </summary>
		private void cmdRenamePreset_ButtonClicked(object sender, EventArgs e) {
			if (CurrEditPanel != eEditPresetPanel.Rename) {
				CurrEditPanel = eEditPresetPanel.Rename;
			}
			txtRenamePreset.Focus();
		}
		/// <summary>
		/// Only opens the confirmation panel. Nothing is cleared until Yes or Enter.
		/// </summary>
		private void cmdClearPreset_ButtonClicked(object sender, EventArgs e) {
			if (CurrEditPanel != eEditPresetPanel.Clear) {
				CurrEditPanel = eEditPresetPanel.Clear;
			}
		}
		/// <summary>
		/// Same effect as Escape in Manage2xPresetsForm_KeyDown.
		/// </summary>
		private void cmdExit_ButtonClicked(object sender, EventArgs e) {
			Hide();
		}
		private void Manage2xPresetsForm_KeyDown(object sender, KeyEventArgs e) {
			// This only hides the form. It is not closed or disposed here, so PresetsChanged can
			// still be read afterwards.
			if (e.KeyCode == Keys.Escape) {
				Hide();
			}
		}
        /// <summary>
        /// Clears the slot in both sets by calling clear() on the existing objects rather than
        /// replacing them. For a selected preset numbered 4, i is 3, and the listed preset and
        /// m_presets2[3] are cleared. Both lists are then reloaded at index 3.
        /// </summary>
        private void onClearPreset() {
            Preset selPreset = selectPresetList.SelectedPreset;
            // Preset numbers are one-based. The same zero-based index addresses the matching
            // preset in both sets, so the two sets must stay the same length and order.
            int i = selPreset.Number - 1;
            Preset selPreset2 = m_presets2[i];
            selPreset.clear();
	        selPreset2.clear();
	        
	        // Reloads so the list shows the slot as empty, keeping the selection on the same slot.
	        selectPresetList.loadPresetList(m_presets, i);
            copyToPresetList.loadPresetList(m_presets, i);
            CurrEditPanel = eEditPresetPanel.None;
            // Set last, after both sets and both lists are updated.
            m_bPresetsChanged = true;
        }
        private void cmdClearYes_ButtonClicked(object sender, EventArgs e) {
            onClearPreset();
        }
        private void refreshListBoxes() {
        }
        /// <summary>
        /// Closes the panel without changing either set.
        /// </summary>
        private void cmdClearNo_ButtonClicked(object sender, EventArgs e) {
            CurrEditPanel = eEditPresetPanel.None;
        }
        /// <summary>
        /// Writes the same name into the matching entry of both sets, so their names stay
        /// identical. It then reloads both lists at the renamed slot and closes the panel.
        /// </summary>
        private void onConfirmRenamePreset() {
            // Whitespace-only names are rejected, but the name is stored exactly as typed,
            // surrounding spaces included.
            if (txtRenamePreset.Text.Trim().Length > 0) {
                Preset selPreset = selectPresetList.SelectedPreset;
                int i = selPreset.Number - 1;
                Preset selPreset2 = m_presets2[i];
                selPreset.Name = txtRenamePreset.Text;
	            selPreset2.Name = txtRenamePreset.Text;
	            
	            selectPresetList.loadPresetList(m_presets, i);
                copyToPresetList.loadPresetList(m_presets, i);
	            CurrEditPanel = eEditPresetPanel.None;
                m_bPresetsChanged = true;
            } else {
                // On rejection the panel stays open, and focus returns to the rename box so the
                // user can type again.
                string msg = "A preset name must be enterered before clicking the rename button.";
                string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                MessageBox.Show(msg, appName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		        txtRenamePreset.Focus();
	        }
        }
        private void cmdConfirmRename_ButtonClicked(object sender, EventArgs e) {
            onConfirmRenamePreset();
        }

        private void txtRenamePreset_TextChanged(object sender, EventArgs e) {
        }
        private void txtRenamePreset_Enter(object sender, EventArgs e) {
            txtRenamePreset.SelectAll();
        }

        private void txtRenamePreset_KeyPress(object sender, KeyPressEventArgs e) {
        	
        }
        /// <summary>
        /// Copies the selected slot onto the target slot in both sets. First a copy onto itself is
        /// refused, then an empty name, and then an overwrite of an occupied slot needs a Yes. Each
        /// refusal returns with the Copy panel still open and nothing written.
        /// </summary>
        private void onCopyConfirm() {

            if (!selectPresetList.SelectedPreset.IsSet) {
                string msg = "Please select a non-empty preset, and try again.";
                string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                MessageBox.Show(msg, appName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Copying a preset onto its own slot is refused before any change is made.
            if (copyToPresetList.SelectedPreset.Number == selectPresetList.SelectedPreset.Number) {
                string msg = "Illegal operation: a Preset cannot be overwritten by itself.";
                string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                MessageBox.Show(msg, appName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A name made only of spaces counts as empty, but a valid name is stored exactly as
            // typed.
            if (txtCopyPreset.Text.Trim().Length == 0) {
                string msg = "A preset name must be enterered before it can be copied.";
                string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                MessageBox.Show(msg, appName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCopyPreset.Text = "";
                txtCopyPreset.Focus();
                return;
            }
            // Overwriting asks for confirmation only when the target slot already holds a preset.
            // An empty slot is written without asking.
            if (copyToPresetList.SelectedPreset.IsSet) {
                string msg = string.Format("Are you sure you want to overwrite Preset '{0}'?", copyToPresetList.SelectedPreset.ToString());
                string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                if (MessageBox.Show(msg, appName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    return;
                }
            }

            // The one-based target slot. Both new entries are written at number - 1.
            int number = copyToPresetList.SelectedPreset.Number;
            // Cloning leaves the source preset untouched. The target slot gets a new object
            // instead of being edited in place.
            Preset selPreset = (Preset)m_presets[selectPresetList.SelectedPreset.Number - 1].Clone();
            selPreset.Number = number;
            selPreset.Name = txtCopyPreset.Text;
            // The indicator value is the zero-based target slot, so it follows the new Number
            // rather than the source preset's.
            selPreset.setControllerValue(ControlNetCom._2XPreset1Indicator, selPreset.Number - 1);
            m_presets[number - 1] = selPreset;
            Preset selPreset2 = (Preset)m_presets2[selectPresetList.SelectedPreset.Number - 1].Clone();
            // The paired copy in the second set is numbered 100 above its slot while sharing its
            // zero-based index. Copying into slot 3 gives Number 3 in the first set and 103 in the
            // second, and both indicators are set to 2.
            selPreset2.Number = number + 100;
            selPreset2.Name = txtCopyPreset.Text;
            // Uses the second-set indicator, while the first-set clone above uses the first-set
            // indicator.
            selPreset2.setControllerValue(ControlNetCom._2XPreset2Indicator, number - 1);
            m_presets2[number - 1] = selPreset2;
                        
            // Both lists are reloaded at their current selections, so the user's place is kept
            // after the copy.
            int selIndex = selectPresetList.ListControl.SelectedIndex;
            int copyToIndex = copyToPresetList.ListControl.SelectedIndex;
            
            selectPresetList.loadPresetList(m_presets, selIndex);
            copyToPresetList.loadPresetList(m_presets, copyToIndex);

            CurrEditPanel = eEditPresetPanel.None;
            m_bPresetsChanged = true;
        }
        private void cmdCopyConfirm_ButtonClicked(object sender, EventArgs e) {
            onCopyConfirm();
        }
		/// <summary>
		/// KeyPreview is on, so Enter reaches the form even while a text box has focus. It confirms
		/// whichever panel is open, and for Clear that acts as Yes. Marking it handled stops the
		/// key going on to the focused control.
		/// </summary>
		private void Manage2xPresetsForm_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				if (CurrEditPanel == eEditPresetPanel.Clear) {
					onClearPreset();
				} else if (CurrEditPanel == eEditPresetPanel.Copy) {
					onCopyConfirm();
				} else if (CurrEditPanel == eEditPresetPanel.Rename) {
					onConfirmRenamePreset();
				}
				// Enter is marked handled even when no panel is open, so it never reaches the
				// focused control.
				e.Handled = true;
			}
		}
		private void copyToPresetList_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shown for a file that loads as null, for one whose product ID does not match, and for
        /// any exception during the import.
        /// </summary>
        private void showImportError() {
            string msg = "This is not a valid preset file.";
            string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
            MessageBox.Show(msg, appName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
		
		private void cmdImportPreset_Click(object sender, EventArgs e) {
			
		}

		private void cmdExportPreset_Click(object sender, EventArgs e) {
			
		}

		/// <summary>
		/// Lights Import while the file dialog is open. On a confirmed, valid file, it writes the
		/// loaded preset into the selected slot of the first set and a renumbered clone into the
		/// second. It then reloads the selection list.
		/// </summary>
		private void cmdImportPreset_ButtonClicked(object sender, EventArgs e) {
            CurrEditPanel = eEditPresetPanel.Import;

            // Read before the file dialog opens. The import writes into the slot that was selected
            // when the button was clicked.
            int presetNumber = selectPresetList.SelectedPreset.Number;
            bool presetIsSet = selectPresetList.SelectedPreset.IsSet;
            // Clears the "*.ext" pattern set in the constructor, so the dialog opens with an empty
            // file name.
            fileOpenDialog.FileName = "";
            // A cancelled dialog goes straight to the reset to None at the end.
            if(fileOpenDialog.ShowDialog(this) == DialogResult.OK) {
				// After a dialog is accepted, later dialogs are no longer forced to open in the
				// device files folder.
				fileOpenDialog.InitialDirectory = "";
                // The try covers both the file load and the writes into the two sets, so a failure
                // at any point shows the same error.
                try {
                    ExportedPreset exportedPreset = ObjectXMLSerializer<ExportedPreset>.Load(fileOpenDialog.FileName);

                    if (exportedPreset == null) {                        
                        showImportError();
                    } else if (exportedPreset.productID != HostControl.getFirmwareUpgradeGUID()) {
                        showImportError();
                    } else {
                        // Uses the state captured before the dialog opened, so the overwrite
                        // question depends on the slot as it was when Import was clicked.
                        if (presetIsSet) {
                            string msg = string.Format("Are you sure you want to overwrite Preset '{0}'?", selectPresetList.SelectedPreset.ToString());
                            string appName = ResourceMgr.getResString(ResourceStringName.AppFullName);
                            if (MessageBox.Show(msg, appName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                                return;
                            }
                        }

                        int number = presetNumber;
                        // The deserialized object itself is stored in the first set. The second
                        // set gets a clone of it.
                        Preset importedPreset = exportedPreset.preset;
                        // The imported preset takes the selected slot's number, whatever number it
                        // was saved with. Its indicator is the zero-based slot.
                        importedPreset.Number = number;
                        importedPreset.Name = exportedPreset.preset.Name;
                        importedPreset.setControllerValue(ControlNetCom._2XPreset1Indicator, importedPreset.Number - 1);
                        m_presets[number - 1] = importedPreset;
                        Preset importedPreset2 = (Preset)importedPreset.Clone();
                        // The second set holds channel 2's controllers, 1000 above channel 1's.
                        ControlNetCom.ShiftControllerList(ref importedPreset2.presetData, 1000);
                        // Renumbered like a copy. Importing into slot 5 gives Number 5 in the
                        // first set and 105 in the second, with both indicators set to 4.
                        importedPreset2.Number = number + 100;
                        importedPreset2.setControllerValue(ControlNetCom._2XPreset2Indicator, number - 1);
                        m_presets2[number - 1] = importedPreset2;

                        // Only the selection list is reloaded here.
                        int selIndex = presetNumber - 1;
                        selectPresetList.loadPresetList(m_presets, selIndex);

                        m_bPresetsChanged = true;
                    }
                } catch (Exception) {
                    showImportError();
                }
            }
            CurrEditPanel = eEditPresetPanel.None;
        }

		/// <summary>
		/// Lights Export while the save dialog is open and always returns to None afterwards,
		/// whether the user saves or cancels.
		/// </summary>
		private void cmdExportPreset_ButtonClicked(object sender, EventArgs e) {
            CurrEditPanel = eEditPresetPanel.Export;

            Preset selPreset = selectPresetList.SelectedPreset;
            // The preset name becomes the suggested file name only if it has no characters that
            // are invalid in a file name. Otherwise "Unnamed" is used.
            if(selPreset.Name.IndexOfAny(Path.GetInvalidFileNameChars()) == -1) {
                fileSaveDialog.FileName = selPreset.Name;
            } else {
                fileSaveDialog.FileName = "Unnamed";
            }// end if
            if(fileSaveDialog.ShowDialog(this) == DialogResult.OK) {
				// As with import, later save dialogs are no longer forced into the device files
				// folder.
				fileSaveDialog.InitialDirectory = "";
                saveExportPreset(selPreset, fileSaveDialog.FileName);
            }
			CurrEditPanel = eEditPresetPanel.None;
        }
        /// <summary>
        /// Wraps a clone of the preset with this host's product identifier and writes it as XML.
        /// The file is what cmdImportPreset_ButtonClicked reads back.
        /// </summary>
        private void saveExportPreset(Preset selPreset, string filename) {
            ExportedPreset exportedPreset = new ExportedPreset();
            // This identifier is what cmdImportPreset_ButtonClicked checks before accepting a
            // file.
            exportedPreset.productID = HostControl.getFirmwareUpgradeGUID();
            exportedPreset.preset = (Preset)selPreset.Clone();
            ObjectXMLSerializer<ExportedPreset>.Save(exportedPreset, filename);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, their images, positions and event hookups. The constructor later
        /// overrides the ClientSize and panel locations set here. KeyPreview is turned on, so the
        /// form's KeyDown and KeyPress handlers see keys typed into the text boxes.
        /// </summary>
        private void InitializeComponent() {
            this.RenamePresetPanel = new PanelDoubleBuffered();
            this.txtRenamePreset = new System.Windows.Forms.TextBox();
            this.cmdConfirmRename = new ImageButton();
            this.lblRenamePresetMessage = new System.Windows.Forms.Label();
            this.CopyPresetPanel = new PanelDoubleBuffered();
            this.lblCopyPreset = new System.Windows.Forms.Label();
            this.txtCopyPreset = new System.Windows.Forms.TextBox();
            this.cmdCopyConfirm = new ImageButton();
            this.copyToPresetList = new CustomListBox();
            this.ClearPresetPanel = new PanelDoubleBuffered();
            this.lblClearPresetMessage = new System.Windows.Forms.Label();
            this.cmdClearNo = new ImageButton();
            this.cmdClearYes = new ImageButton();
            this.cmdExit = new ImageButton();
            this.cmdClearPreset = new PresetLabelButton();
            this.cmdRenamePreset = new PresetLabelButton();
            this.cmdCopyPreset = new PresetLabelButton();
            this.selectPresetList = new CustomListBox();
            this.cmdImportPreset = new PresetLabelButton();
            this.cmdExportPreset = new PresetLabelButton();
            this.fileSaveDialog = new System.Windows.Forms.SaveFileDialog();
            this.fileOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.RenamePresetPanel.SuspendLayout();
            this.CopyPresetPanel.SuspendLayout();
            this.ClearPresetPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RenamePresetPanel
            // 
            this.RenamePresetPanel.BackgroundImage = PresetControlGraphics.EditPresetNamePanel;
            this.RenamePresetPanel.BackgroundImageLayout = ImageLayout.None;
            this.RenamePresetPanel.Controls.Add(this.txtRenamePreset);
            this.RenamePresetPanel.Controls.Add(this.cmdConfirmRename);
            this.RenamePresetPanel.Controls.Add(this.lblRenamePresetMessage);
            this.RenamePresetPanel.Location = new Point(605, 505);
            this.RenamePresetPanel.Name = "RenamePresetPanel";
            this.RenamePresetPanel.Size = new Size(385, 429);
            this.RenamePresetPanel.TabIndex = 7;
            // 
            // txtRenamePreset
            // 
            this.txtRenamePreset.BackColor = Color.FromArgb(34, 44, 56);
            this.txtRenamePreset.BorderStyle = BorderStyle.None;
            this.txtRenamePreset.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRenamePreset.ForeColor = Color.FromArgb(8, 247, 247);
            this.txtRenamePreset.Location = new Point(29, 25);
            this.txtRenamePreset.MaxLength = 32;
            this.txtRenamePreset.Name = "txtRenamePreset";
            this.txtRenamePreset.Size = new Size(322, 19);
            this.txtRenamePreset.TabIndex = 0;
            this.txtRenamePreset.Text = " ";
            this.txtRenamePreset.KeyPress += this.txtRenamePreset_KeyPress;
            this.txtRenamePreset.Enter += this.txtRenamePreset_Enter;
            // 
            // cmdConfirmRename
            // 
            this.cmdConfirmRename.DownImage = PresetControlGraphics.RenamePush;
            this.cmdConfirmRename.Location = new Point(118, 56);
            this.cmdConfirmRename.Name = "cmdConfirmRename";
            this.cmdConfirmRename.Size = new Size(150, 25);
            this.cmdConfirmRename.TabIndex = 1;
            this.cmdConfirmRename.UpImage = PresetControlGraphics.Rename;
            this.cmdConfirmRename.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.cmdConfirmRename_ButtonClicked);
            // 
            // lblRenamePresetMessage
            // 
            this.lblRenamePresetMessage.BackColor = Color.Transparent;
            this.lblRenamePresetMessage.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRenamePresetMessage.Location = new Point(12, 126);
            this.lblRenamePresetMessage.Name = "lblRenamePresetMessage";
            this.lblRenamePresetMessage.Size = new Size(360, 130);
            this.lblRenamePresetMessage.TabIndex = 2;
            this.lblRenamePresetMessage.Text = " ";
            this.lblRenamePresetMessage.TextAlign = ContentAlignment.TopCenter;
            this.lblRenamePresetMessage.UseMnemonic = false;
            // 
            // CopyPresetPanel
            // 
            this.CopyPresetPanel.BackgroundImage = PresetControlGraphics.CopyPresetPanel;
            this.CopyPresetPanel.BackgroundImageLayout = ImageLayout.None;
            this.CopyPresetPanel.Controls.Add(this.lblCopyPreset);
            this.CopyPresetPanel.Controls.Add(this.txtCopyPreset);
            this.CopyPresetPanel.Controls.Add(this.cmdCopyConfirm);
            this.CopyPresetPanel.Controls.Add(this.copyToPresetList);
            this.CopyPresetPanel.Location = new Point(162, 505);
            this.CopyPresetPanel.Name = "CopyPresetPanel";
            this.CopyPresetPanel.Size = new Size(385, 429);
            this.CopyPresetPanel.TabIndex = 6;
            // 
            // lblCopyPreset
            // 
            this.lblCopyPreset.AutoSize = true;
            this.lblCopyPreset.BackColor = Color.FromArgb(34, 44, 56);
            this.lblCopyPreset.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyPreset.ForeColor = Color.FromArgb(255, 247, 166);
            this.lblCopyPreset.Location = new Point(29, 25);
            this.lblCopyPreset.Name = "lblCopyPreset";
            this.lblCopyPreset.Size = new Size(13, 19);
            this.lblCopyPreset.TabIndex = 0;
            this.lblCopyPreset.Text = " ";
            // 
            // txtCopyPreset
            // 
            this.txtCopyPreset.BackColor = Color.FromArgb(34, 44, 56);
            this.txtCopyPreset.BorderStyle = BorderStyle.None;
            this.txtCopyPreset.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCopyPreset.ForeColor = Color.FromArgb(8, 247, 247);
            this.txtCopyPreset.Location = new Point(29, 363);
            this.txtCopyPreset.MaxLength = 32;
            this.txtCopyPreset.Name = "txtCopyPreset";
            this.txtCopyPreset.Size = new Size(322, 19);
            this.txtCopyPreset.TabIndex = 2;
            this.txtCopyPreset.Text = " ";
            // 
            // cmdCopyConfirm
            // 
            this.cmdCopyConfirm.DownImage = PresetControlGraphics.CopyPush;
            this.cmdCopyConfirm.Location = new Point(118, 393);
            this.cmdCopyConfirm.Name = "cmdCopyConfirm";
            this.cmdCopyConfirm.Size = new Size(150, 25);
            this.cmdCopyConfirm.TabIndex = 3;
            this.cmdCopyConfirm.UpImage = PresetControlGraphics.Copy;
            this.cmdCopyConfirm.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.cmdCopyConfirm_ButtonClicked);
            // 
            // copyToPresetList
            // 
            this.copyToPresetList.Location = new Point(17, 80);
            this.copyToPresetList.Name = "copyToPresetList";
            this.copyToPresetList.Size = new Size(355, 249);
            this.copyToPresetList.TabIndex = 1;
            this.copyToPresetList.Load += this.copyToPresetList_Load;
            // 
            // ClearPresetPanel
            // 
            this.ClearPresetPanel.BackgroundImage = PresetControlGraphics.ClearPresetPanel;
            this.ClearPresetPanel.BackgroundImageLayout = ImageLayout.None;
            this.ClearPresetPanel.Controls.Add(this.lblClearPresetMessage);
            this.ClearPresetPanel.Controls.Add(this.cmdClearNo);
            this.ClearPresetPanel.Controls.Add(this.cmdClearYes);
            this.ClearPresetPanel.Location = new Point(590, 56);
            this.ClearPresetPanel.Name = "ClearPresetPanel";
            this.ClearPresetPanel.Size = new Size(385, 429);
            this.ClearPresetPanel.TabIndex = 5;
            // 
            // lblClearPresetMessage
            // 
            this.lblClearPresetMessage.BackColor = Color.Transparent;
            this.lblClearPresetMessage.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblClearPresetMessage.Location = new Point(11, 84);
            this.lblClearPresetMessage.Name = "lblClearPresetMessage";
            this.lblClearPresetMessage.Size = new Size(360, 130);
            this.lblClearPresetMessage.TabIndex = 2;
            this.lblClearPresetMessage.Text = " ";
            this.lblClearPresetMessage.TextAlign = ContentAlignment.TopCenter;
            this.lblClearPresetMessage.UseMnemonic = false;
            // 
            // cmdClearNo
            // 
            this.cmdClearNo.DownImage = PresetControlGraphics.NoPush;
            this.cmdClearNo.Location = new Point(221, 21);
            this.cmdClearNo.Name = "cmdClearNo";
            this.cmdClearNo.Size = new Size(150, 25);
            this.cmdClearNo.TabIndex = 1;
            this.cmdClearNo.UpImage = PresetControlGraphics.No;
            this.cmdClearNo.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.cmdClearNo_ButtonClicked);
            // 
            // cmdClearYes
            // 
            this.cmdClearYes.DownImage = PresetControlGraphics.YesPush;
            this.cmdClearYes.Location = new Point(15, 21);
            this.cmdClearYes.Name = "cmdClearYes";
            this.cmdClearYes.Size = new Size(150, 25);
            this.cmdClearYes.TabIndex = 0;
            this.cmdClearYes.UpImage = PresetControlGraphics.Yes;
            this.cmdClearYes.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.cmdClearYes_ButtonClicked);
            // 
            // cmdExit
            // 
            this.cmdExit.DownImage = PresetControlGraphics.ExitPush;
            this.cmdExit.Location = new Point(412, 496);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(170, 25);
            this.cmdExit.TabIndex = 4;
            this.cmdExit.UpImage = PresetControlGraphics.Exit;
            this.cmdExit.ButtonClicked += new ImageButton.ButtonClickedDelegate(this.cmdExit_ButtonClicked);
            // 
            // cmdClearPreset
            // 
            this.cmdClearPreset.ButtonFunction = eButtonFunction.Clear;
            this.cmdClearPreset.Location = new Point(412, 140);
            this.cmdClearPreset.Name = "cmdClearPreset";
            this.cmdClearPreset.Size = new Size(169, 25);
            this.cmdClearPreset.TabIndex = 3;
            this.cmdClearPreset.Text = "presetLabelButton2";
            this.cmdClearPreset.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.cmdClearPreset_ButtonClicked);
            // 
            // cmdRenamePreset
            // 
            this.cmdRenamePreset.ButtonFunction = eButtonFunction.Rename;
            this.cmdRenamePreset.Location = new Point(412, 98);
            this.cmdRenamePreset.Name = "cmdRenamePreset";
            this.cmdRenamePreset.Size = new Size(169, 25);
            this.cmdRenamePreset.TabIndex = 2;
            this.cmdRenamePreset.Text = "presetLabelButton1";
            this.cmdRenamePreset.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.cmdRenamePreset_ButtonClicked);
            // 
            // cmdCopyPreset
            // 
            this.cmdCopyPreset.ButtonFunction = eButtonFunction.Copy;
            this.cmdCopyPreset.Location = new Point(412, 56);
            this.cmdCopyPreset.Name = "cmdCopyPreset";
            this.cmdCopyPreset.Size = new Size(169, 25);
            this.cmdCopyPreset.TabIndex = 1;
            this.cmdCopyPreset.Text = "presetLabelButton1";
            this.cmdCopyPreset.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.cmdCopyPreset_ButtonClicked);
            // 
            // selectPresetList
            // 
            this.selectPresetList.Location = new Point(33, 76);
            this.selectPresetList.Name = "selectPresetList";
            this.selectPresetList.Size = new Size(358, 399);
            this.selectPresetList.TabIndex = 0;
            // 
            // cmdImportPreset
            // 
            this.cmdImportPreset.ButtonFunction = eButtonFunction.Import;
            this.cmdImportPreset.Location = new Point(412, 182);
            this.cmdImportPreset.Name = "cmdImportPreset";
            this.cmdImportPreset.Size = new Size(169, 25);
            this.cmdImportPreset.TabIndex = 8;
            this.cmdImportPreset.Text = "presetLabelButton2";
            this.cmdImportPreset.Click += this.cmdImportPreset_Click;
            this.cmdImportPreset.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.cmdImportPreset_ButtonClicked);
            // 
            // cmdExportPreset
            // 
            this.cmdExportPreset.ButtonFunction = eButtonFunction.Export;
            this.cmdExportPreset.Location = new Point(412, 224);
            this.cmdExportPreset.Name = "cmdExportPreset";
            this.cmdExportPreset.Size = new Size(169, 25);
            this.cmdExportPreset.TabIndex = 9;
            this.cmdExportPreset.Text = "presetLabelButton2";
            this.cmdExportPreset.Click += this.cmdExportPreset_Click;
            this.cmdExportPreset.ButtonClicked += new PresetLabelButton.ButtonClickedDelegate(this.cmdExportPreset_ButtonClicked);
            // 
            // Manage2xPresetsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = PresetControlGraphics.PresetLocationsPanel;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1165, 787);
            this.Controls.Add(this.cmdExportPreset);
            this.Controls.Add(this.cmdImportPreset);
            this.Controls.Add(this.RenamePresetPanel);
            this.Controls.Add(this.CopyPresetPanel);
            this.Controls.Add(this.ClearPresetPanel);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdClearPreset);
            this.Controls.Add(this.cmdRenamePreset);
            this.Controls.Add(this.cmdCopyPreset);
            this.Controls.Add(this.selectPresetList);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Manage2xPresetsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Manage Presets";
            this.KeyPress += this.Manage2xPresetsForm_KeyPress;
            this.KeyDown += this.Manage2xPresetsForm_KeyDown;
            this.RenamePresetPanel.ResumeLayout(false);
            this.RenamePresetPanel.PerformLayout();
            this.CopyPresetPanel.ResumeLayout(false);
            this.CopyPresetPanel.PerformLayout();
            this.ClearPresetPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
