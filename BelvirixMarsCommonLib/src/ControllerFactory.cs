/*
 * Builds controller and zone lists from one XML configuration loaded once in the constructor and
 * kept in memory, so later changes to the file are not seen. Each query starts from every
 * External_Control element, adds LINQ filters for the requested kind, then turns the matches into
 * RS485Controller objects keyed by controller number. The two list helpers flatten the preset and
 * site-file results. getExtControlZoneListByType wraps external controllers in Zone objects and
 * adds one grouped zone per set tag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Belvirix.Mars.CommonLib {
    public class ControllerFactory {

        /// <summary>
        /// The equality checks below compare against these fields, so assigning them changes what
        /// counts as true or false in every query.
        /// </summary>
        public static string
            XmlTrue = "true",
            XmlFalse = "false";

        private string m_xmlSourceFile;
        private XElement m_masterXmlTree;
        private Range m_InputRange, m_RoutingRange, m_OutputRange;

        public ControllerFactory( string xmlFile ) {
            m_xmlSourceFile = xmlFile;
            // Load reads the whole file, and any I/O or parse exception leaves the constructor.
            m_masterXmlTree = XElement.Load( m_xmlSourceFile );
        }

        public Range InputRange {
            get { return m_InputRange; }
            set { m_InputRange = value; }
        }
        public Range RoutingRange {
            get { return m_RoutingRange; }
            set { m_RoutingRange = value; }
        }
        public Range OutputRange {
            get { return m_OutputRange; }
            set { m_OutputRange = value; }
        }

        public List<RS485Controller> getPresetsControllerList() {
            List<RS485Controller> controllersList = new List<RS485Controller>();

            // An empty search string applies no name filter. Items come out in the order
            // RS485Controllers enumerates them.
            RS485Controllers rs485Controllers = getControllerListByType( eControllerFunctionType.CustomPresets, "" );
            foreach ( KeyValuePair<int, RS485Controller> item in rs485Controllers ) {
                controllersList.Add( item.Value );
            }
            return controllersList;
        }
        public List<RS485Controller> getSiteFileControllerList() {
            List<RS485Controller> controllersList = new List<RS485Controller>();

            RS485Controllers rs485Controllers = getControllerListByType( eControllerFunctionType.SiteFile, "" );
            foreach ( KeyValuePair<int, RS485Controller> item in rs485Controllers ) {
                controllersList.Add( item.Value );
            }
            return controllersList;
        }

        /// <summary>
        /// Each matching controller becomes a zone. Controllers with a non-empty Set tag are also
        /// gathered under one extra zone per SetTag value. For example, if A and B carry SetTag
        /// "Mix" and C has none, the result is Mix (cloned from A, with linked items A and B), then
        /// A, B, C.
        /// </summary>
        public Zones getExtControlZoneListByType( AppExtContCaps extType ) {
            Zones zones = new Zones();
            RS485Controllers rs485Controllers = getExternalControllersByType( extType, "" );

            Dictionary<string, Zone> _zoneSets = new Dictionary<string, Zone>();
            foreach ( KeyValuePair<int, RS485Controller> item in rs485Controllers ) {
                Zone zone = new Zone( item.Value );
                zone.ControllerNumber = item.Value.Number;

                // SelectAndSet matches none of these branches, so its zones keep the
                // ControllerType that the Zone constructor gives.
                if ( extType == AppExtContCaps.Volumes )
                    zone.ControllerType = eZoneControlType.continuous;
                else if ( extType == AppExtContCaps.Buttons )
                    zone.ControllerType = eZoneControlType.toggle;
                else if ( extType == AppExtContCaps.RadioButtons )
                    zone.ControllerType = eZoneControlType.selector;
                else if ( extType == AppExtContCaps.LogicOutputs )
                    zone.ControllerType = eZoneControlType.toggle;

                zone.Label = item.Value.getZoneName();
                zone.Location = eZoneLocation.all;

                zones.Add( zone );

                if ( item.Value.getStrByTagName( "Set" ).Length > 0 ) {
                    RS485Controller controller = item.Value;
                    string linkedAddLabel = controller.SetTag;

                    LinkedControlItem _lci = new LinkedControlItem( zone.Label, zone.ControllerNumber );

                    Zone _lc;
                    // The first controller with a given tag seeds the group. Later ones only add a
                    // linked item.
                    if ( _zoneSets.TryGetValue( linkedAddLabel, out _lc ) ) {

                        _lc.LinkedControlItems.Add( _lci );
                    } else {
                        // The clone keeps the first member's other settings. It gets
                        // ControllerNumber 0 and a fresh item list so that it is not tied to that
                        // one controller.
                        _lc = (Zone)zone.Clone();
                        _lc.Label = linkedAddLabel;
                        _lc.LinkedType = eControllerLinkedType.Add;
                        _lc.ControllerNumber = 0;
                        _lc.XmlControlType = controller.getStrByTagName( "Type" );
                        _lc.LinkedControlItems = new LinkedControlItems();
                        _lc.LinkedControlItems.Add( _lci );

                        _zoneSets.Add( linkedAddLabel, _lc );
                    }
                }
            }
            // Each insert at index 0 pushes earlier groups down. Groups therefore come before all
            // single zones, in the reverse of the order the dictionary yields them.
            foreach ( KeyValuePair<string, Zone> z in _zoneSets )
                zones.InsertAt( 0, z.Value );


            return zones;
        }

        public RS485Controllers getExternalControllersByType( AppExtContCaps extType, string searchStr ) {
            RS485Controllers rs485Controllers = new RS485Controllers();

            // Only a Visible value of exactly "true" or "True" passes. Ordering by Module, then
            // Name, is by string, and the query runs only when the foreach below enumerates it.
            IEnumerable<XElement> ctlrList =
                from control in ( m_masterXmlTree.Descendants( "External_Control" ) )
                where (string)control.Element( "Visible" ) == XmlTrue || (string)control.Element( "Visible" ) == "True"
                orderby (string)control.Element( "Module" ), (string)control.Element( "Name" )
                select control;

            // SelectAndSet reuses the Volume filter. Any type without a branch keeps every visible
            // control.
            if ( extType == AppExtContCaps.Volumes || extType == AppExtContCaps.SelectAndSet ) {
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Type" ) == "Volume"
                           select control;
            } else if ( extType == AppExtContCaps.Buttons ) {
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Type" ) == "Button"
                           select control;
            } else if ( extType == AppExtContCaps.RadioButtons ) {
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Type" ) == "RadioButton"
                           select control;
            } else if ( extType == AppExtContCaps.LogicOutputs ) {
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Type" ) == "LED" || (string)control.Element( "Type" ) == "Button"
                           select control;
            }

            // A null searchStr throws here. The match is a case-insensitive substring test on
            // Name, and a control without a Name element throws during enumeration.
            searchStr = searchStr.Trim();
            if ( searchStr != "" ) {
                ctlrList = from control in ctlrList
                           where ( (string)control.Element( "Name" ) ).ToUpper().Contains( searchStr.ToUpper() )
                           select control;
            }
            foreach ( XElement element in ctlrList ) {
                RS485Controller controller = new RS485Controller( element );

                // If Add throws, for example on a repeated number, that controller is dropped and
                // the loop goes on. Exceptions from the query itself occur outside this try.
                try {
                    rs485Controllers.Add( controller.Number, controller );
                } catch ( System.Exception ) {
                    continue;
                }
            }
            return rs485Controllers;
        }

        public RS485Controllers getControllerListByType( eControllerFunctionType contType, string searchStr ) {
            RS485Controllers rs485Controllers = new RS485Controllers();

            // Every control needs an integer External_Controller element. A missing or non-numeric
            // value throws when the foreach first enumerates the query.
            IEnumerable<XElement> ctlrList =
                from control in ( m_masterXmlTree.Descendants( "External_Control" ) )
                orderby (int)control.Element( "External_Controller" )
                select control;

            if ( contType == eControllerFunctionType.CustomPresets ) {
                // A missing Channel reads as null, which is not "Both", so it passes. A missing
                // ARC element throws. The number range takes 99 through 8999, so 98 and 9000 are
                // excluded.
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Visible" ) == XmlTrue || (string)control.Element( "Visible" ) == "True"
                           where (string)control.Element( "Channel" ) != "Both"  // fixed to not include "Both" controllers
                           where (string)control.Element( "ARC" ).Element( "ReadOnly" ) == XmlFalse
                           where (int)control.Element( "External_Controller" ) >= 99
                           where (int)control.Element( "External_Controller" ) < 9000
                           select control;
            } else if ( contType == eControllerFunctionType.ECW ) {
                // ECW skips the Channel and number-range tests and keeps any visible, writable
                // control.
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Visible" ) == XmlTrue || (string)control.Element( "Visible" ) == "True"
                           where (string)control.Element( "ARC" ).Element( "ReadOnly" ) == XmlFalse
                           select control;
            } else if ( contType == eControllerFunctionType.GlobalPresets ) {
                // GlobalPresets and SiteFile use the same filter as CustomPresets, minus the
                // Visible test.
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Channel" ) != "Both"  // fixed to not include "Both" controllers
                           where (string)control.Element( "ARC" ).Element( "ReadOnly" ) == XmlFalse
                           where (int)control.Element( "External_Controller" ) >= 99
                           where (int)control.Element( "External_Controller" ) < 9000
                           select control;
            } else if ( contType == eControllerFunctionType.SiteFile ) {
                ctlrList = from control in ctlrList
                           where (string)control.Element( "Channel" ) != "Both"  // fixed to not include "Both" controllers
                           where (string)control.Element( "ARC" ).Element( "ReadOnly" ) == XmlFalse
                           where (int)control.Element( "External_Controller" ) >= 99
                           where (int)control.Element( "External_Controller" ) < 9000
                           select control;
            }

            searchStr = searchStr.Trim();
            if ( searchStr != "" ) {
                ctlrList = from control in ctlrList
                           where ( (string)control.Element( "Name" ) ).ToUpper().Contains( searchStr.ToUpper() )
                           select control;
            }
            foreach ( XElement element in ctlrList ) {
                RS485Controller controller = new RS485Controller( element );

                bool doAdd = true;
                // Only custom presets drop momentary buttons. If any part of ARC/Button/Momentary
                // is missing, the exception is swallowed and the controller is kept.
                if ( contType == eControllerFunctionType.CustomPresets ) {
                    try {
                        string controllerMomentary = element.Element( "ARC" ).Element( "Button" ).Element( "Momentary" ).Value;
                        if ( controllerMomentary == XmlTrue )
                            doAdd = false;
                    } catch ( System.Exception ) { /* ignored */ }
                } // end if CustomPresets
                
                // Only ArgumentException from Add is absorbed, skipping that controller. Other
                // exceptions propagate to the caller.
                try {
                    if ( doAdd ) {
                        rs485Controllers.Add( controller.Number, controller );
                    }
                } catch ( System.ArgumentException ) {
                }
            }
            return rs485Controllers;
        }

    } // end class


} // end namespace
