/*
 * Holds the main window's shared state for a set of radio frequency and path loss calculators,
 * plus one handler that runs when an input box gains focus. Four parallel string tables give eight
 * entries per band, and the same index reads matching text in each table. Static flags hold
 * calculation outcomes and a start-up distance-mode flag for each of nine calculators, so one
 * value is shared by every FormMain and other classes can read it through the type name. Input
 * boxes are declared as CustomTextBox so textBox_EnterHandler can cast its sender to that type.
 * The handler passes the entered box to DelegateInstance_TextBoxOperations through BeginInvoke, so
 * that delegate field must be assigned before any wired box receives focus.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Tao.OpenGl;
using System.Timers;
using System.Web.Services.Protocols;
using System.Drawing;
using NPlot;
using System.IO.Compression;

namespace RadioWORKS
{
    public partial class FormMain : Form
    {

        #region Decrpytion Objects
        /// <summary>
        /// Null until assigned somewhere else in the class; nothing in this declaration creates the
        /// reader, so code that reads it must run after it has been set.
        /// </summary>
        SBPGP.TElPGPReader pgpReader;
        /// <summary>
        /// Bitmap wraps unmanaged GDI+ resources, so a bitmap stored here is released promptly only
        /// by calling Dispose on it. Replacing the field without disposing the old bitmap leaves
        /// that bitmap to the finalizer.
        /// </summary>
        Bitmap ImageInMemory;
        #endregion

        #region Delegate Instances
        /// <summary>
        /// Public so code outside the form can reach these delegates. Each stays null until
        /// assigned, and calling a null delegate directly throws NullReferenceException.
        /// </summary>
        public DelegateButtonFocus DelegateInstance_ButtonFocus;
        public DelegateLabelTextUpdate DelegateInstance_LabelTextUpdate;
        /// <summary>
        /// textBox_EnterHandler passes this field to BeginInvoke with the entered box, three
        /// booleans and an empty string. Its delegate type must accept exactly those five arguments
        /// in that order, or the queued call throws when it runs on the form's thread.
        /// </summary>
        public DelegateTextBoxOperations DelegateInstance_TextBoxOperations;
        public DelegateComboBoxOperations DelegateInstance_ComboBoxOperations;
        #endregion

        #region Null Values
        /// <summary>
        /// Static fields start at their defaults, so NullBool reads false until something assigns
        /// it, and that one value is shared by every FormMain.
        /// </summary>
        public static bool NullBool;
        /// <summary>
        /// Reads 0.0 until assigned. Being static, one value serves all instances and any caller
        /// outside the form.
        /// </summary>
        public static double NullDouble;
        #endregion

        #region Frequency Band Tables
        // One entry for each frequency range of buttonGetFrequencyInformation_Click, lowest first
        private string[] Bands = new string[] { "VLF (Very Low Frequency)", "LF (Low Frequency)", "MF (Medium Frequency)", "HF (High Frequency)", "VHF (Very High Frequency)", "UHF (Ultra High Frequency)", "SHF (Super High Frequency)", "EHF (Extremely High Frequency)" };
        /// <summary>
        /// Same length and order as Bands, eight entries, so an index chosen for Bands reads the
        /// matching propagation text here. A new band needs an entry at the same position in all
        /// four tables, or a lookup past the end of a shorter table throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] PrimaryPropagation = new string[] { "Ground Wave", "Ground Wave", "Ground Wave", "Sky Wave (Ionospheric)", "Line of Sight", "Line of Sight", "Line of Sight", "Line of Sight" };
        /// <summary>
        /// Parallel to Bands and PrimaryPropagation. For example, index 3 is the HF band:
        /// PrimaryPropagation gives sky wave there, and this table gives ground wave as the
        /// secondary mode.
        /// </summary>
        private string[] SecondaryPropagation = new string[] { "Earth-Ionosphere Waveguide", "Sky Wave (Ionospheric)", "Sky Wave (Ionospheric, Night)", "Ground Wave", "Tropospheric Scatter / Sporadic E", "Tropospheric Scatter / Reflection", "Tropospheric Scatter / Reflection", "None (Atmospheric Absorption)" };
        /// <summary>
        /// Fourth parallel table. Entry 0, the submarine and navigation uses, lines up with VLF in
        /// Bands, and the last entry lines up with EHF.
        /// </summary>
        private string[] CommonTXConfig = new string[] { "Submarine Communication, Navigation", "Navigation Beacons, Time Signals, AM Longwave", "AM Broadcast, Maritime, Aviation NDB", "Shortwave Broadcast, Amateur, Marine, Aviation", "FM Broadcast, Television, Two-Way Radio, Amateur", "Television, Cellular, GPS, Wi-Fi, Two-Way Radio", "Satellite, Radar, Microwave Links, Wi-Fi", "Radio Astronomy, Millimeter-Wave Links, Radar" };
        #endregion

        #region Operation State
        /// <summary>
        /// Public static, so one result flag is shared by every FormMain and other classes can read
        /// it as FormMain.CalculateOperationSuccess. It starts false.
        /// </summary>
        public static bool CalculateOperationSuccess;
        /// <summary>
        /// Instance field, unlike the static flag above, so each form keeps its own free space
        /// outcome. It starts false.
        /// </summary>
        private bool CalculateOperationFreeSpaceSuccess;
        /// <summary>
        /// Starts false. As a public static field, any class can read or set it through the type
        /// name without holding a form reference.
        /// </summary>
        public static bool FreeSpaceOperationInProgress;
        /// <summary>
        /// Private per-form flag that starts false; other classes cannot see it, unlike the static
        /// free space flag above it.
        /// </summary>
        private bool _3DCoverageMapElevationDataOperationInProgress;
        // Cleared by FormMain_Activated once the frequency box has been focused
        public static bool InitialDisplay = true;
        // Each path loss calculator starts in distance (path loss) mode
        public static bool DistanceEnabled_FreeSpace = true;
        /// <summary>
        /// Static like the free space flag above, so a change made through one form is seen by
        /// every other FormMain and by any class that reads the field.
        /// </summary>
        public static bool DistanceEnabled_ITUTerrain = true;
        public static bool DistanceEnabled_HataUrban = true;
        public static bool DistanceEnabled_HataSuburban = true;
        public static bool DistanceEnabled_HataOpen = true;
        public static bool DistanceEnabled_COSTWI = true;
        public static bool DistanceEnabled_COSTWILoS = true;
        /// <summary>
        /// Each calculator has its own flag; setting one leaves the other eight unchanged.
        /// </summary>
        public static bool DistanceEnabled_HataExtended = true;
        public static bool DistanceEnabled_Weissberger = true;
        #endregion

        #region Saved Points And Data Cache
        /// <summary>
        /// Public and null until assigned. A null here differs from an empty string, so code that
        /// tests it must handle both cases.
        /// </summary>
        public string Current3DCoverageMapElevationDataSavedPoint;
        /// <summary>
        /// Each directory name field is null until assigned. Building a path from one before it is
        /// set passes null to the path APIs, and Path.Combine throws ArgumentNullException in that
        /// case.
        /// </summary>
        private string DataCacheDirectoryName;
        /// <summary>
        /// The four category names are separate fields, so each can point to its own location and
        /// each must be assigned on its own.
        /// </summary>
        private string DataCacheDirectoryName_Points;
        private string DataCacheDirectoryName_Grids;
        private string DataCacheDirectoryName_Lines;
        private string DataCacheDirectoryName_Distances;
        /// <summary>
        /// Null until assigned, like the directory names above.
        /// </summary>
        private string DataCacheFileName;
        /// <summary>
        /// Starts at 30. Because it is an int, it holds whole units only.
        /// </summary>
        private int CacheExpireTimeDays = 30;
        /// <summary>
        /// Non-generic ArrayList, so items come back as object and need a cast; an item of the
        /// wrong type only fails at the cast when it is read. The list is created with the form, so
        /// it starts empty rather than null.
        /// </summary>
        private ArrayList GeographicDataSavedPoints = new ArrayList();
        /// <summary>
        /// Static and created when the type initializes, so every FormMain and any other class add
        /// to and read the same list, and that list outlives any single form.
        /// </summary>
        public static ArrayList GeographicDataLineofSightProfiles = new ArrayList();
        // Every validated input box, in the order the constructor adds them
        private ArrayList TextBoxArrayList = new ArrayList();
        // Size of the help and apply path loss windows
        private Size HelpWindowSize = new Size(542, 268);
        #endregion

        #region FormMain Load Helper Objects
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Public so other classes can add tips through the form. It is null until created.
        /// </summary>
        public ToolTip MasterToolTip;
        #endregion

        #region FormMain controls

        /// <summary>
        /// Null until the form's setup creates it. Disposing a container also disposes the
        /// components added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabMainFrequencyInformation;
        private System.Windows.Forms.TabPage tabMainPathLossCalculators;
        private System.Windows.Forms.TabControl tabControlPathLoss;
        /// <summary>
        /// Ten TabPage fields carry the tabPathLoss prefix: nine are named after the nine
        /// calculators and the tenth is tabPathLossCalculatorInfo.
        /// </summary>
        private System.Windows.Forms.TabPage tabPathLossFreeSpace;
        private System.Windows.Forms.TabPage tabPathLossHataUrban;
        private System.Windows.Forms.TabPage tabPathLossHataSuburban;
        private System.Windows.Forms.TabPage tabPathLossHataOpen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonGetFrequencyInformation;
        private System.Windows.Forms.GroupBox groupBoxGeneralInformation;
        private System.Windows.Forms.Label labelFreeSpaceWavelength;
        /// <summary>
        /// Declared as CustomTextBox rather than TextBox because textBox_EnterHandler casts its
        /// sender to CustomTextBox. Any box wired to that handler must be of this type, or the cast
        /// throws InvalidCastException when the box gets focus.
        /// </summary>
        private CustomTextBox textBoxFrequencyInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelBandClassification;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelSecondaryPropagation;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelPrimaryPropagation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelTransmitterConfigurations;
        private System.Windows.Forms.Label labelTitleImage;
        private System.Windows.Forms.Label labelFreeSpaceDistanceLoss;
        /// <summary>
        /// The calculator inputs are CustomTextBox for the same cast reason, and
        /// textBox_EnterHandler can serve every one of them.
        /// </summary>
        private CustomTextBox textBoxFreeSpaceFrequency;
        private CustomTextBox textBoxFreeSpaceDistance;
        private System.Windows.Forms.Button buttonFreeSpaceCalculate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelFreeSpaceResult;
        private System.Windows.Forms.Label labelFreeSpaceResultType;
        private System.Windows.Forms.GroupBox groupBoxFreeSpaceResult;
        private System.Windows.Forms.GroupBox groupBoxFreeSpaceInputParameters;
        private System.Windows.Forms.Label label15;
        private CustomTextBox textBoxHataUrbanDistance;
        private CustomTextBox textBoxHataUrbanBaseHeight;
        private CustomTextBox textBoxHataUrbanFrequency;
        private System.Windows.Forms.Label labelHataUrbanDistanceLoss;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private CustomTextBox textBoxHataUrbanMobileHeight;
        private System.Windows.Forms.Button buttonHataUrbanCalculate;
        private System.Windows.Forms.GroupBox groupBoxHataUrbanInput;
        private System.Windows.Forms.GroupBox groupBoxHataUrbanResult;
        private System.Windows.Forms.Label labelHataUrbanResultType;
        private System.Windows.Forms.Label labelHataUrbanResult;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBoxHataSuburbanResult;
        private System.Windows.Forms.Label labelHataSuburbanResultType;
        private System.Windows.Forms.Label labelHataSuburbanResult;
        private System.Windows.Forms.GroupBox groupBoxHataSuburbanInput;
        private System.Windows.Forms.Button buttonHataSuburbanCalculate;
        private CustomTextBox textBoxHataSuburbanDistance;
        private CustomTextBox textBoxHataSuburbanMobileHeight;
        private CustomTextBox textBoxHataSuburbanBaseHeight;
        private CustomTextBox textBoxHataSuburbanFrequency;
        private System.Windows.Forms.Label labelHataSuburbanDistanceLoss;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBoxHataOpenResult;
        private System.Windows.Forms.Label labelHataOpenResultType;
        private System.Windows.Forms.Label labelHataOpenResult;
        private System.Windows.Forms.GroupBox groupBoxHataOpenInput;
        private System.Windows.Forms.Button buttonHataOpenCalculate;
        private CustomTextBox textBoxHataOpenDistance;
        private CustomTextBox textBoxHataOpenMobileHeight;
        private CustomTextBox textBoxHataOpenBaseHeight;
        private CustomTextBox textBoxHataOpenFrequency;
        private System.Windows.Forms.Label labelHataOpenDistanceLoss;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labelHataUrbanSummary;
        private System.Windows.Forms.Label labelHataSuburbanSummary;
        private System.Windows.Forms.Label labelHataOpenSummary;
        private System.Windows.Forms.Label labelFreeSpaceSummary;
        private System.Windows.Forms.TabPage tabMainDistancePowerPrediction;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label25;
        private CustomTextBox textBoxDistancePowerPredictionCurrentPower;
        private CustomTextBox textBoxDistancePowerPredictionCurrentDistance;
        /// <summary>
        /// RadioButtons with the same parent exclude each other, so checking one of this pair
        /// clears the other without any code. Only one of the two can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonDistancePowerPredictionPower;
        private System.Windows.Forms.RadioButton radioButtonDistancePowerPredictionDistance;
        private System.Windows.Forms.Label label38;
        private CustomTextBox textBoxDistancePowerPredictionProposedPower;
        private CustomTextBox textBoxDistancePowerPredictionProposedDistance;
        private System.Windows.Forms.GroupBox groupBoxDistancePowerPredictionInput;
        private System.Windows.Forms.Label labelDistancePowerResult;
        private System.Windows.Forms.GroupBox groupBoxDistancePowerResult;
        private System.Windows.Forms.Button buttonDistancePowerPredictionCalculate;
        private System.Windows.Forms.Label labelDistancePowerSummary;
        private System.Windows.Forms.TabPage tabMainInstructions;
        private System.Windows.Forms.RichTextBox richTextBoxInstructions;
        private System.Windows.Forms.Label labelUsageTip;
        private System.Windows.Forms.Button buttonDistancePowerGraph;
        private System.Windows.Forms.TabPage tabPathLossCOSTWI;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonCOSTWICalculate;
        private CustomTextBox textBoxCOSTWIDistance;
        private CustomTextBox textBoxCOSTWIReceiverHeight;
        private CustomTextBox textBoxCOSTWITransmitterHeight;
        private CustomTextBox textBoxCOSTWIFrequency;
        private System.Windows.Forms.Label labelCOSTWIDistanceLoss;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_2;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_1;
        private System.Windows.Forms.Label label42;
        private CustomTextBox textBoxCOSTWIMeanBldgSep;
        private CustomTextBox textBoxCOSTWIMeanStreetWidth;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_6;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_5;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_4;
        private CustomTextBox textBoxCOSTWIMeanBldgHeight;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_7;
        private CustomTextBox textBoxCOSTWIRoadOrientationAngle;
        /// <summary>
        /// The metro and suburban buttons below exclude each other only if they share a parent
        /// container. A separate panel keeps their choice apart from the radio pairs on other tabs.
        /// </summary>
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.RadioButton radioButtonCOSTWIAreaTypeMetro;
        private System.Windows.Forms.RadioButton radioButtonCOSTWIAreaTypeSuburban;
        private System.Windows.Forms.Label labelCOSTWI_FLAGABLE_3;
        private System.Windows.Forms.Label labelCOSTWISummary;
        private System.Windows.Forms.TabPage tabPathLossCOSTWILoS;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelCOSTWILoSResultType;
        private System.Windows.Forms.Label labelCOSTWILoSResult;
        private System.Windows.Forms.Label labelCOSTWILoSSummary;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonCOSTWILoSCalculate;
        private CustomTextBox textBoxCOSTWILoSDistance;
        private CustomTextBox textBoxCOSTWILoSFrequency;
        private System.Windows.Forms.Label labelCOSTWILoSDistanceLoss;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TabPage tabPathLossITUTerrain;
        private System.Windows.Forms.Label labelITUTerrainSummary;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonITUTerrainCalculate;
        private System.Windows.Forms.Label label39;
        private CustomTextBox textBoxITUTerrainFrequency;
        private CustomTextBox textBoxITUTerrainObstructionDistance2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label51;
        private CustomTextBox textBoxITUTerrainObstructionDistance1;
        private CustomTextBox textBoxITUTerrainDistance;
        private CustomTextBox textBoxITUTerrainObstructionHeight;
        private CustomTextBox textBoxITUTerrainLoSLinkHeight;
        private System.Windows.Forms.Label labelITUTerrainDistanceLoss;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label labelCOSTWIToggle;
        private System.Windows.Forms.Label labelHataUrbanToggle;
        private System.Windows.Forms.Label labelHataSuburbanToggle;
        private System.Windows.Forms.Label labelHataOpenToggle;
        private System.Windows.Forms.Label labelCOSTWILoSToggle;
        private System.Windows.Forms.Label labelFreeSpaceToggle;
        private System.Windows.Forms.Label labelITUTerrainToggle;
        /// <summary>
        /// Paired by name with DistanceEnabled_FreeSpace and labelFreeSpaceToggle. All nine
        /// calculators have such a trio of path loss box, toggle label and flag.
        /// </summary>
        private CustomTextBox textBoxFreeSpacePathLoss;
        private CustomTextBox textBoxITUTerrainPathLoss;
        private CustomTextBox textBoxHataUrbanPathLoss;
        private CustomTextBox textBoxHataSuburbanPathLoss;
        private CustomTextBox textBoxHataOpenPathLoss;
        private CustomTextBox textBoxCOSTWIPathLoss;
        private CustomTextBox textBoxCOSTWILoSPathLoss;
        /// <summary>
        /// One graph button per calculator, nine in all, declared with the same calculator names as
        /// the flags and toggle labels.
        /// </summary>
        private System.Windows.Forms.Button buttonFreeSpaceGraph;
        private System.Windows.Forms.Button buttonITUTerrainGraph;
        private System.Windows.Forms.Button buttonHataUrbanGraph;
        private System.Windows.Forms.Button buttonHataSuburbanGraph;
        private System.Windows.Forms.Button buttonHataOpenGraph;
        private System.Windows.Forms.Button buttonCOSTWIGraph;
        private System.Windows.Forms.Button buttonCOSTWILoSGraph;
        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.TabPage tabMain3DCoverageMapElevationData;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button3DCoverageMap;
        /// <summary>
        /// Decimal latitude input. The DMS boxes further down hold the same coordinate in degree,
        /// minute and second parts.
        /// </summary>
        private CustomTextBox textBox3DCoverageMapElevationDataLatitude;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private CustomTextBox textBox3DCoverageMapElevationDataLongitude;
        private System.Windows.Forms.Button buttonElevationData;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label3DCoverageMapElevationDataResult;
        private System.Windows.Forms.Label label3DCoverageMapElevationDataStatus;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel3DCoverageMapElevationDataCoordinatePanel;
        /// <summary>
        /// The decimal and DMS buttons exclude each other, so exactly one coordinate format can be
        /// checked at a time once either has been checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataDecimal;
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataDMS;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// West and East need a parent of their own, apart from the North and South pair. If all
        /// four shared one container, checking East would clear North, and the two hemispheres
        /// could not be set independently.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataWest;
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataEast;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataSouth;
        private System.Windows.Forms.RadioButton radioButton3DCoverageMapElevationDataNorth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Six DMS boxes hold three parts each for longitude and latitude. All six are
        /// CustomTextBox, so the entry handler cast succeeds on any of them.
        /// </summary>
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLonSeconds;
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLonMinutes;
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLonDegrees;
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLatSeconds;
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLatMinutes;
        private CustomTextBox textBox3DCoverageMapElevationDataDMSLatDegrees;
        private System.Windows.Forms.Label label24;
        private CustomTextBox textBox3DCoverageMapElevationDataTransmitterElevation;
        private System.Windows.Forms.TabPage tabPathLossCOSTExtendedHata;
        private System.Windows.Forms.Label labelHataExtendedSummary;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label labelHataExtendedResultType;
        private System.Windows.Forms.Label labelHataExtendedResult;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button buttonHataExtendedGraph;
        private CustomTextBox textBoxHataExtendedPathLoss;
        private System.Windows.Forms.Label labelHataExtendedToggle;
        private System.Windows.Forms.Button buttonHataExtendedCalculate;
        private CustomTextBox textBoxHataExtendedDistance;
        private CustomTextBox textBoxHataExtendedMobileHeight;
        private CustomTextBox textBoxHataExtendedBaseHeight;
        private CustomTextBox textBoxHataExtendedFrequency;
        private System.Windows.Forms.Label labelHataExtendedDistanceLoss;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button1;
        private CustomTextBox textBox1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private CustomTextBox textBox2;
        private CustomTextBox textBox3;
        private CustomTextBox textBox4;
        private CustomTextBox textBox5;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel22;
        /// <summary>
        /// The metropolitan and suburban pair for the extended Hata calculator gets its own
        /// exclusive choice only when the two buttons share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonHataExtendedMetropolitan;
        private System.Windows.Forms.RadioButton radioButtonHataExtendedSuburban;
        private System.Windows.Forms.TabPage tabPathLossCalculatorInfo;
        /// <summary>
        /// The five column headers below define the list's columns. A ListViewItem fills them by
        /// adding SubItems in column order after the name in its first column.
        /// </summary>
        private System.Windows.Forms.ListView listViewCalculatorInfo;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderMinDistance;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxDistance;
        private System.Windows.Forms.ColumnHeader columnHeaderMinFrequency;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxFrequency;
        private System.Windows.Forms.GroupBox groupBox13;
        /// <summary>
        /// Saved coordinate entries appear in this combo box, with the delete and save buttons next
        /// to it acting on the current choice.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3DCoverageMapElevationDataSavedPoints;
        private System.Windows.Forms.Button button3DCoverageMapElevationDataDelete;
        private System.Windows.Forms.Button button3DCoverageMapElevationDataSave;
        private System.Windows.Forms.Label labelFreeSpaceStatus;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TabPage tabMainLineOfSightGraph;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button buttonLineofSightGraphDelete;
        private System.Windows.Forms.Button buttonLineofSightGraphSave;
        /// <summary>
        /// The line of sight tab declares three saved-point combo boxes, each with its own save and
        /// delete button, so each point has its own selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxLineofSightGraphSavedPoints;
        private System.Windows.Forms.Label labelLineofSightGraphStatus;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label69;
        private CustomTextBox textBoxLineofSightGraphPoint1TransmitterElevation;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonSeconds;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatSeconds;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatDegrees;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint1West;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint1East;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint1South;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint1North;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panelLineofSightGraphCoordinatePanel;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphDecimal;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphDMS;
        private System.Windows.Forms.Button buttonLineofSightGraph;
        private CustomTextBox textBoxLineofSightGraphPoint1Latitude;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private CustomTextBox textBoxLineofSightGraphPoint1Longitude;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label label60;
        private CustomTextBox textBox6;
        private CustomTextBox textBox7;
        private CustomTextBox textBox8;
        private CustomTextBox textBox9;
        private CustomTextBox textBox10;
        private CustomTextBox textBox11;
        private CustomTextBox textBox12;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private CustomTextBox textBox13;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private CustomTextBox textBox14;
        private System.Windows.Forms.GroupBox groupBox21;
        /// <summary>
        /// Second endpoint boxes mirror the first endpoint's set: decimal latitude and longitude,
        /// six DMS parts and an elevation.
        /// </summary>
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint2Longitude;
        private CustomTextBox textBoxLineofSightGraphPoint2Latitude;
        private CustomTextBox textBoxLineofSightGraphPoint2TransmitterElevation;
        private System.Windows.Forms.Panel panel36;
        /// <summary>
        /// The second endpoint's North and South pair needs its own parent, so checking it leaves
        /// the first endpoint's hemisphere buttons unchanged.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint2South;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint2North;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonSeconds;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint2West;
        private System.Windows.Forms.RadioButton radioButtonLineofSightGraphPoint2East;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatSeconds;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox18;
        private CustomTextBox textBoxLineofSightGraphFrequency;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label labelPrint;
        private System.Windows.Forms.TabPage tabMainDishPropertiesCalculator;
        private System.Windows.Forms.Label labelDishPropertiesCalculatorSummary;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label labelDishPropertiesCalculatorBeamWidth;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// Dish inputs are diameter and frequency. Beam width, far field and gain results each have
        /// their own label below.
        /// </summary>
        private CustomTextBox textBoxDishPropertiesCalculatorDiameter;
        private System.Windows.Forms.Button buttonDishPropertiesCalculatorCalculate;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label75;
        private CustomTextBox textBoxDishPropertiesCalculatorFrequency;
        private System.Windows.Forms.Label labelDishPropertiesCalculatorFarField;
        private System.Windows.Forms.Label labelDishPropertiesCalculatorGain;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button buttonLineofSightGraphDelete1;
        private System.Windows.Forms.Button buttonLineofSightGraphSave1;
        private System.Windows.Forms.ComboBox comboBoxLineofSightGraphSavedPoints1;
        private System.Windows.Forms.Button buttonLineofSightGraphDelete2;
        private System.Windows.Forms.Button buttonLineofSightGraphSave2;
        private System.Windows.Forms.ComboBox comboBoxLineofSightGraphSavedPoints2;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label labelConfig;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelITUTerrainResult;
        private System.Windows.Forms.Label labelITUTerrainResultType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelCOSTWIResult;
        private System.Windows.Forms.Label labelCOSTWIResultType;
        private System.Windows.Forms.TabPage tabMainAntennaLengthFrequencyCalculator;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button buttonAntennaLengthFrequencyCalculatorCalculate;
        private CustomTextBox textBoxAntennaLengthFrequencyCalculatorLength;
        private CustomTextBox textBoxAntennaLengthFrequencyCalculatorFrequency;
        /// <summary>
        /// Frequency and length exclude each other when they share a parent, so only one of the two
        /// can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonAntennaLengthFrequencyCalculatorFrequency;
        private System.Windows.Forms.RadioButton radioButtonAntennaLengthFrequencyCalculatorLength;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.GroupBox groupBoxlabelAntennaLengthFrequencyCalculatorResults;
        private System.Windows.Forms.Label labelAntennaLengthFrequencyCalculator18;
        private System.Windows.Forms.Label labelAntennaLengthFrequencyCalculator14;
        private System.Windows.Forms.Label labelAntennaLengthFrequencyCalculator12;
        private System.Windows.Forms.Label labelAntennaLengthFrequencyCalculator58;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelAntennaLengthFrequencyCalculatorCalculateType;
        private System.Windows.Forms.TabPage tabPathLossWeissberger;
        private System.Windows.Forms.Label labelWeissbergerSummary;
        private System.Windows.Forms.GroupBox groupBoxWeissbergerResult;
        private System.Windows.Forms.Label labelWeissbergerResultType;
        private System.Windows.Forms.Label labelWeissbergerResult;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Button buttonWeissbergerGraph;
        private CustomTextBox textBoxWeissbergerPathLoss;
        private System.Windows.Forms.Label labelWeissbergerToggle;
        private System.Windows.Forms.Button buttonWeissbergerCalculate;
        private CustomTextBox textBoxWeissbergerDistance;
        private CustomTextBox textBoxWeissbergerFoliageDepth;
        private CustomTextBox textBoxWeissbergerFrequency;
        private System.Windows.Forms.Label labelWeissbergerDistanceLoss;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Button button7;
        private CustomTextBox customTextBox1;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button button8;
        private CustomTextBox customTextBox2;
        private CustomTextBox customTextBox3;
        private CustomTextBox customTextBox4;
        private CustomTextBox customTextBox5;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        /// <summary>
        /// One apply label per calculator, nine in all, matching the nine DistanceEnabled_ flags by
        /// calculator name.
        /// </summary>
        private System.Windows.Forms.Label labelApply_FreeSpace;
        private System.Windows.Forms.Label labelApply_ITUTerrain;
        private System.Windows.Forms.Label labelApply_Weissberger;
        private System.Windows.Forms.Label labelApply_HataUrban;
        private System.Windows.Forms.Label labelApply_HataSuburban;
        private System.Windows.Forms.Label labelApply_HataOpen;
        private System.Windows.Forms.Label labelApply_COSTExtendedHata;
        private System.Windows.Forms.Label labelApply_COSTWINLoS;
        private System.Windows.Forms.Label labelApply_COSTWILoS;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Large and small city buttons come in three pairs, one each for the urban, suburban and
        /// open Hata tabs. Each pair needs its own panel; if all six shared a parent, checking
        /// large on one tab would clear the other tabs' choices.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonHataSuburbanCityLarge;
        private System.Windows.Forms.RadioButton radioButtonHataSuburbanCitySmall;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonHataOpenCityLarge;
        private System.Windows.Forms.RadioButton radioButtonHataOpenCitySmall;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonHataUrbanCityLarge;
        private System.Windows.Forms.RadioButton radioButtonHataUrbanCitySmall;
        /// <summary>
        /// A LinkLabel can raise a LinkClicked event on its link area, which a plain Label does not
        /// offer.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelUpdateAvailable;

        #endregion

        #region Textbox Entered Handles
        /// <summary>
        /// Shared Enter handler for input boxes. It defers the text box operation with BeginInvoke
        /// instead of calling it at once, so the call runs from the message queue after the Enter
        /// event and the focus change it belongs to have finished. Selection changes made directly
        /// inside Enter can be reset by the mouse click that gave the focus.
        /// </summary>
        private void textBox_EnterHandler(Object sender, EventArgs e)
        {
            // Direct cast: a sender that is not a CustomTextBox throws InvalidCastException here,
            // so only boxes of that type should be wired to this handler.
            CustomTextBox enteredTextBox = (CustomTextBox)sender;
            // Only a null Text skips the call. An empty box still has its operation queued,
            // because an empty string is not null.
            if (enteredTextBox.Text != null)
            {
                // BeginInvoke returns at once without waiting. The arguments are captured now and
                // passed later, on the form's thread, in the order box, true, true, false, empty
                // string. The call needs the form's window handle to exist, which holds while a
                // child box is receiving focus.
                this.BeginInvoke(DelegateInstance_TextBoxOperations, enteredTextBox, true, true, false, string.Empty);
            }
        }
        #endregion
    }
}
