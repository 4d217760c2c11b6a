/*
 * Tests that the controller wizard, opened offline on a site file built in memory, turns
 * page-by-page UI actions into controllers in the site's externalControllers list. xUnit makes a
 * new instance per test, so each test gets its own host form, wizard and site. The constructor
 * gives the site defaults and an external-control list of one volume zone (190) and one button
 * zone (192); a test may replace that list or add existing controllers before it calls Open. The
 * helpers drive the wizard through WizardDriver's Find, Click, Next and Pump, and Dispose cleans
 * up the wizard before disposing it and the host form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;
using Xunit;
using static Tests.Wizards.WizardDriver;

namespace Tests.Wizards
{
    /// <summary>
    /// The controller wizard as the program opens it offline (MainForm.openControllerWizard): loaded
    /// with the site file, driven page by page, finished, and the site's controllers read back.
    /// </summary>
    public class ControllerWizardTests : IDisposable
    {
        private readonly Form mainForm = new Form();
        private readonly ContWizFormEx wizard = new ContWizFormEx();
        private readonly SiteFile site = new SiteFile();

        public ControllerWizardTests()
        {
            ResourceMgr.init();
            // The app's external-controller list: one volume and one button zone.
            site.jupiterAppDesc = new JupiterAppDesc();
            // With this list, index 1 of a zones combo box is the Volume zone, controller 190, as
            // the tests that select index 1 assert.
            UseExternalControls(Zone("Volume", 190) + Zone("Button", 192));
            site.linkedControllers = LinkedControllerGroups.createNew();
            site.externalControllers = new Controllers();
            site.presets = new Presets(16);
            site.configData = new ConfigData();
            site.configData.setUserDefaults();
            site.zoneData = new Zones();
        }

        /// <summary>
        /// Must run after the site is fully set up, because loadWizard takes the site as it is
        /// then. The ActiveX panel is put on a shown form first so that the control is created
        /// before ControlNetCom wraps it.
        /// </summary>
        private void Open()
        {
            AxControlPanelActiveX panel = new AxControlPanelActiveX();
            mainForm.Controls.Add(panel);
            mainForm.Show();
            wizard.loadWizard(new ControlNetCom(panel), new HostControl(5, 1000), site, false);
            wizard.Show();
            Pump();
        }

        /// <summary>
        /// The file only exists while ControllerFactory's constructor runs; it is deleted right
        /// after, so the factory holds what it read there.
        /// </summary>
        private void UseExternalControls(string controls)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<External_Controls>" + controls + "</External_Controls>");
            site.jupiterAppDesc.ContFactory = new ControllerFactory(file);
            File.Delete(file);
        }

        /// <summary>
        /// One External_Control element in module "Input 1" whose Name and Type are both type.
        /// Zones sharing a non-empty set, such as Zone("Volume", 190, "Pair") and Zone("Volume",
        /// 191, "Pair"), are what the linked-group test offers as "&lt;Create New: Input 1
        /// Pair&gt;".
        /// </summary>
        private static string Zone(string type, int controller, string set = "")
        {
            return string.Format("<External_Control><Name>{0}</Name><Module>Input 1</Module><Type>{0}</Type><Visible>true</Visible>" +
                "<Channel></Channel><External_Controller>{1}</External_Controller><Set>{2}</Set><ARC><ReadOnly>false</ReadOnly></ARC></External_Control>",
                type, controller, set);
        }

        /// <summary>
        /// Marks a controller with the class and type a stored one has and returns it, so it can be
        /// made inline and added to the site before Open.
        /// </summary>
        private static T Existing<T>(T controller, eControllerClass cClass, eControllerType cType) where T : Controller
        {
            controller.cClass = cClass;
            controller.cType = cType;
            return controller;
        }

        /// <summary>
        /// cleanUp runs before Dispose so the wizard is still whole while it cleans up.
        /// </summary>
        public void Dispose()
        {
            wizard.cleanUp();
            wizard.Dispose();
            mainForm.Dispose();
        }

        /// <summary>
        /// Single throws unless exactly one listed type has that Name. Pump lets the selection take
        /// effect before Next reads it.
        /// </summary>
        private void AddNew(string controllerType)
        {
            Find<RadioButton>(wizard, "optAdd").Checked = true;
            ListBox types = Find<ListBox>(wizard, "lstControllers");
            types.SelectedItem = types.Items.Cast<Controller>().Single(c => c.Name == controllerType);
            Pump();
            Next(wizard);
        }

        /// <summary>
        /// The selection is cleared first, so only the item at index stays selected.
        /// </summary>
        private static void SelectOnly(ListView list, int index)
        {
            list.SelectedItems.Clear();
            list.Items[index].Selected = true;
            Pump();
        }

        /// <summary>
        /// On the last page the wizard's btnCancel reads "&amp;Finish"; checking the text first
        /// makes a test fail when it did not reach that page. Clicking it hides the wizard.
        /// </summary>
        private void Finish()
        {
            Assert.Equal("&Finish", Find<Button>(wizard, "btnCancel").Text);
            Click(wizard, "btnCancel");
            Assert.False(wizard.Visible);
        }

        [Fact]
        public void Arc2MenuWithAVolumeMenuIsInTheSiteAfterFinish()
        {
            Open();
            AddNew("ARC-2 Wall Panel");
            Find<TextBox>(wizard, "txtARCName").Text = "Lobby ARC";
            Find<ComboBox>(wizard, "cboControllerNumber").SelectedItem = 5;
            Click(wizard, "cmdAdd");
            Next(wizard);
            Next(wizard);
            Find<TextBox>(wizard, "txtMenuName").Text = "Main Vol";
            Find<ZonesComboBox>(wizard, "cboZonesList").SelectedIndex = 1;
            Next(wizard);
            Finish();

            // getControllerData is the site's own list, not a copy, so the new ARC is in the site.
            ARC2Menu arc = Assert.IsType<ARC2Menu>(Assert.Single(wizard.getControllerData()));
            Assert.Same(site.externalControllers, wizard.getControllerData());
            Assert.Equal("Lobby ARC", arc.ARCName);
            Assert.Equal(5, arc.rs485Address);
            ARC2MenuItemData menu = Assert.IsType<ARC2MenuItemData>(Assert.Single(arc.menuItems));
            Assert.Equal("Main Vol", menu.menuName);
            Assert.Equal(190, menu.controlParam.ControllerNumber);
        }

        [Fact]
        public void ALinkedGroupMadeFromCreateNewIsAddedToTheSiteAndSelected()
        {
            // Two volume zones of one linkable set; a plain button zone.
            UseExternalControls(Zone("Volume", 190, "Pair") + Zone("Volume", 191, "Pair") + Zone("Button", 192));
            Open();
            AddNew("ARC-2 Wall Panel");
            Find<TextBox>(wizard, "txtARCName").Text = "Lobby ARC";
            Click(wizard, "cmdAdd");
            Next(wizard);
            Next(wizard);
            ZonesComboBox zones = Find<ZonesComboBox>(wizard, "cboZonesList");
            zones.SelectedIndex = 1;
            // Index 1 is the create-new entry for the two "Pair" volume zones.
            Assert.Equal("<Create New: Input 1 Pair>", zones.Items[1].ToString());
            // The LinkedGroupForm handler runs on the dialog that clicking cmdLinkedGroups opens;
            // checking item 0 puts a zone in the new group.
            Handling<LinkedGroupForm>(group =>
            {
                Find<TextBox>(group, "txtName").Text = "Both inputs";
                Find<CheckedListBox>(group, "lstItems").SetItemChecked(0, true);
                Click(group, "cmdOK");
            }, () => Click(zones, "cmdLinkedGroups"));

            Zone linked = Assert.Single(site.linkedControllers.LinkedGroups.Cast<Zone>());
            Assert.Equal("Both inputs", linked.Label);
            Assert.Equal(13000, linked.ControllerNumber);
            Assert.Equal(13000, zones.getSelectedZone().ControllerNumber);

            // A plain zone cannot be grouped.
            zones.SelectedIndex = zones.Items.Count - 1;
            // The last item is the button zone 192, which belongs to no set.
            Assert.False(Find<Button>(zones, "cmdLinkedGroups").Enabled);
        }

        [Fact]
        public void EditingAnArc2RoomCombineMenuKeepsItsButton()
        {
            ARC2Menu arc = Existing(new ARC2Menu(), eControllerClass.ARC2, eControllerType.MenuArcEthernet);
            // The RoomCombine item points at the button zone 192; the test checks that editing and
            // finishing keeps it there.
            ARC2MenuItemData combine = new ARC2MenuItemData(ARCMenuType.RoomCombine, site.configData, eMenuArcType.ARC2);
            combine.controlParam = new Zone { ControllerNumber = 192 };
            arc.menuItems.Add(combine);
            site.externalControllers.Add(arc);
            Open();

            Find<RadioButton>(wizard, "optEdit").Checked = true;
            SelectOnly(Find<ListView>(wizard, "lvwControllersAdded"), 0);
            Next(wizard);
            Click(wizard, "cmdEdit");
            Next(wizard);
            Finish();
            Assert.Equal(192, combine.controlParam.ControllerNumber);
        }

        [Fact]
        public void ASiteWithoutAControllerListGetsOneFromTheWizard()
        {
            // With no list at all, the wizard must make one for the new pot.
            site.externalControllers = null;
            Open();
            AddNew("Potentiometer (RC-3)");
            Find<ZonesComboBox>(wizard, "cboZonesList").SelectedIndex = 1;
            Next(wizard);
            Finish();
            Assert.IsType<AnalogPotData>(Assert.Single(wizard.getControllerData()));
        }

        [Fact]
        public void ModularK1eArcIsInTheSiteAfterFinish()
        {
            Open();
            AddNew("ARC-K1e Wall Panel");
            Find<TextBox>(wizard, "arcName").Text = "Hall K1";
            Find<ComboBox>(wizard, "addresses").SelectedItem = 7;
            Next(wizard);
            Next(wizard);
            Finish();

            ARCK1Menu arc = Assert.IsType<ARCK1Menu>(Assert.Single(wizard.getControllerData()));
            Assert.Equal("Hall K1", arc.ARCName);
            Assert.Equal(7, arc.ARCAddress);
        }

        [Fact]
        public void AnalogPotIsInTheSiteAfterFinish()
        {
            Open();
            AddNew("Potentiometer (RC-3)");
            Find<TextBox>(wizard, "txtName").Text = "Lobby pot";
            Find<ZonesComboBox>(wizard, "cboZonesList").SelectedIndex = 1;
            Next(wizard);
            Find<RadioButton>(wizard, "optInput3").Checked = true;
            Finish();

            AnalogPotData pot = Assert.IsType<AnalogPotData>(Assert.Single(wizard.getControllerData()));
            Assert.Equal("Lobby pot", pot.ARCName);
            Assert.Equal(190, pot.controlParam.ControllerNumber);
            // The third input is stored as 2: inputNum counts from zero.
            Assert.Equal(2, pot.inputNum);
        }

        [Fact]
        public void NewArcTakesTheLowestFreeRs485AddressAndADuplicateIsACopyAtTheNextFreeOne()
        {
            // A site with addresses 1 and 3 taken; the analog pot holds no address.
            ARC2Menu stage = Existing(new ARC2Menu(), eControllerClass.ARC2, eControllerType.MenuArcEthernet);
            // Addresses taken: 1 (stage) and 3 (hall). The new SWK gets 2, the lowest free one;
            // afterwards 1, 2 and 3 are taken, so the copy of hall gets 4.
            stage.rs485Address = 1;
            ARCK1Menu hall = Existing(ARCK1Menu.CreateClass(), eControllerClass.Modular, eControllerType.MOD_ARC_K1e);
            hall.ARCName = "Hall";
            hall.ARCAddress = 3;
            site.externalControllers.Add(stage);
            site.externalControllers.Add(hall);
            // The pot is the third existing controller, index 2 in the added list, and holds no
            // address.
            site.externalControllers.Add(AnalogPotData.createNewPot(Existing(new Controller(), eControllerClass.Analog, eControllerType.RC3_AnalogPot)));
            Open();

            AddNew("ARC-SWK Wall Panel");
            Assert.Equal(2, Find<ComboBox>(wizard, "addresses").SelectedItem);
            // Steps at most ten times so a wizard that never reaches SelectControllerExPage ends
            // the loop. The new SWK comes after the three existing controllers, at index 3.
            for (int i = 0; i < 10 && !(Page(wizard) is SelectControllerExPage); i++)
                Next(wizard);
            Assert.Equal(2, ((ARCSWKMenu)wizard.getControllerData()[3]).ARCAddress);

            Find<RadioButton>(wizard, "optEdit").Checked = true;
            ListView added = Find<ListView>(wizard, "lvwControllersAdded");
            // Index 1 of the added list is hall, the ARC-K1e.
            SelectOnly(added, 1);
            Click(wizard, "cmdDuplicate");

            // The copy is appended at index 4 and gets "Copy of" before the name, while hall
            // itself keeps its name and address.
            ARCK1Menu copy = Assert.IsType<ARCK1Menu>(wizard.getControllerData()[4]);
            Assert.Equal(5, wizard.getControllerData().Count);
            Assert.Equal("Copy of Hall", copy.ARCName);
            Assert.Equal(4, copy.ARCAddress);
            Assert.Equal("Hall", hall.ARCName);
            Assert.Equal(3, hall.ARCAddress);

            // Analog controllers are not duplicated.
            SelectOnly(added, 2);
            // Index 2 is the analog pot; duplicating is switched off for it.
            Assert.False(Find<Button>(wizard, "cmdDuplicate").Enabled);
        }

        [Fact]
        public void SwkSelectAndSetIsInTheSiteAfterFinish()
        {
            Open();
            AddNew("ARC-SWK Wall Panel");
            Next(wizard);
            Find<RadioButton>(wizard, "optSelectAndSet").Checked = true;
            Next(wizard);
            Find<ZonesComboBox>(wizard, "cboZonesList").SelectedIndex = 1;
            Finish();

            ARCSWKMenu swk = Assert.IsType<ARCSWKMenu>(Assert.Single(wizard.getControllerData()));
            // The Select and Set item's first volume is the zone picked at index 1, controller
            // 190.
            Assert.Equal(190, Assert.IsType<ARCSWKSelectSet>(swk.MenuItem).GetVolume(0).ControlParameter.ControllerNumber);
        }

        [Fact]
        public void EditingAnArcMicKeepsItsPresetMenu()
        {
            ARCMICMenu mic = Existing(ARCMICMenu.CreateClass(), eControllerClass.Modular, eControllerType.MOD_ARC_MIC);
            ARCMicPresetPreset preset = ARCMicPresetPreset.CreateClass();
            // The preset menu points at presets 0 and 1 by object, so their names show whether the
            // same presets are still there after editing.
            site.presets[0].Name = "On";
            site.presets[1].Name = "Off";
            // Off presets are enabled on both the SW4 and mic data.
            preset.SW4PresetData.EnableOffPresets = preset.MicPresetData.EnableOffPresets = true;
            preset.MicPresetData.OnPreset = site.presets[0];
            preset.MicPresetData.OffPreset = site.presets[1];
            mic.MenuItem = preset;
            site.externalControllers.Add(mic);
            Open();

            Find<RadioButton>(wizard, "optEdit").Checked = true;
            SelectOnly(Find<ListView>(wizard, "lvwControllersAdded"), 0);
            Next(wizard);
            Next(wizard);
            // The wizard opens the existing mic on its presets option because its MenuItem is a
            // preset menu.
            Assert.True(Find<RadioButton>(wizard, "optPresets").Checked);
            Next(wizard);
            Finish();
            // Stepping through and finishing keeps the same preset object, not a rebuilt one.
            Assert.Same(preset, mic.MenuItem);
            Assert.Equal("Off", preset.MicPresetData.OffPreset.Name);
        }

        [Fact]
        public void AnRc4IsNotDuplicated()
        {
            site.externalControllers.Add(AnalogRC4Data.createNewRC4(Existing(new Controller(), eControllerClass.Analog, eControllerType.RC4_AnalogPot)));
            Open();

            Find<RadioButton>(wizard, "optEdit").Checked = true;
            SelectOnly(Find<ListView>(wizard, "lvwControllersAdded"), 0);
            // An RC-4 is analog too, and cmdDuplicate stays disabled for it as well.
            Assert.False(Find<Button>(wizard, "cmdDuplicate").Enabled);
        }
    }
}
