using System.Windows.Forms;


namespace RadioWORKS {
	public partial class FormMain : Form {

        public static string CurrentLineofSightGraphSavedPointConfiguration;

        private void LineofSightGraph() {

            decimal MainPoint1Long = 0;
            decimal MainPoint1Lat = 0;
            double MainPoint1Elevation = 0;
            decimal MainPoint2Long = 0;
            decimal MainPoint2Lat = 0;
            double MainPoint2Elevation = 0;
            double MainFrequency = 0;

            DelegateLabelTextUpdate TempDelegateLabelTextUpdate = DelegateInstance_LabelTextUpdate;

            // Validate input

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Validating Input..." });

            if (ValidateTextbox(textBoxLineofSightGraphFrequency, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                MainFrequency = (double)Globals.ValidatedTextboxInput;
            } else {
                return;
            }

            if (radioButtonLineofSightGraphDMS.Checked) {
                double Point1LatDegrees = 0;
                double Point1LatMinutes = 0;
                double Point1LatSeconds = 0;
                double Point1LonDegrees = 0;
                double Point1LonMinutes = 0;
                double Point1LonSeconds = 0;
                double Point2LatDegrees = 0;
                double Point2LatMinutes = 0;
                double Point2LatSeconds = 0;
                double Point2LonDegrees = 0;
                double Point2LonMinutes = 0;
                double Point2LonSeconds = 0;

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LatDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LatMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LatSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LonDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LonMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point1LonSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                LatLonDECResponse Point1Response = new LatLonDECResponse();

                if (radioButtonLineofSightGraphPoint1North.Checked && radioButtonLineofSightGraphPoint1West.Checked) {
                    Point1Response = GetLatLonDEC("N", Point1LatDegrees, Point1LatMinutes, Point1LatSeconds, "W", Point1LonDegrees, Point1LonMinutes, Point1LonSeconds);
                } else if (radioButtonLineofSightGraphPoint1South.Checked && radioButtonLineofSightGraphPoint1West.Checked) {
                    Point1Response = GetLatLonDEC("S", Point1LatDegrees, Point1LatMinutes, Point1LatSeconds, "W", Point1LonDegrees, Point1LonMinutes, Point1LonSeconds);
                } else if (radioButtonLineofSightGraphPoint1North.Checked && radioButtonLineofSightGraphPoint1East.Checked) {
                    Point1Response = GetLatLonDEC("N", Point1LatDegrees, Point1LatMinutes, Point1LatSeconds, "E", Point1LonDegrees, Point1LonMinutes, Point1LonSeconds);
                } else if (radioButtonLineofSightGraphPoint1South.Checked && radioButtonLineofSightGraphPoint1East.Checked) {
                    Point1Response = GetLatLonDEC("S", Point1LatDegrees, Point1LatMinutes, Point1LatSeconds, "E", Point1LonDegrees, Point1LonMinutes, Point1LonSeconds);
                }

                MainPoint1Lat = Point1Response.Latitude;
                MainPoint1Long = Point1Response.Longitude;

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LatDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LatMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LatSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LonDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LonMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    Point2LonSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                LatLonDECResponse Point2Response = new LatLonDECResponse();

                if (radioButtonLineofSightGraphPoint2North.Checked && radioButtonLineofSightGraphPoint2West.Checked) {
                    Point2Response = GetLatLonDEC("N", Point2LatDegrees, Point2LatMinutes, Point2LatSeconds, "W", Point2LonDegrees, Point2LonMinutes, Point2LonSeconds);
                } else if (radioButtonLineofSightGraphPoint2South.Checked && radioButtonLineofSightGraphPoint2West.Checked) {
                    Point2Response = GetLatLonDEC("S", Point2LatDegrees, Point2LatMinutes, Point2LatSeconds, "W", Point2LonDegrees, Point2LonMinutes, Point2LonSeconds);
                } else if (radioButtonLineofSightGraphPoint2North.Checked && radioButtonLineofSightGraphPoint2East.Checked) {
                    Point2Response = GetLatLonDEC("N", Point2LatDegrees, Point2LatMinutes, Point2LatSeconds, "E", Point2LonDegrees, Point2LonMinutes, Point2LonSeconds);
                } else if (radioButtonLineofSightGraphPoint2South.Checked && radioButtonLineofSightGraphPoint2East.Checked) {
                    Point2Response = GetLatLonDEC("S", Point2LatDegrees, Point2LatMinutes, Point2LatSeconds, "E", Point2LonDegrees, Point2LonMinutes, Point2LonSeconds);
                }

                MainPoint2Lat = Point2Response.Latitude;
                MainPoint2Long = Point2Response.Longitude;

            } else if (radioButtonLineofSightGraphDecimal.Checked) {
                if (ValidateTextbox(textBoxLineofSightGraphPoint1Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    MainPoint1Lat = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    MainPoint1Long = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    MainPoint2Lat = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                    MainPoint2Long = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }
            }

            if (ValidateTextbox(textBoxLineofSightGraphPoint1TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                MainPoint1Elevation = (double)Globals.ValidatedTextboxInput;
            } else {
                return;
            }

            if (ValidateTextbox(textBoxLineofSightGraphPoint2TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble)) {
                MainPoint2Elevation = (double)Globals.ValidatedTextboxInput;
            } else {
                return;
            }

            // Request data

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Checking Local Cache For Data..." });

            GetPointElevationResponseObject Point1Object = GetCachedData_Point(MainPoint1Lat, MainPoint1Long);

            if (Point1Object == null) {

                BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Preparing GeoData Service Call..." });
                Point1Object = new GetPointElevationResponseObject();

                try {
                    ServiceMaster PointElevationService = new ServiceMaster();

                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Receiving Data From GeoData Service..." });

                    Point1Object = PointElevationService.GetPointElevation((double)MainPoint1Long, (double)MainPoint1Lat);

                } catch (System.Net.WebException) {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }

                if (Point1Object.ResponseStatus == "ERROR") {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error regarding point 1:\n\n" + Point1Object.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                } else {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Saving Data To Local Cache..." });
                    WriteCachedData_Point(Point1Object);
                }
            }

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Checking Local Cache For Data..." });

            GetPointElevationResponseObject Point2Object = GetCachedData_Point(MainPoint2Lat, MainPoint2Long);

            if (Point2Object == null) {

                BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Preparing GeoData Service Call..." });
                Point2Object = new GetPointElevationResponseObject();

                try {
                    ServiceMaster PointElevationService = new ServiceMaster();

                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Receiving Data From GeoData Service..." });

                    Point2Object = PointElevationService.GetPointElevation((double)MainPoint2Long, (double)MainPoint2Lat);

                } catch (System.Net.WebException) {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }

                if (Point2Object.ResponseStatus == "ERROR") {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error regarding point 2:\n\n" + Point2Object.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                } else {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Saving Data To Local Cache..." });
                    WriteCachedData_Point(Point2Object);
                }
            }

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Checking Local Cache For Data..." });

            GetElevationLineResponseObject LineObject = GetCachedData_Line(Point1Object.Latitude, Point1Object.Longitude, Point2Object.Latitude, Point2Object.Longitude);

            if (LineObject == null) {

                BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Preparing GeoData Service Call..." });
                LineObject = new GetElevationLineResponseObject();

                try {

                    ServiceMaster ElevationLineService = new ServiceMaster();

                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Receiving Data From GeoData Service..." });

                    LineObject = ElevationLineService.GetElevationLine((double)Point1Object.Longitude, (double)Point1Object.Latitude, (double)Point2Object.Longitude, (double)Point2Object.Latitude);

                } catch (System.Net.WebException) {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }

                if (LineObject.ResponseStatus == "ERROR") {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error:\n\n" + LineObject.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                } else {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Saving Data To Local Cache..." });
                    WriteCachedData_Line(LineObject);
                }

            }

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Checking Local Cache For Data..." });

            GetLineDistanceResponseObject LineDistanceObject = GetCachedData_Distance(Point1Object.Latitude, Point1Object.Longitude, Point2Object.Latitude, Point2Object.Longitude);

            if (LineDistanceObject == null) {

                BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Preparing GeoData Service Call..." });
                LineDistanceObject = new GetLineDistanceResponseObject();

                try {

                    ServiceMaster LineDistanceService = new ServiceMaster();

                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Receiving Data From GeoData Service..." });

                    LineDistanceObject = LineDistanceService.GetLineDistance((double)Point1Object.Longitude, (double)Point1Object.Latitude, (double)Point2Object.Longitude, (double)Point2Object.Latitude);

                } catch (System.Net.WebException) {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }

                if (LineDistanceObject.ResponseStatus == "ERROR") {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error:\n\n" + LineDistanceObject.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                } else {
                    BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Saving Data To Local Cache..." });
                    WriteCachedData_Distance(LineDistanceObject);
                }

            }

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Launching Line of Sight Graph Window......" });

            LineofSightGraphLaunchStructure.Response = LineObject;
            LineofSightGraphLaunchStructure.TransmitterHeight1 = MainPoint1Elevation;
            LineofSightGraphLaunchStructure.TransmitterHeight2 = MainPoint2Elevation;
            LineofSightGraphLaunchStructure.Frequency = MainFrequency;
            LineofSightGraphLaunchStructure.LineDistance = LineDistanceObject.LineDistance;
            LineofSightGraphLaunchStructure.CurrentLineofSightGraphSavedPointConfiguration = CurrentLineofSightGraphSavedPointConfiguration;

            LineofSightGraphLaunchStructure.WindowLaunchComplete = false;

            System.Threading.Thread LauncherThread = new System.Threading.Thread(LineofSightGraphDisplay);
            LauncherThread.Start();

            while (!LineofSightGraphLaunchStructure.WindowLaunchComplete) {
                System.Threading.Thread.Sleep(250);
            }

            BeginInvoke(TempDelegateLabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

            MainFormStructure.LineofSightGraphOperationInProgress = false;

            return;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
                        "Free Space",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
                        "ITU Terrain",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
                        "Weissberger",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
                        "Hata (Urban)",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
                        "Hata (Suburban)",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
                        "Hata (Open)",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
                        "COST Extended Hata",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
                        "COST-W-I (NLoS)",
                        "",
                        "",
                        "",
                        ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
                        "COST-W-I (LoS)",
                        "",
                        "",
                        "",
                        ""}, -1);
            this.labelTitleImage = new System.Windows.Forms.Label();
            this.linkLabelUpdateAvailable = new System.Windows.Forms.LinkLabel();
            this.labelHelp = new System.Windows.Forms.Label();
            this.labelConfig = new System.Windows.Forms.Label();
            this.labelPrint = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabMainInstructions = new System.Windows.Forms.TabPage();
            this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
            this.tabMainFrequencyInformation = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFrequencyInput = new RadioWORKS.CustomTextBox();
            this.buttonGetFrequencyInformation = new System.Windows.Forms.Button();
            this.groupBoxGeneralInformation = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelFreeSpaceWavelength = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelBandClassification = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelPrimaryPropagation = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelSecondaryPropagation = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelTransmitterConfigurations = new System.Windows.Forms.Label();
            this.tabMainPathLossCalculators = new System.Windows.Forms.TabPage();
            this.tabControlPathLoss = new System.Windows.Forms.TabControl();
            this.tabPathLossCalculatorInfo = new System.Windows.Forms.TabPage();
            this.listViewCalculatorInfo = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMinDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMinFrequency = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaxFrequency = new System.Windows.Forms.ColumnHeader();
            this.tabPathLossFreeSpace = new System.Windows.Forms.TabPage();
            this.groupBoxFreeSpaceInputParameters = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxFreeSpaceFrequency = new RadioWORKS.CustomTextBox();
            this.labelFreeSpaceDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxFreeSpaceDistance = new RadioWORKS.CustomTextBox();
            this.textBoxFreeSpacePathLoss = new RadioWORKS.CustomTextBox();
            this.labelFreeSpaceToggle = new System.Windows.Forms.Label();
            this.buttonFreeSpaceCalculate = new System.Windows.Forms.Button();
            this.buttonFreeSpaceGraph = new System.Windows.Forms.Button();
            this.groupBoxFreeSpaceResult = new System.Windows.Forms.GroupBox();
            this.labelFreeSpaceResultType = new System.Windows.Forms.Label();
            this.labelFreeSpaceResult = new System.Windows.Forms.Label();
            this.labelApply_FreeSpace = new System.Windows.Forms.Label();
            this.labelFreeSpaceSummary = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.labelFreeSpaceStatus = new System.Windows.Forms.Label();
            this.tabPathLossITUTerrain = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxITUTerrainFrequency = new RadioWORKS.CustomTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxITUTerrainLoSLinkHeight = new RadioWORKS.CustomTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxITUTerrainObstructionHeight = new RadioWORKS.CustomTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxITUTerrainObstructionDistance1 = new RadioWORKS.CustomTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxITUTerrainObstructionDistance2 = new RadioWORKS.CustomTextBox();
            this.labelITUTerrainDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxITUTerrainDistance = new RadioWORKS.CustomTextBox();
            this.textBoxITUTerrainPathLoss = new RadioWORKS.CustomTextBox();
            this.labelITUTerrainToggle = new System.Windows.Forms.Label();
            this.buttonITUTerrainCalculate = new System.Windows.Forms.Button();
            this.buttonITUTerrainGraph = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelITUTerrainResultType = new System.Windows.Forms.Label();
            this.labelITUTerrainResult = new System.Windows.Forms.Label();
            this.labelApply_ITUTerrain = new System.Windows.Forms.Label();
            this.labelITUTerrainSummary = new System.Windows.Forms.Label();
            this.tabPathLossWeissberger = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxWeissbergerFrequency = new RadioWORKS.CustomTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxWeissbergerFoliageDepth = new RadioWORKS.CustomTextBox();
            this.labelWeissbergerDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxWeissbergerDistance = new RadioWORKS.CustomTextBox();
            this.textBoxWeissbergerPathLoss = new RadioWORKS.CustomTextBox();
            this.labelWeissbergerToggle = new System.Windows.Forms.Label();
            this.buttonWeissbergerCalculate = new System.Windows.Forms.Button();
            this.buttonWeissbergerGraph = new System.Windows.Forms.Button();
            this.groupBoxWeissbergerResult = new System.Windows.Forms.GroupBox();
            this.labelWeissbergerResultType = new System.Windows.Forms.Label();
            this.labelWeissbergerResult = new System.Windows.Forms.Label();
            this.labelApply_Weissberger = new System.Windows.Forms.Label();
            this.labelWeissbergerSummary = new System.Windows.Forms.Label();
            this.tabPathLossHataUrban = new System.Windows.Forms.TabPage();
            this.groupBoxHataUrbanInput = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxHataUrbanFrequency = new RadioWORKS.CustomTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxHataUrbanBaseHeight = new RadioWORKS.CustomTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxHataUrbanMobileHeight = new RadioWORKS.CustomTextBox();
            this.labelHataUrbanDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxHataUrbanDistance = new RadioWORKS.CustomTextBox();
            this.textBoxHataUrbanPathLoss = new RadioWORKS.CustomTextBox();
            this.labelHataUrbanToggle = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonHataUrbanCitySmall = new System.Windows.Forms.RadioButton();
            this.radioButtonHataUrbanCityLarge = new System.Windows.Forms.RadioButton();
            this.buttonHataUrbanCalculate = new System.Windows.Forms.Button();
            this.buttonHataUrbanGraph = new System.Windows.Forms.Button();
            this.groupBoxHataUrbanResult = new System.Windows.Forms.GroupBox();
            this.labelHataUrbanResultType = new System.Windows.Forms.Label();
            this.labelHataUrbanResult = new System.Windows.Forms.Label();
            this.labelApply_HataUrban = new System.Windows.Forms.Label();
            this.labelHataUrbanSummary = new System.Windows.Forms.Label();
            this.tabPathLossHataSuburban = new System.Windows.Forms.TabPage();
            this.groupBoxHataSuburbanInput = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxHataSuburbanFrequency = new RadioWORKS.CustomTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxHataSuburbanBaseHeight = new RadioWORKS.CustomTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxHataSuburbanMobileHeight = new RadioWORKS.CustomTextBox();
            this.labelHataSuburbanDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxHataSuburbanDistance = new RadioWORKS.CustomTextBox();
            this.textBoxHataSuburbanPathLoss = new RadioWORKS.CustomTextBox();
            this.labelHataSuburbanToggle = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonHataSuburbanCitySmall = new System.Windows.Forms.RadioButton();
            this.radioButtonHataSuburbanCityLarge = new System.Windows.Forms.RadioButton();
            this.buttonHataSuburbanCalculate = new System.Windows.Forms.Button();
            this.buttonHataSuburbanGraph = new System.Windows.Forms.Button();
            this.groupBoxHataSuburbanResult = new System.Windows.Forms.GroupBox();
            this.labelHataSuburbanResultType = new System.Windows.Forms.Label();
            this.labelHataSuburbanResult = new System.Windows.Forms.Label();
            this.labelApply_HataSuburban = new System.Windows.Forms.Label();
            this.labelHataSuburbanSummary = new System.Windows.Forms.Label();
            this.tabPathLossHataOpen = new System.Windows.Forms.TabPage();
            this.groupBoxHataOpenInput = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxHataOpenFrequency = new RadioWORKS.CustomTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxHataOpenBaseHeight = new RadioWORKS.CustomTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxHataOpenMobileHeight = new RadioWORKS.CustomTextBox();
            this.labelHataOpenDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxHataOpenDistance = new RadioWORKS.CustomTextBox();
            this.textBoxHataOpenPathLoss = new RadioWORKS.CustomTextBox();
            this.labelHataOpenToggle = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonHataOpenCitySmall = new System.Windows.Forms.RadioButton();
            this.radioButtonHataOpenCityLarge = new System.Windows.Forms.RadioButton();
            this.buttonHataOpenCalculate = new System.Windows.Forms.Button();
            this.buttonHataOpenGraph = new System.Windows.Forms.Button();
            this.groupBoxHataOpenResult = new System.Windows.Forms.GroupBox();
            this.labelHataOpenResultType = new System.Windows.Forms.Label();
            this.labelHataOpenResult = new System.Windows.Forms.Label();
            this.labelApply_HataOpen = new System.Windows.Forms.Label();
            this.labelHataOpenSummary = new System.Windows.Forms.Label();
            this.tabPathLossCOSTExtendedHata = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxHataExtendedFrequency = new RadioWORKS.CustomTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxHataExtendedBaseHeight = new RadioWORKS.CustomTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxHataExtendedMobileHeight = new RadioWORKS.CustomTextBox();
            this.labelHataExtendedDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxHataExtendedDistance = new RadioWORKS.CustomTextBox();
            this.textBoxHataExtendedPathLoss = new RadioWORKS.CustomTextBox();
            this.labelHataExtendedToggle = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.radioButtonHataExtendedMetropolitan = new System.Windows.Forms.RadioButton();
            this.radioButtonHataExtendedSuburban = new System.Windows.Forms.RadioButton();
            this.buttonHataExtendedCalculate = new System.Windows.Forms.Button();
            this.buttonHataExtendedGraph = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelHataExtendedResultType = new System.Windows.Forms.Label();
            this.labelHataExtendedResult = new System.Windows.Forms.Label();
            this.labelApply_COSTExtendedHata = new System.Windows.Forms.Label();
            this.labelHataExtendedSummary = new System.Windows.Forms.Label();
            this.tabPathLossCOSTWI = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIFrequency = new RadioWORKS.CustomTextBox();
            this.labelCOSTWI_FLAGABLE_1 = new System.Windows.Forms.Label();
            this.textBoxCOSTWITransmitterHeight = new RadioWORKS.CustomTextBox();
            this.labelCOSTWI_FLAGABLE_2 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIReceiverHeight = new RadioWORKS.CustomTextBox();
            this.labelCOSTWIDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxCOSTWIDistance = new RadioWORKS.CustomTextBox();
            this.textBoxCOSTWIPathLoss = new RadioWORKS.CustomTextBox();
            this.labelCOSTWIToggle = new System.Windows.Forms.Label();
            this.labelCOSTWI_FLAGABLE_3 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.radioButtonCOSTWIAreaTypeMetro = new System.Windows.Forms.RadioButton();
            this.radioButtonCOSTWIAreaTypeSuburban = new System.Windows.Forms.RadioButton();
            this.labelCOSTWI_FLAGABLE_4 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIMeanBldgHeight = new RadioWORKS.CustomTextBox();
            this.labelCOSTWI_FLAGABLE_5 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIMeanStreetWidth = new RadioWORKS.CustomTextBox();
            this.labelCOSTWI_FLAGABLE_6 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIMeanBldgSep = new RadioWORKS.CustomTextBox();
            this.labelCOSTWI_FLAGABLE_7 = new System.Windows.Forms.Label();
            this.textBoxCOSTWIRoadOrientationAngle = new RadioWORKS.CustomTextBox();
            this.buttonCOSTWICalculate = new System.Windows.Forms.Button();
            this.buttonCOSTWIGraph = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelCOSTWIResultType = new System.Windows.Forms.Label();
            this.labelCOSTWIResult = new System.Windows.Forms.Label();
            this.labelApply_COSTWINLoS = new System.Windows.Forms.Label();
            this.labelCOSTWISummary = new System.Windows.Forms.Label();
            this.tabPathLossCOSTWILoS = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxCOSTWILoSFrequency = new RadioWORKS.CustomTextBox();
            this.labelCOSTWILoSDistanceLoss = new System.Windows.Forms.Label();
            this.textBoxCOSTWILoSDistance = new RadioWORKS.CustomTextBox();
            this.textBoxCOSTWILoSPathLoss = new RadioWORKS.CustomTextBox();
            this.labelCOSTWILoSToggle = new System.Windows.Forms.Label();
            this.buttonCOSTWILoSCalculate = new System.Windows.Forms.Button();
            this.buttonCOSTWILoSGraph = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelCOSTWILoSResultType = new System.Windows.Forms.Label();
            this.labelCOSTWILoSResult = new System.Windows.Forms.Label();
            this.labelApply_COSTWILoS = new System.Windows.Forms.Label();
            this.labelCOSTWILoSSummary = new System.Windows.Forms.Label();
            this.tabMainDistancePowerPrediction = new System.Windows.Forms.TabPage();
            this.groupBoxDistancePowerPredictionInput = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxDistancePowerPredictionCurrentDistance = new RadioWORKS.CustomTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxDistancePowerPredictionCurrentPower = new RadioWORKS.CustomTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.radioButtonDistancePowerPredictionDistance = new System.Windows.Forms.RadioButton();
            this.radioButtonDistancePowerPredictionPower = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxDistancePowerPredictionProposedDistance = new RadioWORKS.CustomTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxDistancePowerPredictionProposedPower = new RadioWORKS.CustomTextBox();
            this.buttonDistancePowerPredictionCalculate = new System.Windows.Forms.Button();
            this.buttonDistancePowerGraph = new System.Windows.Forms.Button();
            this.groupBoxDistancePowerResult = new System.Windows.Forms.GroupBox();
            this.labelDistancePowerResult = new System.Windows.Forms.Label();
            this.labelDistancePowerSummary = new System.Windows.Forms.Label();
            this.tabMainAntennaLengthFrequencyCalculator = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.panelAntennaLengthFrequencyCalculatorCalculateType = new System.Windows.Forms.Panel();
            this.radioButtonAntennaLengthFrequencyCalculatorLength = new System.Windows.Forms.RadioButton();
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency = new System.Windows.Forms.RadioButton();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxAntennaLengthFrequencyCalculatorFrequency = new RadioWORKS.CustomTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxAntennaLengthFrequencyCalculatorLength = new RadioWORKS.CustomTextBox();
            this.buttonAntennaLengthFrequencyCalculatorCalculate = new System.Windows.Forms.Button();
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelAntennaLengthFrequencyCalculator58 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAntennaLengthFrequencyCalculator12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelAntennaLengthFrequencyCalculator14 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelAntennaLengthFrequencyCalculator18 = new System.Windows.Forms.Label();
            this.tabMainDishPropertiesCalculator = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxDishPropertiesCalculatorDiameter = new RadioWORKS.CustomTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxDishPropertiesCalculatorFrequency = new RadioWORKS.CustomTextBox();
            this.buttonDishPropertiesCalculatorCalculate = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labelDishPropertiesCalculatorBeamWidth = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.labelDishPropertiesCalculatorFarField = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.labelDishPropertiesCalculatorGain = new System.Windows.Forms.Label();
            this.labelDishPropertiesCalculatorSummary = new System.Windows.Forms.Label();
            this.tabMain3DCoverageMapElevationData = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel3DCoverageMapElevationDataCoordinatePanel = new System.Windows.Forms.Panel();
            this.radioButton3DCoverageMapElevationDataDecimal = new System.Windows.Forms.RadioButton();
            this.radioButton3DCoverageMapElevationDataDMS = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox3DCoverageMapElevationDataLatitude = new RadioWORKS.CustomTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox3DCoverageMapElevationDataLongitude = new RadioWORKS.CustomTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox3DCoverageMapElevationDataDMSLatDegrees = new RadioWORKS.CustomTextBox();
            this.textBox3DCoverageMapElevationDataDMSLatMinutes = new RadioWORKS.CustomTextBox();
            this.textBox3DCoverageMapElevationDataDMSLatSeconds = new RadioWORKS.CustomTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButton3DCoverageMapElevationDataNorth = new System.Windows.Forms.RadioButton();
            this.radioButton3DCoverageMapElevationDataSouth = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox3DCoverageMapElevationDataDMSLonDegrees = new RadioWORKS.CustomTextBox();
            this.textBox3DCoverageMapElevationDataDMSLonMinutes = new RadioWORKS.CustomTextBox();
            this.textBox3DCoverageMapElevationDataDMSLonSeconds = new RadioWORKS.CustomTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButton3DCoverageMapElevationDataEast = new System.Windows.Forms.RadioButton();
            this.radioButton3DCoverageMapElevationDataWest = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox3DCoverageMapElevationDataTransmitterElevation = new RadioWORKS.CustomTextBox();
            this.buttonElevationData = new System.Windows.Forms.Button();
            this.button3DCoverageMap = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.comboBox3DCoverageMapElevationDataSavedPoints = new System.Windows.Forms.ComboBox();
            this.button3DCoverageMapElevationDataSave = new System.Windows.Forms.Button();
            this.button3DCoverageMapElevationDataDelete = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label3DCoverageMapElevationDataResult = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3DCoverageMapElevationDataStatus = new System.Windows.Forms.Label();
            this.tabMainLineOfSightGraph = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.comboBoxLineofSightGraphSavedPoints = new System.Windows.Forms.ComboBox();
            this.buttonLineofSightGraphSave = new System.Windows.Forms.Button();
            this.buttonLineofSightGraphDelete = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.labelLineofSightGraphStatus = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxLineofSightGraphFrequency = new RadioWORKS.CustomTextBox();
            this.panelLineofSightGraphCoordinatePanel = new System.Windows.Forms.Panel();
            this.radioButtonLineofSightGraphDecimal = new System.Windows.Forms.RadioButton();
            this.radioButtonLineofSightGraphDMS = new System.Windows.Forms.RadioButton();
            this.buttonLineofSightGraph = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.comboBoxLineofSightGraphSavedPoints1 = new System.Windows.Forms.ComboBox();
            this.buttonLineofSightGraphSave1 = new System.Windows.Forms.Button();
            this.buttonLineofSightGraphDelete1 = new System.Windows.Forms.Button();
            this.textBoxLineofSightGraphPoint1Latitude = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1Longitude = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1DMSLatDegrees = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1DMSLatMinutes = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1DMSLatSeconds = new RadioWORKS.CustomTextBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.radioButtonLineofSightGraphPoint1North = new System.Windows.Forms.RadioButton();
            this.radioButtonLineofSightGraphPoint1South = new System.Windows.Forms.RadioButton();
            this.textBoxLineofSightGraphPoint1DMSLonDegrees = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1DMSLonMinutes = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint1DMSLonSeconds = new RadioWORKS.CustomTextBox();
            this.panel32 = new System.Windows.Forms.Panel();
            this.radioButtonLineofSightGraphPoint1East = new System.Windows.Forms.RadioButton();
            this.radioButtonLineofSightGraphPoint1West = new System.Windows.Forms.RadioButton();
            this.textBoxLineofSightGraphPoint1TransmitterElevation = new RadioWORKS.CustomTextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.comboBoxLineofSightGraphSavedPoints2 = new System.Windows.Forms.ComboBox();
            this.buttonLineofSightGraphSave2 = new System.Windows.Forms.Button();
            this.buttonLineofSightGraphDelete2 = new System.Windows.Forms.Button();
            this.textBoxLineofSightGraphPoint2Latitude = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2Longitude = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2DMSLatDegrees = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2DMSLatMinutes = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2DMSLatSeconds = new RadioWORKS.CustomTextBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.radioButtonLineofSightGraphPoint2North = new System.Windows.Forms.RadioButton();
            this.radioButtonLineofSightGraphPoint2South = new System.Windows.Forms.RadioButton();
            this.textBoxLineofSightGraphPoint2DMSLonDegrees = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2DMSLonMinutes = new RadioWORKS.CustomTextBox();
            this.textBoxLineofSightGraphPoint2DMSLonSeconds = new RadioWORKS.CustomTextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.radioButtonLineofSightGraphPoint2East = new System.Windows.Forms.RadioButton();
            this.radioButtonLineofSightGraphPoint2West = new System.Windows.Forms.RadioButton();
            this.textBoxLineofSightGraphPoint2TransmitterElevation = new RadioWORKS.CustomTextBox();
            this.tabControlMain.SuspendLayout();
            this.tabMainInstructions.SuspendLayout();
            this.tabMainFrequencyInformation.SuspendLayout();
            this.groupBoxGeneralInformation.SuspendLayout();
            this.tabMainPathLossCalculators.SuspendLayout();
            this.tabControlPathLoss.SuspendLayout();
            this.tabPathLossCalculatorInfo.SuspendLayout();
            this.tabPathLossFreeSpace.SuspendLayout();
            this.groupBoxFreeSpaceInputParameters.SuspendLayout();
            this.groupBoxFreeSpaceResult.SuspendLayout();
            this.tabPathLossITUTerrain.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPathLossWeissberger.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBoxWeissbergerResult.SuspendLayout();
            this.tabPathLossHataUrban.SuspendLayout();
            this.groupBoxHataUrbanInput.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxHataUrbanResult.SuspendLayout();
            this.tabPathLossHataSuburban.SuspendLayout();
            this.groupBoxHataSuburbanInput.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxHataSuburbanResult.SuspendLayout();
            this.tabPathLossHataOpen.SuspendLayout();
            this.groupBoxHataOpenInput.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxHataOpenResult.SuspendLayout();
            this.tabPathLossCOSTExtendedHata.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panel22.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPathLossCOSTWI.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel17.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPathLossCOSTWILoS.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabMainDistancePowerPrediction.SuspendLayout();
            this.groupBoxDistancePowerPredictionInput.SuspendLayout();
            this.groupBoxDistancePowerResult.SuspendLayout();
            this.tabMainAntennaLengthFrequencyCalculator.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.panelAntennaLengthFrequencyCalculatorCalculateType.SuspendLayout();
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.SuspendLayout();
            this.tabMainDishPropertiesCalculator.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabMain3DCoverageMapElevationData.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panel3DCoverageMapElevationDataCoordinatePanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabMainLineOfSightGraph.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.panelLineofSightGraphCoordinatePanel.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel32.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel37.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitleImage
            // 
            this.labelTitleImage.Location = new System.Drawing.Point(0, 0);
            this.labelTitleImage.Name = "labelTitleImage";
            this.labelTitleImage.Size = new System.Drawing.Size(300, 32);
            this.labelTitleImage.TabIndex = 0;
            this.labelTitleImage.Click += new System.EventHandler(this.labelTitleImage_Click);
            // 
            // linkLabelUpdateAvailable
            // 
            this.linkLabelUpdateAvailable.Location = new System.Drawing.Point(320, 8);
            this.linkLabelUpdateAvailable.Name = "linkLabelUpdateAvailable";
            this.linkLabelUpdateAvailable.Size = new System.Drawing.Size(200, 18);
            this.linkLabelUpdateAvailable.TabIndex = 1;
            this.linkLabelUpdateAvailable.TabStop = true;
            this.linkLabelUpdateAvailable.Text = "Update Available!";
            this.linkLabelUpdateAvailable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpdateAvailable_LinkClicked);
            // 
            // labelHelp
            // 
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp.ForeColor = System.Drawing.Color.Blue;
            this.labelHelp.Location = new System.Drawing.Point(930, 8);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(50, 18);
            this.labelHelp.TabIndex = 2;
            this.labelHelp.Text = "Help";
            this.labelHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHelp.Click += new System.EventHandler(this.labelHelp_Click);
            // 
            // labelConfig
            // 
            this.labelConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfig.ForeColor = System.Drawing.Color.Blue;
            this.labelConfig.Location = new System.Drawing.Point(985, 8);
            this.labelConfig.Name = "labelConfig";
            this.labelConfig.Size = new System.Drawing.Size(60, 18);
            this.labelConfig.TabIndex = 3;
            this.labelConfig.Text = "Options";
            this.labelConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelConfig.Click += new System.EventHandler(this.labelConfig_Click);
            // 
            // labelPrint
            // 
            this.labelPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrint.ForeColor = System.Drawing.Color.Blue;
            this.labelPrint.Location = new System.Drawing.Point(1050, 8);
            this.labelPrint.Name = "labelPrint";
            this.labelPrint.Size = new System.Drawing.Size(50, 18);
            this.labelPrint.TabIndex = 4;
            this.labelPrint.Text = "Print";
            this.labelPrint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPrint.Click += new System.EventHandler(this.labelPrint_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabMainInstructions);
            this.tabControlMain.Controls.Add(this.tabMainFrequencyInformation);
            this.tabControlMain.Controls.Add(this.tabMainPathLossCalculators);
            this.tabControlMain.Controls.Add(this.tabMainDistancePowerPrediction);
            this.tabControlMain.Controls.Add(this.tabMainAntennaLengthFrequencyCalculator);
            this.tabControlMain.Controls.Add(this.tabMainDishPropertiesCalculator);
            this.tabControlMain.Controls.Add(this.tabMain3DCoverageMapElevationData);
            this.tabControlMain.Controls.Add(this.tabMainLineOfSightGraph);
            this.tabControlMain.Location = new System.Drawing.Point(4, 34);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1112, 602);
            this.tabControlMain.TabIndex = 5;
            // 
            // tabMainInstructions
            // 
            this.tabMainInstructions.Controls.Add(this.richTextBoxInstructions);
            this.tabMainInstructions.Location = new System.Drawing.Point(4, 22);
            this.tabMainInstructions.Name = "tabMainInstructions";
            this.tabMainInstructions.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainInstructions.TabIndex = 0;
            this.tabMainInstructions.Text = "Instructions";
            this.tabMainInstructions.UseVisualStyleBackColor = true;
            // 
            // richTextBoxInstructions
            // 
            this.richTextBoxInstructions.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxInstructions.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxInstructions.Name = "richTextBoxInstructions";
            this.richTextBoxInstructions.ReadOnly = true;
            this.richTextBoxInstructions.Size = new System.Drawing.Size(1098, 570);
            this.richTextBoxInstructions.TabIndex = 0;
            this.richTextBoxInstructions.Text = "";
            // 
            // tabMainFrequencyInformation
            // 
            this.tabMainFrequencyInformation.Controls.Add(this.label1);
            this.tabMainFrequencyInformation.Controls.Add(this.textBoxFrequencyInput);
            this.tabMainFrequencyInformation.Controls.Add(this.buttonGetFrequencyInformation);
            this.tabMainFrequencyInformation.Controls.Add(this.groupBoxGeneralInformation);
            this.tabMainFrequencyInformation.Location = new System.Drawing.Point(4, 22);
            this.tabMainFrequencyInformation.Name = "tabMainFrequencyInformation";
            this.tabMainFrequencyInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainFrequencyInformation.TabIndex = 1;
            this.tabMainFrequencyInformation.Text = "Frequency Information";
            this.tabMainFrequencyInformation.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Frequency (MHz):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFrequencyInput
            // 
            this.textBoxFrequencyInput.Location = new System.Drawing.Point(145, 12);
            this.textBoxFrequencyInput.Name = "textBoxFrequencyInput";
            this.textBoxFrequencyInput.Size = new System.Drawing.Size(120, 20);
            this.textBoxFrequencyInput.TabIndex = 1;
            // 
            // buttonGetFrequencyInformation
            // 
            this.buttonGetFrequencyInformation.Location = new System.Drawing.Point(280, 10);
            this.buttonGetFrequencyInformation.Name = "buttonGetFrequencyInformation";
            this.buttonGetFrequencyInformation.Size = new System.Drawing.Size(130, 25);
            this.buttonGetFrequencyInformation.TabIndex = 2;
            this.buttonGetFrequencyInformation.Text = "Get Information";
            this.buttonGetFrequencyInformation.UseVisualStyleBackColor = true;
            this.buttonGetFrequencyInformation.Click += new System.EventHandler(this.buttonGetFrequencyInformation_Click);
            // 
            // groupBoxGeneralInformation
            // 
            this.groupBoxGeneralInformation.Controls.Add(this.label2);
            this.groupBoxGeneralInformation.Controls.Add(this.labelFreeSpaceWavelength);
            this.groupBoxGeneralInformation.Controls.Add(this.label3);
            this.groupBoxGeneralInformation.Controls.Add(this.labelBandClassification);
            this.groupBoxGeneralInformation.Controls.Add(this.label9);
            this.groupBoxGeneralInformation.Controls.Add(this.labelPrimaryPropagation);
            this.groupBoxGeneralInformation.Controls.Add(this.label10);
            this.groupBoxGeneralInformation.Controls.Add(this.labelSecondaryPropagation);
            this.groupBoxGeneralInformation.Controls.Add(this.label8);
            this.groupBoxGeneralInformation.Controls.Add(this.labelTransmitterConfigurations);
            this.groupBoxGeneralInformation.Location = new System.Drawing.Point(6, 48);
            this.groupBoxGeneralInformation.Name = "groupBoxGeneralInformation";
            this.groupBoxGeneralInformation.Size = new System.Drawing.Size(764, 180);
            this.groupBoxGeneralInformation.TabIndex = 3;
            this.groupBoxGeneralInformation.TabStop = false;
            this.groupBoxGeneralInformation.Text = "General Information";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 18);
            this.label2.TabIndex = 0;
            this.label2.Text = "Wavelength:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFreeSpaceWavelength
            // 
            this.labelFreeSpaceWavelength.Location = new System.Drawing.Point(245, 24);
            this.labelFreeSpaceWavelength.Name = "labelFreeSpaceWavelength";
            this.labelFreeSpaceWavelength.Size = new System.Drawing.Size(510, 18);
            this.labelFreeSpaceWavelength.TabIndex = 1;
            this.labelFreeSpaceWavelength.Text = "";
            this.labelFreeSpaceWavelength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Band Classification:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBandClassification
            // 
            this.labelBandClassification.Location = new System.Drawing.Point(245, 54);
            this.labelBandClassification.Name = "labelBandClassification";
            this.labelBandClassification.Size = new System.Drawing.Size(510, 18);
            this.labelBandClassification.TabIndex = 3;
            this.labelBandClassification.Text = "";
            this.labelBandClassification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(230, 18);
            this.label9.TabIndex = 4;
            this.label9.Text = "Primary Propagation:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrimaryPropagation
            // 
            this.labelPrimaryPropagation.Location = new System.Drawing.Point(245, 84);
            this.labelPrimaryPropagation.Name = "labelPrimaryPropagation";
            this.labelPrimaryPropagation.Size = new System.Drawing.Size(510, 18);
            this.labelPrimaryPropagation.TabIndex = 5;
            this.labelPrimaryPropagation.Text = "";
            this.labelPrimaryPropagation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(230, 18);
            this.label10.TabIndex = 6;
            this.label10.Text = "Secondary Propagation:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSecondaryPropagation
            // 
            this.labelSecondaryPropagation.Location = new System.Drawing.Point(245, 114);
            this.labelSecondaryPropagation.Name = "labelSecondaryPropagation";
            this.labelSecondaryPropagation.Size = new System.Drawing.Size(510, 18);
            this.labelSecondaryPropagation.TabIndex = 7;
            this.labelSecondaryPropagation.Text = "";
            this.labelSecondaryPropagation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(230, 18);
            this.label8.TabIndex = 8;
            this.label8.Text = "Common Transmitter Configurations:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTransmitterConfigurations
            // 
            this.labelTransmitterConfigurations.Location = new System.Drawing.Point(245, 144);
            this.labelTransmitterConfigurations.Name = "labelTransmitterConfigurations";
            this.labelTransmitterConfigurations.Size = new System.Drawing.Size(510, 18);
            this.labelTransmitterConfigurations.TabIndex = 9;
            this.labelTransmitterConfigurations.Text = "";
            this.labelTransmitterConfigurations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMainPathLossCalculators
            // 
            this.tabMainPathLossCalculators.Controls.Add(this.tabControlPathLoss);
            this.tabMainPathLossCalculators.Location = new System.Drawing.Point(4, 22);
            this.tabMainPathLossCalculators.Name = "tabMainPathLossCalculators";
            this.tabMainPathLossCalculators.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainPathLossCalculators.TabIndex = 2;
            this.tabMainPathLossCalculators.Text = "Path Loss Calculators";
            this.tabMainPathLossCalculators.UseVisualStyleBackColor = true;
            // 
            // tabControlPathLoss
            // 
            this.tabControlPathLoss.Controls.Add(this.tabPathLossCalculatorInfo);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossFreeSpace);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossITUTerrain);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossWeissberger);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossHataUrban);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossHataSuburban);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossHataOpen);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossCOSTExtendedHata);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossCOSTWI);
            this.tabControlPathLoss.Controls.Add(this.tabPathLossCOSTWILoS);
            this.tabControlPathLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPathLoss.Location = new System.Drawing.Point(3, 3);
            this.tabControlPathLoss.Name = "tabControlPathLoss";
            this.tabControlPathLoss.SelectedIndex = 0;
            this.tabControlPathLoss.Size = new System.Drawing.Size(1098, 570);
            this.tabControlPathLoss.TabIndex = 0;
            // 
            // tabPathLossCalculatorInfo
            // 
            this.tabPathLossCalculatorInfo.Controls.Add(this.listViewCalculatorInfo);
            this.tabPathLossCalculatorInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossCalculatorInfo.Name = "tabPathLossCalculatorInfo";
            this.tabPathLossCalculatorInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossCalculatorInfo.TabIndex = 0;
            this.tabPathLossCalculatorInfo.Text = "Calculator Info";
            this.tabPathLossCalculatorInfo.UseVisualStyleBackColor = true;
            // 
            // listViewCalculatorInfo
            // 
            this.listViewCalculatorInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        this.columnHeaderName,
                        this.columnHeaderMinDistance,
                        this.columnHeaderMaxDistance,
                        this.columnHeaderMinFrequency,
                        this.columnHeaderMaxFrequency});
            this.listViewCalculatorInfo.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                        listViewItem1,
                        listViewItem2,
                        listViewItem3,
                        listViewItem4,
                        listViewItem5,
                        listViewItem6,
                        listViewItem7,
                        listViewItem8,
                        listViewItem9});
            this.listViewCalculatorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCalculatorInfo.FullRowSelect = true;
            this.listViewCalculatorInfo.GridLines = true;
            this.listViewCalculatorInfo.HideSelection = false;
            this.listViewCalculatorInfo.Location = new System.Drawing.Point(3, 3);
            this.listViewCalculatorInfo.MultiSelect = false;
            this.listViewCalculatorInfo.Name = "listViewCalculatorInfo";
            this.listViewCalculatorInfo.Size = new System.Drawing.Size(1084, 538);
            this.listViewCalculatorInfo.TabIndex = 0;
            this.listViewCalculatorInfo.UseCompatibleStateImageBehavior = false;
            this.listViewCalculatorInfo.View = System.Windows.Forms.View.Details;
            this.listViewCalculatorInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewCalculatorInfo_ColumnClick);
            this.listViewCalculatorInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewCalculatorInfo_DoubleClick);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Calculator";
            this.columnHeaderName.Width = 180;
            // 
            // columnHeaderMinDistance
            // 
            this.columnHeaderMinDistance.Text = "Min. Distance";
            this.columnHeaderMinDistance.Width = 140;
            // 
            // columnHeaderMaxDistance
            // 
            this.columnHeaderMaxDistance.Text = "Max. Distance";
            this.columnHeaderMaxDistance.Width = 140;
            // 
            // columnHeaderMinFrequency
            // 
            this.columnHeaderMinFrequency.Text = "Min. Frequency";
            this.columnHeaderMinFrequency.Width = 140;
            // 
            // columnHeaderMaxFrequency
            // 
            this.columnHeaderMaxFrequency.Text = "Max. Frequency";
            this.columnHeaderMaxFrequency.Width = 140;
            // 
            // tabPathLossFreeSpace
            // 
            this.tabPathLossFreeSpace.Controls.Add(this.groupBoxFreeSpaceInputParameters);
            this.tabPathLossFreeSpace.Controls.Add(this.groupBoxFreeSpaceResult);
            this.tabPathLossFreeSpace.Controls.Add(this.labelFreeSpaceSummary);
            this.tabPathLossFreeSpace.Controls.Add(this.label49);
            this.tabPathLossFreeSpace.Controls.Add(this.labelFreeSpaceStatus);
            this.tabPathLossFreeSpace.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossFreeSpace.Name = "tabPathLossFreeSpace";
            this.tabPathLossFreeSpace.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossFreeSpace.TabIndex = 1;
            this.tabPathLossFreeSpace.Text = "Free Space";
            this.tabPathLossFreeSpace.UseVisualStyleBackColor = true;
            // 
            // groupBoxFreeSpaceInputParameters
            // 
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.label12);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.textBoxFreeSpaceFrequency);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.labelFreeSpaceDistanceLoss);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.textBoxFreeSpaceDistance);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.textBoxFreeSpacePathLoss);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.labelFreeSpaceToggle);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.buttonFreeSpaceCalculate);
            this.groupBoxFreeSpaceInputParameters.Controls.Add(this.buttonFreeSpaceGraph);
            this.groupBoxFreeSpaceInputParameters.Location = new System.Drawing.Point(6, 6);
            this.groupBoxFreeSpaceInputParameters.Name = "groupBoxFreeSpaceInputParameters";
            this.groupBoxFreeSpaceInputParameters.Size = new System.Drawing.Size(530, 116);
            this.groupBoxFreeSpaceInputParameters.TabIndex = 0;
            this.groupBoxFreeSpaceInputParameters.TabStop = false;
            this.groupBoxFreeSpaceInputParameters.Text = "Input Parameters";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(270, 18);
            this.label12.TabIndex = 0;
            this.label12.Text = "Frequency of Transmission (MHz):";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFreeSpaceFrequency
            // 
            this.textBoxFreeSpaceFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxFreeSpaceFrequency.Name = "textBoxFreeSpaceFrequency";
            this.textBoxFreeSpaceFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxFreeSpaceFrequency.TabIndex = 1;
            // 
            // labelFreeSpaceDistanceLoss
            // 
            this.labelFreeSpaceDistanceLoss.Location = new System.Drawing.Point(10, 53);
            this.labelFreeSpaceDistanceLoss.Name = "labelFreeSpaceDistanceLoss";
            this.labelFreeSpaceDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelFreeSpaceDistanceLoss.TabIndex = 2;
            this.labelFreeSpaceDistanceLoss.Text = "Distance Between Transmitter And Receiver:";
            this.labelFreeSpaceDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFreeSpaceDistance
            // 
            this.textBoxFreeSpaceDistance.Location = new System.Drawing.Point(285, 50);
            this.textBoxFreeSpaceDistance.Name = "textBoxFreeSpaceDistance";
            this.textBoxFreeSpaceDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxFreeSpaceDistance.TabIndex = 3;
            // 
            // textBoxFreeSpacePathLoss
            // 
            this.textBoxFreeSpacePathLoss.Enabled = false;
            this.textBoxFreeSpacePathLoss.Location = new System.Drawing.Point(285, 50);
            this.textBoxFreeSpacePathLoss.Name = "textBoxFreeSpacePathLoss";
            this.textBoxFreeSpacePathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxFreeSpacePathLoss.TabIndex = 4;
            this.textBoxFreeSpacePathLoss.Visible = false;
            // 
            // labelFreeSpaceToggle
            // 
            this.labelFreeSpaceToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFreeSpaceToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreeSpaceToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelFreeSpaceToggle.Location = new System.Drawing.Point(403, 52);
            this.labelFreeSpaceToggle.Name = "labelFreeSpaceToggle";
            this.labelFreeSpaceToggle.Size = new System.Drawing.Size(55, 18);
            this.labelFreeSpaceToggle.TabIndex = 5;
            this.labelFreeSpaceToggle.Text = "Toggle";
            this.labelFreeSpaceToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFreeSpaceToggle.Click += new System.EventHandler(this.labelFreeSpaceToggle_Click);
            // 
            // buttonFreeSpaceCalculate
            // 
            this.buttonFreeSpaceCalculate.Location = new System.Drawing.Point(175, 82);
            this.buttonFreeSpaceCalculate.Name = "buttonFreeSpaceCalculate";
            this.buttonFreeSpaceCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonFreeSpaceCalculate.TabIndex = 6;
            this.buttonFreeSpaceCalculate.Text = "Calculate";
            this.buttonFreeSpaceCalculate.UseVisualStyleBackColor = true;
            this.buttonFreeSpaceCalculate.Click += new System.EventHandler(this.buttonFreeSpaceCalculate_Click);
            // 
            // buttonFreeSpaceGraph
            // 
            this.buttonFreeSpaceGraph.Location = new System.Drawing.Point(285, 82);
            this.buttonFreeSpaceGraph.Name = "buttonFreeSpaceGraph";
            this.buttonFreeSpaceGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonFreeSpaceGraph.TabIndex = 7;
            this.buttonFreeSpaceGraph.Text = "Graph";
            this.buttonFreeSpaceGraph.UseVisualStyleBackColor = true;
            this.buttonFreeSpaceGraph.Click += new System.EventHandler(this.buttonFreeSpaceGraph_Click);
            // 
            // groupBoxFreeSpaceResult
            // 
            this.groupBoxFreeSpaceResult.Controls.Add(this.labelFreeSpaceResultType);
            this.groupBoxFreeSpaceResult.Controls.Add(this.labelFreeSpaceResult);
            this.groupBoxFreeSpaceResult.Controls.Add(this.labelApply_FreeSpace);
            this.groupBoxFreeSpaceResult.Location = new System.Drawing.Point(545, 6);
            this.groupBoxFreeSpaceResult.Name = "groupBoxFreeSpaceResult";
            this.groupBoxFreeSpaceResult.Size = new System.Drawing.Size(280, 90);
            this.groupBoxFreeSpaceResult.TabIndex = 1;
            this.groupBoxFreeSpaceResult.TabStop = false;
            this.groupBoxFreeSpaceResult.Text = "Result";
            // 
            // labelFreeSpaceResultType
            // 
            this.labelFreeSpaceResultType.Location = new System.Drawing.Point(10, 24);
            this.labelFreeSpaceResultType.Name = "labelFreeSpaceResultType";
            this.labelFreeSpaceResultType.Size = new System.Drawing.Size(80, 18);
            this.labelFreeSpaceResultType.TabIndex = 0;
            this.labelFreeSpaceResultType.Text = "Path Loss:";
            this.labelFreeSpaceResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFreeSpaceResult
            // 
            this.labelFreeSpaceResult.Location = new System.Drawing.Point(95, 24);
            this.labelFreeSpaceResult.Name = "labelFreeSpaceResult";
            this.labelFreeSpaceResult.Size = new System.Drawing.Size(175, 18);
            this.labelFreeSpaceResult.TabIndex = 1;
            this.labelFreeSpaceResult.Text = "";
            this.labelFreeSpaceResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_FreeSpace
            // 
            this.labelApply_FreeSpace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_FreeSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_FreeSpace.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_FreeSpace.Location = new System.Drawing.Point(10, 56);
            this.labelApply_FreeSpace.Name = "labelApply_FreeSpace";
            this.labelApply_FreeSpace.Size = new System.Drawing.Size(60, 18);
            this.labelApply_FreeSpace.TabIndex = 2;
            this.labelApply_FreeSpace.Text = "Apply";
            this.labelApply_FreeSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_FreeSpace.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelFreeSpaceSummary
            // 
            this.labelFreeSpaceSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFreeSpaceSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreeSpaceSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelFreeSpaceSummary.Location = new System.Drawing.Point(545, 106);
            this.labelFreeSpaceSummary.Name = "labelFreeSpaceSummary";
            this.labelFreeSpaceSummary.Size = new System.Drawing.Size(120, 18);
            this.labelFreeSpaceSummary.TabIndex = 2;
            this.labelFreeSpaceSummary.Text = "Model Summary";
            this.labelFreeSpaceSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelFreeSpaceSummary.Click += new System.EventHandler(this.labelFreeSpaceSummary_Click);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(545, 131);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(50, 18);
            this.label49.TabIndex = 3;
            this.label49.Text = "Status:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFreeSpaceStatus
            // 
            this.labelFreeSpaceStatus.Location = new System.Drawing.Point(600, 131);
            this.labelFreeSpaceStatus.Name = "labelFreeSpaceStatus";
            this.labelFreeSpaceStatus.Size = new System.Drawing.Size(220, 18);
            this.labelFreeSpaceStatus.TabIndex = 4;
            this.labelFreeSpaceStatus.Text = "Ready";
            this.labelFreeSpaceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPathLossITUTerrain
            // 
            this.tabPathLossITUTerrain.Controls.Add(this.groupBox6);
            this.tabPathLossITUTerrain.Controls.Add(this.groupBox5);
            this.tabPathLossITUTerrain.Controls.Add(this.labelITUTerrainSummary);
            this.tabPathLossITUTerrain.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossITUTerrain.Name = "tabPathLossITUTerrain";
            this.tabPathLossITUTerrain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossITUTerrain.TabIndex = 2;
            this.tabPathLossITUTerrain.Text = "ITU Terrain";
            this.tabPathLossITUTerrain.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label56);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainFrequency);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainLoSLinkHeight);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainObstructionHeight);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainObstructionDistance1);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainObstructionDistance2);
            this.groupBox6.Controls.Add(this.labelITUTerrainDistanceLoss);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainDistance);
            this.groupBox6.Controls.Add(this.textBoxITUTerrainPathLoss);
            this.groupBox6.Controls.Add(this.labelITUTerrainToggle);
            this.groupBox6.Controls.Add(this.buttonITUTerrainCalculate);
            this.groupBox6.Controls.Add(this.buttonITUTerrainGraph);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(530, 228);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Input Parameters";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(10, 25);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(270, 18);
            this.label56.TabIndex = 0;
            this.label56.Text = "Frequency (MHz):";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainFrequency
            // 
            this.textBoxITUTerrainFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxITUTerrainFrequency.Name = "textBoxITUTerrainFrequency";
            this.textBoxITUTerrainFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainFrequency.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 53);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(270, 18);
            this.label39.TabIndex = 2;
            this.label39.Text = "LoS Link Height:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainLoSLinkHeight
            // 
            this.textBoxITUTerrainLoSLinkHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxITUTerrainLoSLinkHeight.Name = "textBoxITUTerrainLoSLinkHeight";
            this.textBoxITUTerrainLoSLinkHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainLoSLinkHeight.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 81);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(270, 18);
            this.label43.TabIndex = 4;
            this.label43.Text = "Obstruction Height:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainObstructionHeight
            // 
            this.textBoxITUTerrainObstructionHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxITUTerrainObstructionHeight.Name = "textBoxITUTerrainObstructionHeight";
            this.textBoxITUTerrainObstructionHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainObstructionHeight.TabIndex = 5;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 109);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(270, 18);
            this.label51.TabIndex = 6;
            this.label51.Text = "Obstruct. Dist. From Point 1:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainObstructionDistance1
            // 
            this.textBoxITUTerrainObstructionDistance1.Location = new System.Drawing.Point(285, 106);
            this.textBoxITUTerrainObstructionDistance1.Name = "textBoxITUTerrainObstructionDistance1";
            this.textBoxITUTerrainObstructionDistance1.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainObstructionDistance1.TabIndex = 7;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(10, 137);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(270, 18);
            this.label54.TabIndex = 8;
            this.label54.Text = "Obstruct. Dist. From Point 2:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainObstructionDistance2
            // 
            this.textBoxITUTerrainObstructionDistance2.Location = new System.Drawing.Point(285, 134);
            this.textBoxITUTerrainObstructionDistance2.Name = "textBoxITUTerrainObstructionDistance2";
            this.textBoxITUTerrainObstructionDistance2.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainObstructionDistance2.TabIndex = 9;
            // 
            // labelITUTerrainDistanceLoss
            // 
            this.labelITUTerrainDistanceLoss.Location = new System.Drawing.Point(10, 165);
            this.labelITUTerrainDistanceLoss.Name = "labelITUTerrainDistanceLoss";
            this.labelITUTerrainDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelITUTerrainDistanceLoss.TabIndex = 10;
            this.labelITUTerrainDistanceLoss.Text = "TX/RX Distance:";
            this.labelITUTerrainDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxITUTerrainDistance
            // 
            this.textBoxITUTerrainDistance.Location = new System.Drawing.Point(285, 162);
            this.textBoxITUTerrainDistance.Name = "textBoxITUTerrainDistance";
            this.textBoxITUTerrainDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainDistance.TabIndex = 11;
            // 
            // textBoxITUTerrainPathLoss
            // 
            this.textBoxITUTerrainPathLoss.Enabled = false;
            this.textBoxITUTerrainPathLoss.Location = new System.Drawing.Point(285, 162);
            this.textBoxITUTerrainPathLoss.Name = "textBoxITUTerrainPathLoss";
            this.textBoxITUTerrainPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxITUTerrainPathLoss.TabIndex = 12;
            this.textBoxITUTerrainPathLoss.Visible = false;
            // 
            // labelITUTerrainToggle
            // 
            this.labelITUTerrainToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelITUTerrainToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelITUTerrainToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelITUTerrainToggle.Location = new System.Drawing.Point(403, 164);
            this.labelITUTerrainToggle.Name = "labelITUTerrainToggle";
            this.labelITUTerrainToggle.Size = new System.Drawing.Size(55, 18);
            this.labelITUTerrainToggle.TabIndex = 13;
            this.labelITUTerrainToggle.Text = "Toggle";
            this.labelITUTerrainToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelITUTerrainToggle.Click += new System.EventHandler(this.labelITUTerrainToggle_Click);
            // 
            // buttonITUTerrainCalculate
            // 
            this.buttonITUTerrainCalculate.Location = new System.Drawing.Point(175, 194);
            this.buttonITUTerrainCalculate.Name = "buttonITUTerrainCalculate";
            this.buttonITUTerrainCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonITUTerrainCalculate.TabIndex = 14;
            this.buttonITUTerrainCalculate.Text = "Calculate";
            this.buttonITUTerrainCalculate.UseVisualStyleBackColor = true;
            this.buttonITUTerrainCalculate.Click += new System.EventHandler(this.buttonITUTerrainCalculate_Click);
            // 
            // buttonITUTerrainGraph
            // 
            this.buttonITUTerrainGraph.Location = new System.Drawing.Point(285, 194);
            this.buttonITUTerrainGraph.Name = "buttonITUTerrainGraph";
            this.buttonITUTerrainGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonITUTerrainGraph.TabIndex = 15;
            this.buttonITUTerrainGraph.Text = "Graph";
            this.buttonITUTerrainGraph.UseVisualStyleBackColor = true;
            this.buttonITUTerrainGraph.Click += new System.EventHandler(this.buttonITUTerrainGraph_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelITUTerrainResultType);
            this.groupBox5.Controls.Add(this.labelITUTerrainResult);
            this.groupBox5.Controls.Add(this.labelApply_ITUTerrain);
            this.groupBox5.Location = new System.Drawing.Point(545, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(280, 90);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Result";
            // 
            // labelITUTerrainResultType
            // 
            this.labelITUTerrainResultType.Location = new System.Drawing.Point(10, 24);
            this.labelITUTerrainResultType.Name = "labelITUTerrainResultType";
            this.labelITUTerrainResultType.Size = new System.Drawing.Size(80, 18);
            this.labelITUTerrainResultType.TabIndex = 0;
            this.labelITUTerrainResultType.Text = "Path Loss:";
            this.labelITUTerrainResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelITUTerrainResult
            // 
            this.labelITUTerrainResult.Location = new System.Drawing.Point(95, 24);
            this.labelITUTerrainResult.Name = "labelITUTerrainResult";
            this.labelITUTerrainResult.Size = new System.Drawing.Size(175, 18);
            this.labelITUTerrainResult.TabIndex = 1;
            this.labelITUTerrainResult.Text = "";
            this.labelITUTerrainResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_ITUTerrain
            // 
            this.labelApply_ITUTerrain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_ITUTerrain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_ITUTerrain.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_ITUTerrain.Location = new System.Drawing.Point(10, 56);
            this.labelApply_ITUTerrain.Name = "labelApply_ITUTerrain";
            this.labelApply_ITUTerrain.Size = new System.Drawing.Size(60, 18);
            this.labelApply_ITUTerrain.TabIndex = 2;
            this.labelApply_ITUTerrain.Text = "Apply";
            this.labelApply_ITUTerrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_ITUTerrain.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelITUTerrainSummary
            // 
            this.labelITUTerrainSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelITUTerrainSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelITUTerrainSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelITUTerrainSummary.Location = new System.Drawing.Point(545, 106);
            this.labelITUTerrainSummary.Name = "labelITUTerrainSummary";
            this.labelITUTerrainSummary.Size = new System.Drawing.Size(120, 18);
            this.labelITUTerrainSummary.TabIndex = 2;
            this.labelITUTerrainSummary.Text = "Model Summary";
            this.labelITUTerrainSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelITUTerrainSummary.Click += new System.EventHandler(this.labelITUTerrainSummary_Click);
            // 
            // tabPathLossWeissberger
            // 
            this.tabPathLossWeissberger.Controls.Add(this.groupBox29);
            this.tabPathLossWeissberger.Controls.Add(this.groupBoxWeissbergerResult);
            this.tabPathLossWeissberger.Controls.Add(this.labelWeissbergerSummary);
            this.tabPathLossWeissberger.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossWeissberger.Name = "tabPathLossWeissberger";
            this.tabPathLossWeissberger.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossWeissberger.TabIndex = 3;
            this.tabPathLossWeissberger.Text = "Weissberger";
            this.tabPathLossWeissberger.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label94);
            this.groupBox29.Controls.Add(this.textBoxWeissbergerFrequency);
            this.groupBox29.Controls.Add(this.label92);
            this.groupBox29.Controls.Add(this.textBoxWeissbergerFoliageDepth);
            this.groupBox29.Controls.Add(this.labelWeissbergerDistanceLoss);
            this.groupBox29.Controls.Add(this.textBoxWeissbergerDistance);
            this.groupBox29.Controls.Add(this.textBoxWeissbergerPathLoss);
            this.groupBox29.Controls.Add(this.labelWeissbergerToggle);
            this.groupBox29.Controls.Add(this.buttonWeissbergerCalculate);
            this.groupBox29.Controls.Add(this.buttonWeissbergerGraph);
            this.groupBox29.Location = new System.Drawing.Point(6, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(530, 144);
            this.groupBox29.TabIndex = 0;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Input Parameters";
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(10, 25);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(270, 18);
            this.label94.TabIndex = 0;
            this.label94.Text = "Transmission Frequency (GHz):";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWeissbergerFrequency
            // 
            this.textBoxWeissbergerFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxWeissbergerFrequency.Name = "textBoxWeissbergerFrequency";
            this.textBoxWeissbergerFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxWeissbergerFrequency.TabIndex = 1;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(10, 53);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(270, 18);
            this.label92.TabIndex = 2;
            this.label92.Text = "Depth of Foliage Along Path:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWeissbergerFoliageDepth
            // 
            this.textBoxWeissbergerFoliageDepth.Location = new System.Drawing.Point(285, 50);
            this.textBoxWeissbergerFoliageDepth.Name = "textBoxWeissbergerFoliageDepth";
            this.textBoxWeissbergerFoliageDepth.Size = new System.Drawing.Size(110, 20);
            this.textBoxWeissbergerFoliageDepth.TabIndex = 3;
            // 
            // labelWeissbergerDistanceLoss
            // 
            this.labelWeissbergerDistanceLoss.Location = new System.Drawing.Point(10, 81);
            this.labelWeissbergerDistanceLoss.Name = "labelWeissbergerDistanceLoss";
            this.labelWeissbergerDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelWeissbergerDistanceLoss.TabIndex = 4;
            this.labelWeissbergerDistanceLoss.Text = "Distance Between TX / RX:";
            this.labelWeissbergerDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWeissbergerDistance
            // 
            this.textBoxWeissbergerDistance.Location = new System.Drawing.Point(285, 78);
            this.textBoxWeissbergerDistance.Name = "textBoxWeissbergerDistance";
            this.textBoxWeissbergerDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxWeissbergerDistance.TabIndex = 5;
            // 
            // textBoxWeissbergerPathLoss
            // 
            this.textBoxWeissbergerPathLoss.Enabled = false;
            this.textBoxWeissbergerPathLoss.Location = new System.Drawing.Point(285, 78);
            this.textBoxWeissbergerPathLoss.Name = "textBoxWeissbergerPathLoss";
            this.textBoxWeissbergerPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxWeissbergerPathLoss.TabIndex = 6;
            this.textBoxWeissbergerPathLoss.Visible = false;
            // 
            // labelWeissbergerToggle
            // 
            this.labelWeissbergerToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelWeissbergerToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeissbergerToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelWeissbergerToggle.Location = new System.Drawing.Point(403, 80);
            this.labelWeissbergerToggle.Name = "labelWeissbergerToggle";
            this.labelWeissbergerToggle.Size = new System.Drawing.Size(55, 18);
            this.labelWeissbergerToggle.TabIndex = 7;
            this.labelWeissbergerToggle.Text = "Toggle";
            this.labelWeissbergerToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWeissbergerToggle.Click += new System.EventHandler(this.labelWeissbergerToggle_Click);
            // 
            // buttonWeissbergerCalculate
            // 
            this.buttonWeissbergerCalculate.Location = new System.Drawing.Point(175, 110);
            this.buttonWeissbergerCalculate.Name = "buttonWeissbergerCalculate";
            this.buttonWeissbergerCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonWeissbergerCalculate.TabIndex = 8;
            this.buttonWeissbergerCalculate.Text = "Calculate";
            this.buttonWeissbergerCalculate.UseVisualStyleBackColor = true;
            this.buttonWeissbergerCalculate.Click += new System.EventHandler(this.buttonWeissbergerCalculate_Click);
            // 
            // buttonWeissbergerGraph
            // 
            this.buttonWeissbergerGraph.Location = new System.Drawing.Point(285, 110);
            this.buttonWeissbergerGraph.Name = "buttonWeissbergerGraph";
            this.buttonWeissbergerGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonWeissbergerGraph.TabIndex = 9;
            this.buttonWeissbergerGraph.Text = "Graph";
            this.buttonWeissbergerGraph.UseVisualStyleBackColor = true;
            this.buttonWeissbergerGraph.Click += new System.EventHandler(this.buttonWeissbergerGraph_Click);
            // 
            // groupBoxWeissbergerResult
            // 
            this.groupBoxWeissbergerResult.Controls.Add(this.labelWeissbergerResultType);
            this.groupBoxWeissbergerResult.Controls.Add(this.labelWeissbergerResult);
            this.groupBoxWeissbergerResult.Controls.Add(this.labelApply_Weissberger);
            this.groupBoxWeissbergerResult.Location = new System.Drawing.Point(545, 6);
            this.groupBoxWeissbergerResult.Name = "groupBoxWeissbergerResult";
            this.groupBoxWeissbergerResult.Size = new System.Drawing.Size(280, 90);
            this.groupBoxWeissbergerResult.TabIndex = 1;
            this.groupBoxWeissbergerResult.TabStop = false;
            this.groupBoxWeissbergerResult.Text = "Result";
            // 
            // labelWeissbergerResultType
            // 
            this.labelWeissbergerResultType.Location = new System.Drawing.Point(10, 24);
            this.labelWeissbergerResultType.Name = "labelWeissbergerResultType";
            this.labelWeissbergerResultType.Size = new System.Drawing.Size(80, 18);
            this.labelWeissbergerResultType.TabIndex = 0;
            this.labelWeissbergerResultType.Text = "Path Loss:";
            this.labelWeissbergerResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWeissbergerResult
            // 
            this.labelWeissbergerResult.Location = new System.Drawing.Point(95, 24);
            this.labelWeissbergerResult.Name = "labelWeissbergerResult";
            this.labelWeissbergerResult.Size = new System.Drawing.Size(175, 18);
            this.labelWeissbergerResult.TabIndex = 1;
            this.labelWeissbergerResult.Text = "";
            this.labelWeissbergerResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_Weissberger
            // 
            this.labelApply_Weissberger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_Weissberger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_Weissberger.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_Weissberger.Location = new System.Drawing.Point(10, 56);
            this.labelApply_Weissberger.Name = "labelApply_Weissberger";
            this.labelApply_Weissberger.Size = new System.Drawing.Size(60, 18);
            this.labelApply_Weissberger.TabIndex = 2;
            this.labelApply_Weissberger.Text = "Apply";
            this.labelApply_Weissberger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_Weissberger.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelWeissbergerSummary
            // 
            this.labelWeissbergerSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelWeissbergerSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeissbergerSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelWeissbergerSummary.Location = new System.Drawing.Point(545, 106);
            this.labelWeissbergerSummary.Name = "labelWeissbergerSummary";
            this.labelWeissbergerSummary.Size = new System.Drawing.Size(120, 18);
            this.labelWeissbergerSummary.TabIndex = 2;
            this.labelWeissbergerSummary.Text = "Model Summary";
            this.labelWeissbergerSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWeissbergerSummary.Click += new System.EventHandler(this.labelWeissbergerSummary_Click);
            // 
            // tabPathLossHataUrban
            // 
            this.tabPathLossHataUrban.Controls.Add(this.groupBoxHataUrbanInput);
            this.tabPathLossHataUrban.Controls.Add(this.groupBoxHataUrbanResult);
            this.tabPathLossHataUrban.Controls.Add(this.labelHataUrbanSummary);
            this.tabPathLossHataUrban.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossHataUrban.Name = "tabPathLossHataUrban";
            this.tabPathLossHataUrban.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossHataUrban.TabIndex = 4;
            this.tabPathLossHataUrban.Text = "Hata (Urban)";
            this.tabPathLossHataUrban.UseVisualStyleBackColor = true;
            // 
            // groupBoxHataUrbanInput
            // 
            this.groupBoxHataUrbanInput.Controls.Add(this.label15);
            this.groupBoxHataUrbanInput.Controls.Add(this.textBoxHataUrbanFrequency);
            this.groupBoxHataUrbanInput.Controls.Add(this.label19);
            this.groupBoxHataUrbanInput.Controls.Add(this.textBoxHataUrbanBaseHeight);
            this.groupBoxHataUrbanInput.Controls.Add(this.label18);
            this.groupBoxHataUrbanInput.Controls.Add(this.textBoxHataUrbanMobileHeight);
            this.groupBoxHataUrbanInput.Controls.Add(this.labelHataUrbanDistanceLoss);
            this.groupBoxHataUrbanInput.Controls.Add(this.textBoxHataUrbanDistance);
            this.groupBoxHataUrbanInput.Controls.Add(this.textBoxHataUrbanPathLoss);
            this.groupBoxHataUrbanInput.Controls.Add(this.labelHataUrbanToggle);
            this.groupBoxHataUrbanInput.Controls.Add(this.label89);
            this.groupBoxHataUrbanInput.Controls.Add(this.panel3);
            this.groupBoxHataUrbanInput.Controls.Add(this.buttonHataUrbanCalculate);
            this.groupBoxHataUrbanInput.Controls.Add(this.buttonHataUrbanGraph);
            this.groupBoxHataUrbanInput.Location = new System.Drawing.Point(6, 6);
            this.groupBoxHataUrbanInput.Name = "groupBoxHataUrbanInput";
            this.groupBoxHataUrbanInput.Size = new System.Drawing.Size(530, 200);
            this.groupBoxHataUrbanInput.TabIndex = 0;
            this.groupBoxHataUrbanInput.TabStop = false;
            this.groupBoxHataUrbanInput.Text = "Input Parameters";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(270, 18);
            this.label15.TabIndex = 0;
            this.label15.Text = "Transmission Frequency (MHz):";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataUrbanFrequency
            // 
            this.textBoxHataUrbanFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxHataUrbanFrequency.Name = "textBoxHataUrbanFrequency";
            this.textBoxHataUrbanFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataUrbanFrequency.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(270, 18);
            this.label19.TabIndex = 2;
            this.label19.Text = "Base Station Antenna Height:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataUrbanBaseHeight
            // 
            this.textBoxHataUrbanBaseHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxHataUrbanBaseHeight.Name = "textBoxHataUrbanBaseHeight";
            this.textBoxHataUrbanBaseHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataUrbanBaseHeight.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 81);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(270, 18);
            this.label18.TabIndex = 4;
            this.label18.Text = "Mobile Station Antenna Height:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataUrbanMobileHeight
            // 
            this.textBoxHataUrbanMobileHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxHataUrbanMobileHeight.Name = "textBoxHataUrbanMobileHeight";
            this.textBoxHataUrbanMobileHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataUrbanMobileHeight.TabIndex = 5;
            // 
            // labelHataUrbanDistanceLoss
            // 
            this.labelHataUrbanDistanceLoss.Location = new System.Drawing.Point(10, 109);
            this.labelHataUrbanDistanceLoss.Name = "labelHataUrbanDistanceLoss";
            this.labelHataUrbanDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelHataUrbanDistanceLoss.TabIndex = 6;
            this.labelHataUrbanDistanceLoss.Text = "Distance Between Base / Mobile:";
            this.labelHataUrbanDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataUrbanDistance
            // 
            this.textBoxHataUrbanDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataUrbanDistance.Name = "textBoxHataUrbanDistance";
            this.textBoxHataUrbanDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataUrbanDistance.TabIndex = 7;
            // 
            // textBoxHataUrbanPathLoss
            // 
            this.textBoxHataUrbanPathLoss.Enabled = false;
            this.textBoxHataUrbanPathLoss.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataUrbanPathLoss.Name = "textBoxHataUrbanPathLoss";
            this.textBoxHataUrbanPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataUrbanPathLoss.TabIndex = 8;
            this.textBoxHataUrbanPathLoss.Visible = false;
            // 
            // labelHataUrbanToggle
            // 
            this.labelHataUrbanToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataUrbanToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataUrbanToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelHataUrbanToggle.Location = new System.Drawing.Point(403, 108);
            this.labelHataUrbanToggle.Name = "labelHataUrbanToggle";
            this.labelHataUrbanToggle.Size = new System.Drawing.Size(55, 18);
            this.labelHataUrbanToggle.TabIndex = 9;
            this.labelHataUrbanToggle.Text = "Toggle";
            this.labelHataUrbanToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataUrbanToggle.Click += new System.EventHandler(this.labelHataUrbanToggle_Click);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(10, 137);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(270, 18);
            this.label89.TabIndex = 10;
            this.label89.Text = "City Size:";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonHataUrbanCitySmall);
            this.panel3.Controls.Add(this.radioButtonHataUrbanCityLarge);
            this.panel3.Location = new System.Drawing.Point(282, 132);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(235, 24);
            this.panel3.TabIndex = 11;
            // 
            // radioButtonHataUrbanCitySmall
            // 
            this.radioButtonHataUrbanCitySmall.Checked = true;
            this.radioButtonHataUrbanCitySmall.Location = new System.Drawing.Point(3, 2);
            this.radioButtonHataUrbanCitySmall.Name = "radioButtonHataUrbanCitySmall";
            this.radioButtonHataUrbanCitySmall.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataUrbanCitySmall.TabIndex = 0;
            this.radioButtonHataUrbanCitySmall.TabStop = true;
            this.radioButtonHataUrbanCitySmall.Text = "Small / Medium";
            this.radioButtonHataUrbanCitySmall.UseVisualStyleBackColor = true;
            // 
            // radioButtonHataUrbanCityLarge
            // 
            this.radioButtonHataUrbanCityLarge.Location = new System.Drawing.Point(121, 2);
            this.radioButtonHataUrbanCityLarge.Name = "radioButtonHataUrbanCityLarge";
            this.radioButtonHataUrbanCityLarge.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataUrbanCityLarge.TabIndex = 1;
            this.radioButtonHataUrbanCityLarge.Text = "Large";
            this.radioButtonHataUrbanCityLarge.UseVisualStyleBackColor = true;
            // 
            // buttonHataUrbanCalculate
            // 
            this.buttonHataUrbanCalculate.Location = new System.Drawing.Point(175, 166);
            this.buttonHataUrbanCalculate.Name = "buttonHataUrbanCalculate";
            this.buttonHataUrbanCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonHataUrbanCalculate.TabIndex = 12;
            this.buttonHataUrbanCalculate.Text = "Calculate";
            this.buttonHataUrbanCalculate.UseVisualStyleBackColor = true;
            this.buttonHataUrbanCalculate.Click += new System.EventHandler(this.buttonHataUrbanCalculate_Click);
            // 
            // buttonHataUrbanGraph
            // 
            this.buttonHataUrbanGraph.Location = new System.Drawing.Point(285, 166);
            this.buttonHataUrbanGraph.Name = "buttonHataUrbanGraph";
            this.buttonHataUrbanGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonHataUrbanGraph.TabIndex = 13;
            this.buttonHataUrbanGraph.Text = "Graph";
            this.buttonHataUrbanGraph.UseVisualStyleBackColor = true;
            this.buttonHataUrbanGraph.Click += new System.EventHandler(this.buttonHataUrbanGraph_Click);
            // 
            // groupBoxHataUrbanResult
            // 
            this.groupBoxHataUrbanResult.Controls.Add(this.labelHataUrbanResultType);
            this.groupBoxHataUrbanResult.Controls.Add(this.labelHataUrbanResult);
            this.groupBoxHataUrbanResult.Controls.Add(this.labelApply_HataUrban);
            this.groupBoxHataUrbanResult.Location = new System.Drawing.Point(545, 6);
            this.groupBoxHataUrbanResult.Name = "groupBoxHataUrbanResult";
            this.groupBoxHataUrbanResult.Size = new System.Drawing.Size(280, 90);
            this.groupBoxHataUrbanResult.TabIndex = 1;
            this.groupBoxHataUrbanResult.TabStop = false;
            this.groupBoxHataUrbanResult.Text = "Result";
            // 
            // labelHataUrbanResultType
            // 
            this.labelHataUrbanResultType.Location = new System.Drawing.Point(10, 24);
            this.labelHataUrbanResultType.Name = "labelHataUrbanResultType";
            this.labelHataUrbanResultType.Size = new System.Drawing.Size(80, 18);
            this.labelHataUrbanResultType.TabIndex = 0;
            this.labelHataUrbanResultType.Text = "Path Loss:";
            this.labelHataUrbanResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHataUrbanResult
            // 
            this.labelHataUrbanResult.Location = new System.Drawing.Point(95, 24);
            this.labelHataUrbanResult.Name = "labelHataUrbanResult";
            this.labelHataUrbanResult.Size = new System.Drawing.Size(175, 18);
            this.labelHataUrbanResult.TabIndex = 1;
            this.labelHataUrbanResult.Text = "";
            this.labelHataUrbanResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_HataUrban
            // 
            this.labelApply_HataUrban.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_HataUrban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_HataUrban.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_HataUrban.Location = new System.Drawing.Point(10, 56);
            this.labelApply_HataUrban.Name = "labelApply_HataUrban";
            this.labelApply_HataUrban.Size = new System.Drawing.Size(60, 18);
            this.labelApply_HataUrban.TabIndex = 2;
            this.labelApply_HataUrban.Text = "Apply";
            this.labelApply_HataUrban.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_HataUrban.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelHataUrbanSummary
            // 
            this.labelHataUrbanSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataUrbanSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataUrbanSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelHataUrbanSummary.Location = new System.Drawing.Point(545, 106);
            this.labelHataUrbanSummary.Name = "labelHataUrbanSummary";
            this.labelHataUrbanSummary.Size = new System.Drawing.Size(120, 18);
            this.labelHataUrbanSummary.TabIndex = 2;
            this.labelHataUrbanSummary.Text = "Model Summary";
            this.labelHataUrbanSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataUrbanSummary.Click += new System.EventHandler(this.labelHataUrbanSummary_Click);
            // 
            // tabPathLossHataSuburban
            // 
            this.tabPathLossHataSuburban.Controls.Add(this.groupBoxHataSuburbanInput);
            this.tabPathLossHataSuburban.Controls.Add(this.groupBoxHataSuburbanResult);
            this.tabPathLossHataSuburban.Controls.Add(this.labelHataSuburbanSummary);
            this.tabPathLossHataSuburban.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossHataSuburban.Name = "tabPathLossHataSuburban";
            this.tabPathLossHataSuburban.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossHataSuburban.TabIndex = 5;
            this.tabPathLossHataSuburban.Text = "Hata (Suburban)";
            this.tabPathLossHataSuburban.UseVisualStyleBackColor = true;
            // 
            // groupBoxHataSuburbanInput
            // 
            this.groupBoxHataSuburbanInput.Controls.Add(this.label29);
            this.groupBoxHataSuburbanInput.Controls.Add(this.textBoxHataSuburbanFrequency);
            this.groupBoxHataSuburbanInput.Controls.Add(this.label28);
            this.groupBoxHataSuburbanInput.Controls.Add(this.textBoxHataSuburbanBaseHeight);
            this.groupBoxHataSuburbanInput.Controls.Add(this.label27);
            this.groupBoxHataSuburbanInput.Controls.Add(this.textBoxHataSuburbanMobileHeight);
            this.groupBoxHataSuburbanInput.Controls.Add(this.labelHataSuburbanDistanceLoss);
            this.groupBoxHataSuburbanInput.Controls.Add(this.textBoxHataSuburbanDistance);
            this.groupBoxHataSuburbanInput.Controls.Add(this.textBoxHataSuburbanPathLoss);
            this.groupBoxHataSuburbanInput.Controls.Add(this.labelHataSuburbanToggle);
            this.groupBoxHataSuburbanInput.Controls.Add(this.label88);
            this.groupBoxHataSuburbanInput.Controls.Add(this.panel2);
            this.groupBoxHataSuburbanInput.Controls.Add(this.buttonHataSuburbanCalculate);
            this.groupBoxHataSuburbanInput.Controls.Add(this.buttonHataSuburbanGraph);
            this.groupBoxHataSuburbanInput.Location = new System.Drawing.Point(6, 6);
            this.groupBoxHataSuburbanInput.Name = "groupBoxHataSuburbanInput";
            this.groupBoxHataSuburbanInput.Size = new System.Drawing.Size(530, 200);
            this.groupBoxHataSuburbanInput.TabIndex = 0;
            this.groupBoxHataSuburbanInput.TabStop = false;
            this.groupBoxHataSuburbanInput.Text = "Input Parameters";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(270, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "Transmission Frequency (MHz):";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataSuburbanFrequency
            // 
            this.textBoxHataSuburbanFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxHataSuburbanFrequency.Name = "textBoxHataSuburbanFrequency";
            this.textBoxHataSuburbanFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataSuburbanFrequency.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(270, 18);
            this.label28.TabIndex = 2;
            this.label28.Text = "Base Station Antenna Height:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataSuburbanBaseHeight
            // 
            this.textBoxHataSuburbanBaseHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxHataSuburbanBaseHeight.Name = "textBoxHataSuburbanBaseHeight";
            this.textBoxHataSuburbanBaseHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataSuburbanBaseHeight.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 81);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(270, 18);
            this.label27.TabIndex = 4;
            this.label27.Text = "Mobile Station Antenna Height:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataSuburbanMobileHeight
            // 
            this.textBoxHataSuburbanMobileHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxHataSuburbanMobileHeight.Name = "textBoxHataSuburbanMobileHeight";
            this.textBoxHataSuburbanMobileHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataSuburbanMobileHeight.TabIndex = 5;
            // 
            // labelHataSuburbanDistanceLoss
            // 
            this.labelHataSuburbanDistanceLoss.Location = new System.Drawing.Point(10, 109);
            this.labelHataSuburbanDistanceLoss.Name = "labelHataSuburbanDistanceLoss";
            this.labelHataSuburbanDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelHataSuburbanDistanceLoss.TabIndex = 6;
            this.labelHataSuburbanDistanceLoss.Text = "Distance Between Base / Mobile:";
            this.labelHataSuburbanDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataSuburbanDistance
            // 
            this.textBoxHataSuburbanDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataSuburbanDistance.Name = "textBoxHataSuburbanDistance";
            this.textBoxHataSuburbanDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataSuburbanDistance.TabIndex = 7;
            // 
            // textBoxHataSuburbanPathLoss
            // 
            this.textBoxHataSuburbanPathLoss.Enabled = false;
            this.textBoxHataSuburbanPathLoss.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataSuburbanPathLoss.Name = "textBoxHataSuburbanPathLoss";
            this.textBoxHataSuburbanPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataSuburbanPathLoss.TabIndex = 8;
            this.textBoxHataSuburbanPathLoss.Visible = false;
            // 
            // labelHataSuburbanToggle
            // 
            this.labelHataSuburbanToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataSuburbanToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataSuburbanToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelHataSuburbanToggle.Location = new System.Drawing.Point(403, 108);
            this.labelHataSuburbanToggle.Name = "labelHataSuburbanToggle";
            this.labelHataSuburbanToggle.Size = new System.Drawing.Size(55, 18);
            this.labelHataSuburbanToggle.TabIndex = 9;
            this.labelHataSuburbanToggle.Text = "Toggle";
            this.labelHataSuburbanToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataSuburbanToggle.Click += new System.EventHandler(this.labelHataSuburbanToggle_Click);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(10, 137);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(270, 18);
            this.label88.TabIndex = 10;
            this.label88.Text = "City Size:";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonHataSuburbanCitySmall);
            this.panel2.Controls.Add(this.radioButtonHataSuburbanCityLarge);
            this.panel2.Location = new System.Drawing.Point(282, 132);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 24);
            this.panel2.TabIndex = 11;
            // 
            // radioButtonHataSuburbanCitySmall
            // 
            this.radioButtonHataSuburbanCitySmall.Checked = true;
            this.radioButtonHataSuburbanCitySmall.Location = new System.Drawing.Point(3, 2);
            this.radioButtonHataSuburbanCitySmall.Name = "radioButtonHataSuburbanCitySmall";
            this.radioButtonHataSuburbanCitySmall.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataSuburbanCitySmall.TabIndex = 0;
            this.radioButtonHataSuburbanCitySmall.TabStop = true;
            this.radioButtonHataSuburbanCitySmall.Text = "Small / Medium";
            this.radioButtonHataSuburbanCitySmall.UseVisualStyleBackColor = true;
            // 
            // radioButtonHataSuburbanCityLarge
            // 
            this.radioButtonHataSuburbanCityLarge.Location = new System.Drawing.Point(121, 2);
            this.radioButtonHataSuburbanCityLarge.Name = "radioButtonHataSuburbanCityLarge";
            this.radioButtonHataSuburbanCityLarge.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataSuburbanCityLarge.TabIndex = 1;
            this.radioButtonHataSuburbanCityLarge.Text = "Large";
            this.radioButtonHataSuburbanCityLarge.UseVisualStyleBackColor = true;
            // 
            // buttonHataSuburbanCalculate
            // 
            this.buttonHataSuburbanCalculate.Location = new System.Drawing.Point(175, 166);
            this.buttonHataSuburbanCalculate.Name = "buttonHataSuburbanCalculate";
            this.buttonHataSuburbanCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonHataSuburbanCalculate.TabIndex = 12;
            this.buttonHataSuburbanCalculate.Text = "Calculate";
            this.buttonHataSuburbanCalculate.UseVisualStyleBackColor = true;
            this.buttonHataSuburbanCalculate.Click += new System.EventHandler(this.buttonHataSuburbanCalculate_Click);
            // 
            // buttonHataSuburbanGraph
            // 
            this.buttonHataSuburbanGraph.Location = new System.Drawing.Point(285, 166);
            this.buttonHataSuburbanGraph.Name = "buttonHataSuburbanGraph";
            this.buttonHataSuburbanGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonHataSuburbanGraph.TabIndex = 13;
            this.buttonHataSuburbanGraph.Text = "Graph";
            this.buttonHataSuburbanGraph.UseVisualStyleBackColor = true;
            this.buttonHataSuburbanGraph.Click += new System.EventHandler(this.buttonHataSuburbanGraph_Click);
            // 
            // groupBoxHataSuburbanResult
            // 
            this.groupBoxHataSuburbanResult.Controls.Add(this.labelHataSuburbanResultType);
            this.groupBoxHataSuburbanResult.Controls.Add(this.labelHataSuburbanResult);
            this.groupBoxHataSuburbanResult.Controls.Add(this.labelApply_HataSuburban);
            this.groupBoxHataSuburbanResult.Location = new System.Drawing.Point(545, 6);
            this.groupBoxHataSuburbanResult.Name = "groupBoxHataSuburbanResult";
            this.groupBoxHataSuburbanResult.Size = new System.Drawing.Size(280, 90);
            this.groupBoxHataSuburbanResult.TabIndex = 1;
            this.groupBoxHataSuburbanResult.TabStop = false;
            this.groupBoxHataSuburbanResult.Text = "Result";
            // 
            // labelHataSuburbanResultType
            // 
            this.labelHataSuburbanResultType.Location = new System.Drawing.Point(10, 24);
            this.labelHataSuburbanResultType.Name = "labelHataSuburbanResultType";
            this.labelHataSuburbanResultType.Size = new System.Drawing.Size(80, 18);
            this.labelHataSuburbanResultType.TabIndex = 0;
            this.labelHataSuburbanResultType.Text = "Path Loss:";
            this.labelHataSuburbanResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHataSuburbanResult
            // 
            this.labelHataSuburbanResult.Location = new System.Drawing.Point(95, 24);
            this.labelHataSuburbanResult.Name = "labelHataSuburbanResult";
            this.labelHataSuburbanResult.Size = new System.Drawing.Size(175, 18);
            this.labelHataSuburbanResult.TabIndex = 1;
            this.labelHataSuburbanResult.Text = "";
            this.labelHataSuburbanResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_HataSuburban
            // 
            this.labelApply_HataSuburban.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_HataSuburban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_HataSuburban.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_HataSuburban.Location = new System.Drawing.Point(10, 56);
            this.labelApply_HataSuburban.Name = "labelApply_HataSuburban";
            this.labelApply_HataSuburban.Size = new System.Drawing.Size(60, 18);
            this.labelApply_HataSuburban.TabIndex = 2;
            this.labelApply_HataSuburban.Text = "Apply";
            this.labelApply_HataSuburban.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_HataSuburban.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelHataSuburbanSummary
            // 
            this.labelHataSuburbanSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataSuburbanSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataSuburbanSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelHataSuburbanSummary.Location = new System.Drawing.Point(545, 106);
            this.labelHataSuburbanSummary.Name = "labelHataSuburbanSummary";
            this.labelHataSuburbanSummary.Size = new System.Drawing.Size(120, 18);
            this.labelHataSuburbanSummary.TabIndex = 2;
            this.labelHataSuburbanSummary.Text = "Model Summary";
            this.labelHataSuburbanSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataSuburbanSummary.Click += new System.EventHandler(this.labelHataSuburbanSummary_Click);
            // 
            // tabPathLossHataOpen
            // 
            this.tabPathLossHataOpen.Controls.Add(this.groupBoxHataOpenInput);
            this.tabPathLossHataOpen.Controls.Add(this.groupBoxHataOpenResult);
            this.tabPathLossHataOpen.Controls.Add(this.labelHataOpenSummary);
            this.tabPathLossHataOpen.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossHataOpen.Name = "tabPathLossHataOpen";
            this.tabPathLossHataOpen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossHataOpen.TabIndex = 6;
            this.tabPathLossHataOpen.Text = "Hata (Open)";
            this.tabPathLossHataOpen.UseVisualStyleBackColor = true;
            // 
            // groupBoxHataOpenInput
            // 
            this.groupBoxHataOpenInput.Controls.Add(this.label35);
            this.groupBoxHataOpenInput.Controls.Add(this.textBoxHataOpenFrequency);
            this.groupBoxHataOpenInput.Controls.Add(this.label34);
            this.groupBoxHataOpenInput.Controls.Add(this.textBoxHataOpenBaseHeight);
            this.groupBoxHataOpenInput.Controls.Add(this.label33);
            this.groupBoxHataOpenInput.Controls.Add(this.textBoxHataOpenMobileHeight);
            this.groupBoxHataOpenInput.Controls.Add(this.labelHataOpenDistanceLoss);
            this.groupBoxHataOpenInput.Controls.Add(this.textBoxHataOpenDistance);
            this.groupBoxHataOpenInput.Controls.Add(this.textBoxHataOpenPathLoss);
            this.groupBoxHataOpenInput.Controls.Add(this.labelHataOpenToggle);
            this.groupBoxHataOpenInput.Controls.Add(this.label87);
            this.groupBoxHataOpenInput.Controls.Add(this.panel1);
            this.groupBoxHataOpenInput.Controls.Add(this.buttonHataOpenCalculate);
            this.groupBoxHataOpenInput.Controls.Add(this.buttonHataOpenGraph);
            this.groupBoxHataOpenInput.Location = new System.Drawing.Point(6, 6);
            this.groupBoxHataOpenInput.Name = "groupBoxHataOpenInput";
            this.groupBoxHataOpenInput.Size = new System.Drawing.Size(530, 200);
            this.groupBoxHataOpenInput.TabIndex = 0;
            this.groupBoxHataOpenInput.TabStop = false;
            this.groupBoxHataOpenInput.Text = "Input Parameters";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(270, 18);
            this.label35.TabIndex = 0;
            this.label35.Text = "Transmission Frequency (MHz):";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataOpenFrequency
            // 
            this.textBoxHataOpenFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxHataOpenFrequency.Name = "textBoxHataOpenFrequency";
            this.textBoxHataOpenFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataOpenFrequency.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 53);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(270, 18);
            this.label34.TabIndex = 2;
            this.label34.Text = "Base Station Antenna Height:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataOpenBaseHeight
            // 
            this.textBoxHataOpenBaseHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxHataOpenBaseHeight.Name = "textBoxHataOpenBaseHeight";
            this.textBoxHataOpenBaseHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataOpenBaseHeight.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 81);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(270, 18);
            this.label33.TabIndex = 4;
            this.label33.Text = "Mobile Station Antenna Height:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataOpenMobileHeight
            // 
            this.textBoxHataOpenMobileHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxHataOpenMobileHeight.Name = "textBoxHataOpenMobileHeight";
            this.textBoxHataOpenMobileHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataOpenMobileHeight.TabIndex = 5;
            // 
            // labelHataOpenDistanceLoss
            // 
            this.labelHataOpenDistanceLoss.Location = new System.Drawing.Point(10, 109);
            this.labelHataOpenDistanceLoss.Name = "labelHataOpenDistanceLoss";
            this.labelHataOpenDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelHataOpenDistanceLoss.TabIndex = 6;
            this.labelHataOpenDistanceLoss.Text = "Distance Between Base / Mobile:";
            this.labelHataOpenDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataOpenDistance
            // 
            this.textBoxHataOpenDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataOpenDistance.Name = "textBoxHataOpenDistance";
            this.textBoxHataOpenDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataOpenDistance.TabIndex = 7;
            // 
            // textBoxHataOpenPathLoss
            // 
            this.textBoxHataOpenPathLoss.Enabled = false;
            this.textBoxHataOpenPathLoss.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataOpenPathLoss.Name = "textBoxHataOpenPathLoss";
            this.textBoxHataOpenPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataOpenPathLoss.TabIndex = 8;
            this.textBoxHataOpenPathLoss.Visible = false;
            // 
            // labelHataOpenToggle
            // 
            this.labelHataOpenToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataOpenToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataOpenToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelHataOpenToggle.Location = new System.Drawing.Point(403, 108);
            this.labelHataOpenToggle.Name = "labelHataOpenToggle";
            this.labelHataOpenToggle.Size = new System.Drawing.Size(55, 18);
            this.labelHataOpenToggle.TabIndex = 9;
            this.labelHataOpenToggle.Text = "Toggle";
            this.labelHataOpenToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataOpenToggle.Click += new System.EventHandler(this.labelHataOpenToggle_Click);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(10, 137);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(270, 18);
            this.label87.TabIndex = 10;
            this.label87.Text = "City Size:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonHataOpenCitySmall);
            this.panel1.Controls.Add(this.radioButtonHataOpenCityLarge);
            this.panel1.Location = new System.Drawing.Point(282, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 24);
            this.panel1.TabIndex = 11;
            // 
            // radioButtonHataOpenCitySmall
            // 
            this.radioButtonHataOpenCitySmall.Checked = true;
            this.radioButtonHataOpenCitySmall.Location = new System.Drawing.Point(3, 2);
            this.radioButtonHataOpenCitySmall.Name = "radioButtonHataOpenCitySmall";
            this.radioButtonHataOpenCitySmall.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataOpenCitySmall.TabIndex = 0;
            this.radioButtonHataOpenCitySmall.TabStop = true;
            this.radioButtonHataOpenCitySmall.Text = "Small / Medium";
            this.radioButtonHataOpenCitySmall.UseVisualStyleBackColor = true;
            // 
            // radioButtonHataOpenCityLarge
            // 
            this.radioButtonHataOpenCityLarge.Location = new System.Drawing.Point(121, 2);
            this.radioButtonHataOpenCityLarge.Name = "radioButtonHataOpenCityLarge";
            this.radioButtonHataOpenCityLarge.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataOpenCityLarge.TabIndex = 1;
            this.radioButtonHataOpenCityLarge.Text = "Large";
            this.radioButtonHataOpenCityLarge.UseVisualStyleBackColor = true;
            // 
            // buttonHataOpenCalculate
            // 
            this.buttonHataOpenCalculate.Location = new System.Drawing.Point(175, 166);
            this.buttonHataOpenCalculate.Name = "buttonHataOpenCalculate";
            this.buttonHataOpenCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonHataOpenCalculate.TabIndex = 12;
            this.buttonHataOpenCalculate.Text = "Calculate";
            this.buttonHataOpenCalculate.UseVisualStyleBackColor = true;
            this.buttonHataOpenCalculate.Click += new System.EventHandler(this.buttonHataOpenCalculate_Click);
            // 
            // buttonHataOpenGraph
            // 
            this.buttonHataOpenGraph.Location = new System.Drawing.Point(285, 166);
            this.buttonHataOpenGraph.Name = "buttonHataOpenGraph";
            this.buttonHataOpenGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonHataOpenGraph.TabIndex = 13;
            this.buttonHataOpenGraph.Text = "Graph";
            this.buttonHataOpenGraph.UseVisualStyleBackColor = true;
            this.buttonHataOpenGraph.Click += new System.EventHandler(this.buttonHataOpenGraph_Click);
            // 
            // groupBoxHataOpenResult
            // 
            this.groupBoxHataOpenResult.Controls.Add(this.labelHataOpenResultType);
            this.groupBoxHataOpenResult.Controls.Add(this.labelHataOpenResult);
            this.groupBoxHataOpenResult.Controls.Add(this.labelApply_HataOpen);
            this.groupBoxHataOpenResult.Location = new System.Drawing.Point(545, 6);
            this.groupBoxHataOpenResult.Name = "groupBoxHataOpenResult";
            this.groupBoxHataOpenResult.Size = new System.Drawing.Size(280, 90);
            this.groupBoxHataOpenResult.TabIndex = 1;
            this.groupBoxHataOpenResult.TabStop = false;
            this.groupBoxHataOpenResult.Text = "Result";
            // 
            // labelHataOpenResultType
            // 
            this.labelHataOpenResultType.Location = new System.Drawing.Point(10, 24);
            this.labelHataOpenResultType.Name = "labelHataOpenResultType";
            this.labelHataOpenResultType.Size = new System.Drawing.Size(80, 18);
            this.labelHataOpenResultType.TabIndex = 0;
            this.labelHataOpenResultType.Text = "Path Loss:";
            this.labelHataOpenResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHataOpenResult
            // 
            this.labelHataOpenResult.Location = new System.Drawing.Point(95, 24);
            this.labelHataOpenResult.Name = "labelHataOpenResult";
            this.labelHataOpenResult.Size = new System.Drawing.Size(175, 18);
            this.labelHataOpenResult.TabIndex = 1;
            this.labelHataOpenResult.Text = "";
            this.labelHataOpenResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_HataOpen
            // 
            this.labelApply_HataOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_HataOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_HataOpen.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_HataOpen.Location = new System.Drawing.Point(10, 56);
            this.labelApply_HataOpen.Name = "labelApply_HataOpen";
            this.labelApply_HataOpen.Size = new System.Drawing.Size(60, 18);
            this.labelApply_HataOpen.TabIndex = 2;
            this.labelApply_HataOpen.Text = "Apply";
            this.labelApply_HataOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_HataOpen.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelHataOpenSummary
            // 
            this.labelHataOpenSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataOpenSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataOpenSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelHataOpenSummary.Location = new System.Drawing.Point(545, 106);
            this.labelHataOpenSummary.Name = "labelHataOpenSummary";
            this.labelHataOpenSummary.Size = new System.Drawing.Size(120, 18);
            this.labelHataOpenSummary.TabIndex = 2;
            this.labelHataOpenSummary.Text = "Model Summary";
            this.labelHataOpenSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataOpenSummary.Click += new System.EventHandler(this.labelHataOpenSummary_Click);
            // 
            // tabPathLossCOSTExtendedHata
            // 
            this.tabPathLossCOSTExtendedHata.Controls.Add(this.groupBox12);
            this.tabPathLossCOSTExtendedHata.Controls.Add(this.groupBox11);
            this.tabPathLossCOSTExtendedHata.Controls.Add(this.labelHataExtendedSummary);
            this.tabPathLossCOSTExtendedHata.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossCOSTExtendedHata.Name = "tabPathLossCOSTExtendedHata";
            this.tabPathLossCOSTExtendedHata.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossCOSTExtendedHata.TabIndex = 7;
            this.tabPathLossCOSTExtendedHata.Text = "COST Extended Hata";
            this.tabPathLossCOSTExtendedHata.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.textBoxHataExtendedFrequency);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.textBoxHataExtendedBaseHeight);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.textBoxHataExtendedMobileHeight);
            this.groupBox12.Controls.Add(this.labelHataExtendedDistanceLoss);
            this.groupBox12.Controls.Add(this.textBoxHataExtendedDistance);
            this.groupBox12.Controls.Add(this.textBoxHataExtendedPathLoss);
            this.groupBox12.Controls.Add(this.labelHataExtendedToggle);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.panel22);
            this.groupBox12.Controls.Add(this.buttonHataExtendedCalculate);
            this.groupBox12.Controls.Add(this.buttonHataExtendedGraph);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(530, 200);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Input Parameters";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(10, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(270, 18);
            this.label53.TabIndex = 0;
            this.label53.Text = "Transmission Frequency (MHz):";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataExtendedFrequency
            // 
            this.textBoxHataExtendedFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxHataExtendedFrequency.Name = "textBoxHataExtendedFrequency";
            this.textBoxHataExtendedFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataExtendedFrequency.TabIndex = 1;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 53);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(270, 18);
            this.label57.TabIndex = 2;
            this.label57.Text = "Base Station Antenna Height:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataExtendedBaseHeight
            // 
            this.textBoxHataExtendedBaseHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxHataExtendedBaseHeight.Name = "textBoxHataExtendedBaseHeight";
            this.textBoxHataExtendedBaseHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataExtendedBaseHeight.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(10, 81);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(270, 18);
            this.label58.TabIndex = 4;
            this.label58.Text = "Mobile Station Antenna Height:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataExtendedMobileHeight
            // 
            this.textBoxHataExtendedMobileHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxHataExtendedMobileHeight.Name = "textBoxHataExtendedMobileHeight";
            this.textBoxHataExtendedMobileHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataExtendedMobileHeight.TabIndex = 5;
            // 
            // labelHataExtendedDistanceLoss
            // 
            this.labelHataExtendedDistanceLoss.Location = new System.Drawing.Point(10, 109);
            this.labelHataExtendedDistanceLoss.Name = "labelHataExtendedDistanceLoss";
            this.labelHataExtendedDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelHataExtendedDistanceLoss.TabIndex = 6;
            this.labelHataExtendedDistanceLoss.Text = "Distance Between Base / Mobile:";
            this.labelHataExtendedDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxHataExtendedDistance
            // 
            this.textBoxHataExtendedDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataExtendedDistance.Name = "textBoxHataExtendedDistance";
            this.textBoxHataExtendedDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataExtendedDistance.TabIndex = 7;
            // 
            // textBoxHataExtendedPathLoss
            // 
            this.textBoxHataExtendedPathLoss.Enabled = false;
            this.textBoxHataExtendedPathLoss.Location = new System.Drawing.Point(285, 106);
            this.textBoxHataExtendedPathLoss.Name = "textBoxHataExtendedPathLoss";
            this.textBoxHataExtendedPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxHataExtendedPathLoss.TabIndex = 8;
            this.textBoxHataExtendedPathLoss.Visible = false;
            // 
            // labelHataExtendedToggle
            // 
            this.labelHataExtendedToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataExtendedToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataExtendedToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelHataExtendedToggle.Location = new System.Drawing.Point(403, 108);
            this.labelHataExtendedToggle.Name = "labelHataExtendedToggle";
            this.labelHataExtendedToggle.Size = new System.Drawing.Size(55, 18);
            this.labelHataExtendedToggle.TabIndex = 9;
            this.labelHataExtendedToggle.Text = "Toggle";
            this.labelHataExtendedToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataExtendedToggle.Click += new System.EventHandler(this.labelHataExtendedToggle_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 137);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(270, 18);
            this.label26.TabIndex = 10;
            this.label26.Text = "Area Type:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.radioButtonHataExtendedMetropolitan);
            this.panel22.Controls.Add(this.radioButtonHataExtendedSuburban);
            this.panel22.Location = new System.Drawing.Point(282, 132);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(235, 24);
            this.panel22.TabIndex = 11;
            // 
            // radioButtonHataExtendedMetropolitan
            // 
            this.radioButtonHataExtendedMetropolitan.Checked = true;
            this.radioButtonHataExtendedMetropolitan.Location = new System.Drawing.Point(3, 2);
            this.radioButtonHataExtendedMetropolitan.Name = "radioButtonHataExtendedMetropolitan";
            this.radioButtonHataExtendedMetropolitan.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataExtendedMetropolitan.TabIndex = 0;
            this.radioButtonHataExtendedMetropolitan.TabStop = true;
            this.radioButtonHataExtendedMetropolitan.Text = "Metropolitan";
            this.radioButtonHataExtendedMetropolitan.UseVisualStyleBackColor = true;
            // 
            // radioButtonHataExtendedSuburban
            // 
            this.radioButtonHataExtendedSuburban.Location = new System.Drawing.Point(121, 2);
            this.radioButtonHataExtendedSuburban.Name = "radioButtonHataExtendedSuburban";
            this.radioButtonHataExtendedSuburban.Size = new System.Drawing.Size(112, 20);
            this.radioButtonHataExtendedSuburban.TabIndex = 1;
            this.radioButtonHataExtendedSuburban.Text = "Suburban";
            this.radioButtonHataExtendedSuburban.UseVisualStyleBackColor = true;
            // 
            // buttonHataExtendedCalculate
            // 
            this.buttonHataExtendedCalculate.Location = new System.Drawing.Point(175, 166);
            this.buttonHataExtendedCalculate.Name = "buttonHataExtendedCalculate";
            this.buttonHataExtendedCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonHataExtendedCalculate.TabIndex = 12;
            this.buttonHataExtendedCalculate.Text = "Calculate";
            this.buttonHataExtendedCalculate.UseVisualStyleBackColor = true;
            this.buttonHataExtendedCalculate.Click += new System.EventHandler(this.buttonHataExtendedCalculate_Click);
            // 
            // buttonHataExtendedGraph
            // 
            this.buttonHataExtendedGraph.Location = new System.Drawing.Point(285, 166);
            this.buttonHataExtendedGraph.Name = "buttonHataExtendedGraph";
            this.buttonHataExtendedGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonHataExtendedGraph.TabIndex = 13;
            this.buttonHataExtendedGraph.Text = "Graph";
            this.buttonHataExtendedGraph.UseVisualStyleBackColor = true;
            this.buttonHataExtendedGraph.Click += new System.EventHandler(this.buttonHataExtendedGraph_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.labelHataExtendedResultType);
            this.groupBox11.Controls.Add(this.labelHataExtendedResult);
            this.groupBox11.Controls.Add(this.labelApply_COSTExtendedHata);
            this.groupBox11.Location = new System.Drawing.Point(545, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(280, 90);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Result";
            // 
            // labelHataExtendedResultType
            // 
            this.labelHataExtendedResultType.Location = new System.Drawing.Point(10, 24);
            this.labelHataExtendedResultType.Name = "labelHataExtendedResultType";
            this.labelHataExtendedResultType.Size = new System.Drawing.Size(80, 18);
            this.labelHataExtendedResultType.TabIndex = 0;
            this.labelHataExtendedResultType.Text = "Path Loss:";
            this.labelHataExtendedResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHataExtendedResult
            // 
            this.labelHataExtendedResult.Location = new System.Drawing.Point(95, 24);
            this.labelHataExtendedResult.Name = "labelHataExtendedResult";
            this.labelHataExtendedResult.Size = new System.Drawing.Size(175, 18);
            this.labelHataExtendedResult.TabIndex = 1;
            this.labelHataExtendedResult.Text = "";
            this.labelHataExtendedResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_COSTExtendedHata
            // 
            this.labelApply_COSTExtendedHata.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_COSTExtendedHata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_COSTExtendedHata.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_COSTExtendedHata.Location = new System.Drawing.Point(10, 56);
            this.labelApply_COSTExtendedHata.Name = "labelApply_COSTExtendedHata";
            this.labelApply_COSTExtendedHata.Size = new System.Drawing.Size(60, 18);
            this.labelApply_COSTExtendedHata.TabIndex = 2;
            this.labelApply_COSTExtendedHata.Text = "Apply";
            this.labelApply_COSTExtendedHata.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_COSTExtendedHata.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelHataExtendedSummary
            // 
            this.labelHataExtendedSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHataExtendedSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHataExtendedSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelHataExtendedSummary.Location = new System.Drawing.Point(545, 106);
            this.labelHataExtendedSummary.Name = "labelHataExtendedSummary";
            this.labelHataExtendedSummary.Size = new System.Drawing.Size(120, 18);
            this.labelHataExtendedSummary.TabIndex = 2;
            this.labelHataExtendedSummary.Text = "Model Summary";
            this.labelHataExtendedSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHataExtendedSummary.Click += new System.EventHandler(this.labelHataExtendedSummary_Click);
            // 
            // tabPathLossCOSTWI
            // 
            this.tabPathLossCOSTWI.Controls.Add(this.groupBox1);
            this.tabPathLossCOSTWI.Controls.Add(this.groupBox2);
            this.tabPathLossCOSTWI.Controls.Add(this.labelCOSTWISummary);
            this.tabPathLossCOSTWI.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossCOSTWI.Name = "tabPathLossCOSTWI";
            this.tabPathLossCOSTWI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossCOSTWI.TabIndex = 8;
            this.tabPathLossCOSTWI.Text = "COST-W-I (NLoS)";
            this.tabPathLossCOSTWI.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIFrequency);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_1);
            this.groupBox1.Controls.Add(this.textBoxCOSTWITransmitterHeight);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_2);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIReceiverHeight);
            this.groupBox1.Controls.Add(this.labelCOSTWIDistanceLoss);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIDistance);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIPathLoss);
            this.groupBox1.Controls.Add(this.labelCOSTWIToggle);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_3);
            this.groupBox1.Controls.Add(this.panel17);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_4);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIMeanBldgHeight);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_5);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIMeanStreetWidth);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_6);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIMeanBldgSep);
            this.groupBox1.Controls.Add(this.labelCOSTWI_FLAGABLE_7);
            this.groupBox1.Controls.Add(this.textBoxCOSTWIRoadOrientationAngle);
            this.groupBox1.Controls.Add(this.buttonCOSTWICalculate);
            this.groupBox1.Controls.Add(this.buttonCOSTWIGraph);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 312);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Parameters";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(270, 18);
            this.label42.TabIndex = 0;
            this.label42.Text = "Frequency (MHz):";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIFrequency
            // 
            this.textBoxCOSTWIFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxCOSTWIFrequency.Name = "textBoxCOSTWIFrequency";
            this.textBoxCOSTWIFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIFrequency.TabIndex = 1;
            // 
            // labelCOSTWI_FLAGABLE_1
            // 
            this.labelCOSTWI_FLAGABLE_1.Location = new System.Drawing.Point(10, 53);
            this.labelCOSTWI_FLAGABLE_1.Name = "labelCOSTWI_FLAGABLE_1";
            this.labelCOSTWI_FLAGABLE_1.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_1.TabIndex = 2;
            this.labelCOSTWI_FLAGABLE_1.Text = "Transmitter Height:";
            this.labelCOSTWI_FLAGABLE_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWITransmitterHeight
            // 
            this.textBoxCOSTWITransmitterHeight.Location = new System.Drawing.Point(285, 50);
            this.textBoxCOSTWITransmitterHeight.Name = "textBoxCOSTWITransmitterHeight";
            this.textBoxCOSTWITransmitterHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWITransmitterHeight.TabIndex = 3;
            // 
            // labelCOSTWI_FLAGABLE_2
            // 
            this.labelCOSTWI_FLAGABLE_2.Location = new System.Drawing.Point(10, 81);
            this.labelCOSTWI_FLAGABLE_2.Name = "labelCOSTWI_FLAGABLE_2";
            this.labelCOSTWI_FLAGABLE_2.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_2.TabIndex = 4;
            this.labelCOSTWI_FLAGABLE_2.Text = "Receiver Height:";
            this.labelCOSTWI_FLAGABLE_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIReceiverHeight
            // 
            this.textBoxCOSTWIReceiverHeight.Location = new System.Drawing.Point(285, 78);
            this.textBoxCOSTWIReceiverHeight.Name = "textBoxCOSTWIReceiverHeight";
            this.textBoxCOSTWIReceiverHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIReceiverHeight.TabIndex = 5;
            // 
            // labelCOSTWIDistanceLoss
            // 
            this.labelCOSTWIDistanceLoss.Location = new System.Drawing.Point(10, 109);
            this.labelCOSTWIDistanceLoss.Name = "labelCOSTWIDistanceLoss";
            this.labelCOSTWIDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWIDistanceLoss.TabIndex = 6;
            this.labelCOSTWIDistanceLoss.Text = "TX/RX Distance:";
            this.labelCOSTWIDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIDistance
            // 
            this.textBoxCOSTWIDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxCOSTWIDistance.Name = "textBoxCOSTWIDistance";
            this.textBoxCOSTWIDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIDistance.TabIndex = 7;
            // 
            // textBoxCOSTWIPathLoss
            // 
            this.textBoxCOSTWIPathLoss.Enabled = false;
            this.textBoxCOSTWIPathLoss.Location = new System.Drawing.Point(285, 106);
            this.textBoxCOSTWIPathLoss.Name = "textBoxCOSTWIPathLoss";
            this.textBoxCOSTWIPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIPathLoss.TabIndex = 8;
            this.textBoxCOSTWIPathLoss.Visible = false;
            // 
            // labelCOSTWIToggle
            // 
            this.labelCOSTWIToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCOSTWIToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOSTWIToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelCOSTWIToggle.Location = new System.Drawing.Point(403, 108);
            this.labelCOSTWIToggle.Name = "labelCOSTWIToggle";
            this.labelCOSTWIToggle.Size = new System.Drawing.Size(55, 18);
            this.labelCOSTWIToggle.TabIndex = 9;
            this.labelCOSTWIToggle.Text = "Toggle";
            this.labelCOSTWIToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCOSTWIToggle.Click += new System.EventHandler(this.labelCOSTWIToggle_Click);
            // 
            // labelCOSTWI_FLAGABLE_3
            // 
            this.labelCOSTWI_FLAGABLE_3.Location = new System.Drawing.Point(10, 137);
            this.labelCOSTWI_FLAGABLE_3.Name = "labelCOSTWI_FLAGABLE_3";
            this.labelCOSTWI_FLAGABLE_3.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_3.TabIndex = 10;
            this.labelCOSTWI_FLAGABLE_3.Text = "Area Type:";
            this.labelCOSTWI_FLAGABLE_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.radioButtonCOSTWIAreaTypeMetro);
            this.panel17.Controls.Add(this.radioButtonCOSTWIAreaTypeSuburban);
            this.panel17.Location = new System.Drawing.Point(282, 132);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(235, 24);
            this.panel17.TabIndex = 11;
            // 
            // radioButtonCOSTWIAreaTypeMetro
            // 
            this.radioButtonCOSTWIAreaTypeMetro.Checked = true;
            this.radioButtonCOSTWIAreaTypeMetro.Location = new System.Drawing.Point(3, 2);
            this.radioButtonCOSTWIAreaTypeMetro.Name = "radioButtonCOSTWIAreaTypeMetro";
            this.radioButtonCOSTWIAreaTypeMetro.Size = new System.Drawing.Size(112, 20);
            this.radioButtonCOSTWIAreaTypeMetro.TabIndex = 0;
            this.radioButtonCOSTWIAreaTypeMetro.TabStop = true;
            this.radioButtonCOSTWIAreaTypeMetro.Text = "Metropolitan";
            this.radioButtonCOSTWIAreaTypeMetro.UseVisualStyleBackColor = true;
            // 
            // radioButtonCOSTWIAreaTypeSuburban
            // 
            this.radioButtonCOSTWIAreaTypeSuburban.Location = new System.Drawing.Point(121, 2);
            this.radioButtonCOSTWIAreaTypeSuburban.Name = "radioButtonCOSTWIAreaTypeSuburban";
            this.radioButtonCOSTWIAreaTypeSuburban.Size = new System.Drawing.Size(112, 20);
            this.radioButtonCOSTWIAreaTypeSuburban.TabIndex = 1;
            this.radioButtonCOSTWIAreaTypeSuburban.Text = "Suburban";
            this.radioButtonCOSTWIAreaTypeSuburban.UseVisualStyleBackColor = true;
            // 
            // labelCOSTWI_FLAGABLE_4
            // 
            this.labelCOSTWI_FLAGABLE_4.Location = new System.Drawing.Point(10, 165);
            this.labelCOSTWI_FLAGABLE_4.Name = "labelCOSTWI_FLAGABLE_4";
            this.labelCOSTWI_FLAGABLE_4.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_4.TabIndex = 12;
            this.labelCOSTWI_FLAGABLE_4.Text = "Mean Bldg Height:";
            this.labelCOSTWI_FLAGABLE_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIMeanBldgHeight
            // 
            this.textBoxCOSTWIMeanBldgHeight.Location = new System.Drawing.Point(285, 162);
            this.textBoxCOSTWIMeanBldgHeight.Name = "textBoxCOSTWIMeanBldgHeight";
            this.textBoxCOSTWIMeanBldgHeight.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIMeanBldgHeight.TabIndex = 13;
            // 
            // labelCOSTWI_FLAGABLE_5
            // 
            this.labelCOSTWI_FLAGABLE_5.Location = new System.Drawing.Point(10, 193);
            this.labelCOSTWI_FLAGABLE_5.Name = "labelCOSTWI_FLAGABLE_5";
            this.labelCOSTWI_FLAGABLE_5.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_5.TabIndex = 14;
            this.labelCOSTWI_FLAGABLE_5.Text = "Mean Street Width:";
            this.labelCOSTWI_FLAGABLE_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIMeanStreetWidth
            // 
            this.textBoxCOSTWIMeanStreetWidth.Location = new System.Drawing.Point(285, 190);
            this.textBoxCOSTWIMeanStreetWidth.Name = "textBoxCOSTWIMeanStreetWidth";
            this.textBoxCOSTWIMeanStreetWidth.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIMeanStreetWidth.TabIndex = 15;
            // 
            // labelCOSTWI_FLAGABLE_6
            // 
            this.labelCOSTWI_FLAGABLE_6.Location = new System.Drawing.Point(10, 221);
            this.labelCOSTWI_FLAGABLE_6.Name = "labelCOSTWI_FLAGABLE_6";
            this.labelCOSTWI_FLAGABLE_6.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_6.TabIndex = 16;
            this.labelCOSTWI_FLAGABLE_6.Text = "Mean Bldg Sep:";
            this.labelCOSTWI_FLAGABLE_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIMeanBldgSep
            // 
            this.textBoxCOSTWIMeanBldgSep.Location = new System.Drawing.Point(285, 218);
            this.textBoxCOSTWIMeanBldgSep.Name = "textBoxCOSTWIMeanBldgSep";
            this.textBoxCOSTWIMeanBldgSep.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIMeanBldgSep.TabIndex = 17;
            // 
            // labelCOSTWI_FLAGABLE_7
            // 
            this.labelCOSTWI_FLAGABLE_7.Location = new System.Drawing.Point(10, 249);
            this.labelCOSTWI_FLAGABLE_7.Name = "labelCOSTWI_FLAGABLE_7";
            this.labelCOSTWI_FLAGABLE_7.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWI_FLAGABLE_7.TabIndex = 18;
            this.labelCOSTWI_FLAGABLE_7.Text = "RO Angle (Degrees):";
            this.labelCOSTWI_FLAGABLE_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWIRoadOrientationAngle
            // 
            this.textBoxCOSTWIRoadOrientationAngle.Location = new System.Drawing.Point(285, 246);
            this.textBoxCOSTWIRoadOrientationAngle.Name = "textBoxCOSTWIRoadOrientationAngle";
            this.textBoxCOSTWIRoadOrientationAngle.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWIRoadOrientationAngle.TabIndex = 19;
            // 
            // buttonCOSTWICalculate
            // 
            this.buttonCOSTWICalculate.Location = new System.Drawing.Point(175, 278);
            this.buttonCOSTWICalculate.Name = "buttonCOSTWICalculate";
            this.buttonCOSTWICalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonCOSTWICalculate.TabIndex = 20;
            this.buttonCOSTWICalculate.Text = "Calculate";
            this.buttonCOSTWICalculate.UseVisualStyleBackColor = true;
            this.buttonCOSTWICalculate.Click += new System.EventHandler(this.buttonCOSTWICalculate_Click);
            // 
            // buttonCOSTWIGraph
            // 
            this.buttonCOSTWIGraph.Location = new System.Drawing.Point(285, 278);
            this.buttonCOSTWIGraph.Name = "buttonCOSTWIGraph";
            this.buttonCOSTWIGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonCOSTWIGraph.TabIndex = 21;
            this.buttonCOSTWIGraph.Text = "Graph";
            this.buttonCOSTWIGraph.UseVisualStyleBackColor = true;
            this.buttonCOSTWIGraph.Click += new System.EventHandler(this.buttonCOSTWIGraph_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelCOSTWIResultType);
            this.groupBox2.Controls.Add(this.labelCOSTWIResult);
            this.groupBox2.Controls.Add(this.labelApply_COSTWINLoS);
            this.groupBox2.Location = new System.Drawing.Point(545, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Result";
            // 
            // labelCOSTWIResultType
            // 
            this.labelCOSTWIResultType.Location = new System.Drawing.Point(10, 24);
            this.labelCOSTWIResultType.Name = "labelCOSTWIResultType";
            this.labelCOSTWIResultType.Size = new System.Drawing.Size(80, 18);
            this.labelCOSTWIResultType.TabIndex = 0;
            this.labelCOSTWIResultType.Text = "Path Loss:";
            this.labelCOSTWIResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCOSTWIResult
            // 
            this.labelCOSTWIResult.Location = new System.Drawing.Point(95, 24);
            this.labelCOSTWIResult.Name = "labelCOSTWIResult";
            this.labelCOSTWIResult.Size = new System.Drawing.Size(175, 18);
            this.labelCOSTWIResult.TabIndex = 1;
            this.labelCOSTWIResult.Text = "";
            this.labelCOSTWIResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_COSTWINLoS
            // 
            this.labelApply_COSTWINLoS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_COSTWINLoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_COSTWINLoS.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_COSTWINLoS.Location = new System.Drawing.Point(10, 56);
            this.labelApply_COSTWINLoS.Name = "labelApply_COSTWINLoS";
            this.labelApply_COSTWINLoS.Size = new System.Drawing.Size(60, 18);
            this.labelApply_COSTWINLoS.TabIndex = 2;
            this.labelApply_COSTWINLoS.Text = "Apply";
            this.labelApply_COSTWINLoS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_COSTWINLoS.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelCOSTWISummary
            // 
            this.labelCOSTWISummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCOSTWISummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOSTWISummary.ForeColor = System.Drawing.Color.Blue;
            this.labelCOSTWISummary.Location = new System.Drawing.Point(545, 106);
            this.labelCOSTWISummary.Name = "labelCOSTWISummary";
            this.labelCOSTWISummary.Size = new System.Drawing.Size(120, 18);
            this.labelCOSTWISummary.TabIndex = 2;
            this.labelCOSTWISummary.Text = "Model Summary";
            this.labelCOSTWISummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCOSTWISummary.Click += new System.EventHandler(this.labelCOSTWISummary_Click);
            // 
            // tabPathLossCOSTWILoS
            // 
            this.tabPathLossCOSTWILoS.Controls.Add(this.groupBox4);
            this.tabPathLossCOSTWILoS.Controls.Add(this.groupBox3);
            this.tabPathLossCOSTWILoS.Controls.Add(this.labelCOSTWILoSSummary);
            this.tabPathLossCOSTWILoS.Location = new System.Drawing.Point(4, 22);
            this.tabPathLossCOSTWILoS.Name = "tabPathLossCOSTWILoS";
            this.tabPathLossCOSTWILoS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPathLossCOSTWILoS.TabIndex = 9;
            this.tabPathLossCOSTWILoS.Text = "COST-W-I (LoS)";
            this.tabPathLossCOSTWILoS.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.textBoxCOSTWILoSFrequency);
            this.groupBox4.Controls.Add(this.labelCOSTWILoSDistanceLoss);
            this.groupBox4.Controls.Add(this.textBoxCOSTWILoSDistance);
            this.groupBox4.Controls.Add(this.textBoxCOSTWILoSPathLoss);
            this.groupBox4.Controls.Add(this.labelCOSTWILoSToggle);
            this.groupBox4.Controls.Add(this.buttonCOSTWILoSCalculate);
            this.groupBox4.Controls.Add(this.buttonCOSTWILoSGraph);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(530, 116);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Input Parameters";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(10, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(270, 18);
            this.label55.TabIndex = 0;
            this.label55.Text = "Frequency (MHz):";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWILoSFrequency
            // 
            this.textBoxCOSTWILoSFrequency.Location = new System.Drawing.Point(285, 22);
            this.textBoxCOSTWILoSFrequency.Name = "textBoxCOSTWILoSFrequency";
            this.textBoxCOSTWILoSFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWILoSFrequency.TabIndex = 1;
            // 
            // labelCOSTWILoSDistanceLoss
            // 
            this.labelCOSTWILoSDistanceLoss.Location = new System.Drawing.Point(10, 53);
            this.labelCOSTWILoSDistanceLoss.Name = "labelCOSTWILoSDistanceLoss";
            this.labelCOSTWILoSDistanceLoss.Size = new System.Drawing.Size(270, 18);
            this.labelCOSTWILoSDistanceLoss.TabIndex = 2;
            this.labelCOSTWILoSDistanceLoss.Text = "TX/RX Distance:";
            this.labelCOSTWILoSDistanceLoss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxCOSTWILoSDistance
            // 
            this.textBoxCOSTWILoSDistance.Location = new System.Drawing.Point(285, 50);
            this.textBoxCOSTWILoSDistance.Name = "textBoxCOSTWILoSDistance";
            this.textBoxCOSTWILoSDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWILoSDistance.TabIndex = 3;
            // 
            // textBoxCOSTWILoSPathLoss
            // 
            this.textBoxCOSTWILoSPathLoss.Enabled = false;
            this.textBoxCOSTWILoSPathLoss.Location = new System.Drawing.Point(285, 50);
            this.textBoxCOSTWILoSPathLoss.Name = "textBoxCOSTWILoSPathLoss";
            this.textBoxCOSTWILoSPathLoss.Size = new System.Drawing.Size(110, 20);
            this.textBoxCOSTWILoSPathLoss.TabIndex = 4;
            this.textBoxCOSTWILoSPathLoss.Visible = false;
            // 
            // labelCOSTWILoSToggle
            // 
            this.labelCOSTWILoSToggle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCOSTWILoSToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOSTWILoSToggle.ForeColor = System.Drawing.Color.Blue;
            this.labelCOSTWILoSToggle.Location = new System.Drawing.Point(403, 52);
            this.labelCOSTWILoSToggle.Name = "labelCOSTWILoSToggle";
            this.labelCOSTWILoSToggle.Size = new System.Drawing.Size(55, 18);
            this.labelCOSTWILoSToggle.TabIndex = 5;
            this.labelCOSTWILoSToggle.Text = "Toggle";
            this.labelCOSTWILoSToggle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCOSTWILoSToggle.Click += new System.EventHandler(this.labelCOSTWILoSToggle_Click);
            // 
            // buttonCOSTWILoSCalculate
            // 
            this.buttonCOSTWILoSCalculate.Location = new System.Drawing.Point(175, 82);
            this.buttonCOSTWILoSCalculate.Name = "buttonCOSTWILoSCalculate";
            this.buttonCOSTWILoSCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonCOSTWILoSCalculate.TabIndex = 6;
            this.buttonCOSTWILoSCalculate.Text = "Calculate";
            this.buttonCOSTWILoSCalculate.UseVisualStyleBackColor = true;
            this.buttonCOSTWILoSCalculate.Click += new System.EventHandler(this.buttonCOSTWILoSCalculate_Click);
            // 
            // buttonCOSTWILoSGraph
            // 
            this.buttonCOSTWILoSGraph.Location = new System.Drawing.Point(285, 82);
            this.buttonCOSTWILoSGraph.Name = "buttonCOSTWILoSGraph";
            this.buttonCOSTWILoSGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonCOSTWILoSGraph.TabIndex = 7;
            this.buttonCOSTWILoSGraph.Text = "Graph";
            this.buttonCOSTWILoSGraph.UseVisualStyleBackColor = true;
            this.buttonCOSTWILoSGraph.Click += new System.EventHandler(this.buttonCOSTWILoSGraph_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelCOSTWILoSResultType);
            this.groupBox3.Controls.Add(this.labelCOSTWILoSResult);
            this.groupBox3.Controls.Add(this.labelApply_COSTWILoS);
            this.groupBox3.Location = new System.Drawing.Point(545, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(280, 90);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Result";
            // 
            // labelCOSTWILoSResultType
            // 
            this.labelCOSTWILoSResultType.Location = new System.Drawing.Point(10, 24);
            this.labelCOSTWILoSResultType.Name = "labelCOSTWILoSResultType";
            this.labelCOSTWILoSResultType.Size = new System.Drawing.Size(80, 18);
            this.labelCOSTWILoSResultType.TabIndex = 0;
            this.labelCOSTWILoSResultType.Text = "Path Loss:";
            this.labelCOSTWILoSResultType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCOSTWILoSResult
            // 
            this.labelCOSTWILoSResult.Location = new System.Drawing.Point(95, 24);
            this.labelCOSTWILoSResult.Name = "labelCOSTWILoSResult";
            this.labelCOSTWILoSResult.Size = new System.Drawing.Size(175, 18);
            this.labelCOSTWILoSResult.TabIndex = 1;
            this.labelCOSTWILoSResult.Text = "";
            this.labelCOSTWILoSResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelApply_COSTWILoS
            // 
            this.labelApply_COSTWILoS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply_COSTWILoS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApply_COSTWILoS.ForeColor = System.Drawing.Color.Blue;
            this.labelApply_COSTWILoS.Location = new System.Drawing.Point(10, 56);
            this.labelApply_COSTWILoS.Name = "labelApply_COSTWILoS";
            this.labelApply_COSTWILoS.Size = new System.Drawing.Size(60, 18);
            this.labelApply_COSTWILoS.TabIndex = 2;
            this.labelApply_COSTWILoS.Text = "Apply";
            this.labelApply_COSTWILoS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelApply_COSTWILoS.Click += new System.EventHandler(this.labelApplyPathLoss_Click);
            // 
            // labelCOSTWILoSSummary
            // 
            this.labelCOSTWILoSSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCOSTWILoSSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOSTWILoSSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelCOSTWILoSSummary.Location = new System.Drawing.Point(545, 106);
            this.labelCOSTWILoSSummary.Name = "labelCOSTWILoSSummary";
            this.labelCOSTWILoSSummary.Size = new System.Drawing.Size(120, 18);
            this.labelCOSTWILoSSummary.TabIndex = 2;
            this.labelCOSTWILoSSummary.Text = "Model Summary";
            this.labelCOSTWILoSSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCOSTWILoSSummary.Click += new System.EventHandler(this.labelCOSTWILoSSummary_Click);
            // 
            // tabMainDistancePowerPrediction
            // 
            this.tabMainDistancePowerPrediction.Controls.Add(this.groupBoxDistancePowerPredictionInput);
            this.tabMainDistancePowerPrediction.Controls.Add(this.groupBoxDistancePowerResult);
            this.tabMainDistancePowerPrediction.Controls.Add(this.labelDistancePowerSummary);
            this.tabMainDistancePowerPrediction.Location = new System.Drawing.Point(4, 22);
            this.tabMainDistancePowerPrediction.Name = "tabMainDistancePowerPrediction";
            this.tabMainDistancePowerPrediction.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainDistancePowerPrediction.TabIndex = 3;
            this.tabMainDistancePowerPrediction.Text = "Distance / Power Prediction";
            this.tabMainDistancePowerPrediction.UseVisualStyleBackColor = true;
            // 
            // groupBoxDistancePowerPredictionInput
            // 
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.label37);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.textBoxDistancePowerPredictionCurrentDistance);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.label36);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.textBoxDistancePowerPredictionCurrentPower);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.label38);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.radioButtonDistancePowerPredictionDistance);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.radioButtonDistancePowerPredictionPower);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.label31);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.textBoxDistancePowerPredictionProposedDistance);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.label25);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.textBoxDistancePowerPredictionProposedPower);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.buttonDistancePowerPredictionCalculate);
            this.groupBoxDistancePowerPredictionInput.Controls.Add(this.buttonDistancePowerGraph);
            this.groupBoxDistancePowerPredictionInput.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDistancePowerPredictionInput.Name = "groupBoxDistancePowerPredictionInput";
            this.groupBoxDistancePowerPredictionInput.Size = new System.Drawing.Size(470, 200);
            this.groupBoxDistancePowerPredictionInput.TabIndex = 0;
            this.groupBoxDistancePowerPredictionInput.TabStop = false;
            this.groupBoxDistancePowerPredictionInput.Text = "Input Parameters";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(270, 18);
            this.label37.TabIndex = 0;
            this.label37.Text = "Currently Achieved Distance:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDistancePowerPredictionCurrentDistance
            // 
            this.textBoxDistancePowerPredictionCurrentDistance.Location = new System.Drawing.Point(285, 22);
            this.textBoxDistancePowerPredictionCurrentDistance.Name = "textBoxDistancePowerPredictionCurrentDistance";
            this.textBoxDistancePowerPredictionCurrentDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxDistancePowerPredictionCurrentDistance.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 53);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(270, 18);
            this.label36.TabIndex = 2;
            this.label36.Text = "Current Transmitter Power:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDistancePowerPredictionCurrentPower
            // 
            this.textBoxDistancePowerPredictionCurrentPower.Location = new System.Drawing.Point(285, 50);
            this.textBoxDistancePowerPredictionCurrentPower.Name = "textBoxDistancePowerPredictionCurrentPower";
            this.textBoxDistancePowerPredictionCurrentPower.Size = new System.Drawing.Size(110, 20);
            this.textBoxDistancePowerPredictionCurrentPower.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 81);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(270, 18);
            this.label38.TabIndex = 4;
            this.label38.Text = "Calculate For:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonDistancePowerPredictionDistance
            // 
            this.radioButtonDistancePowerPredictionDistance.Checked = true;
            this.radioButtonDistancePowerPredictionDistance.Location = new System.Drawing.Point(285, 78);
            this.radioButtonDistancePowerPredictionDistance.Name = "radioButtonDistancePowerPredictionDistance";
            this.radioButtonDistancePowerPredictionDistance.Size = new System.Drawing.Size(80, 20);
            this.radioButtonDistancePowerPredictionDistance.TabIndex = 5;
            this.radioButtonDistancePowerPredictionDistance.TabStop = true;
            this.radioButtonDistancePowerPredictionDistance.Text = "Distance";
            this.radioButtonDistancePowerPredictionDistance.UseVisualStyleBackColor = true;
            this.radioButtonDistancePowerPredictionDistance.CheckedChanged += new System.EventHandler(this.radioButtonDistancePowerPredictionDistance_CheckedChanged);
            // 
            // radioButtonDistancePowerPredictionPower
            // 
            this.radioButtonDistancePowerPredictionPower.Location = new System.Drawing.Point(370, 78);
            this.radioButtonDistancePowerPredictionPower.Name = "radioButtonDistancePowerPredictionPower";
            this.radioButtonDistancePowerPredictionPower.Size = new System.Drawing.Size(80, 20);
            this.radioButtonDistancePowerPredictionPower.TabIndex = 6;
            this.radioButtonDistancePowerPredictionPower.Text = "Power";
            this.radioButtonDistancePowerPredictionPower.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 109);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(270, 18);
            this.label31.TabIndex = 7;
            this.label31.Text = "Distance to Calculate For:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDistancePowerPredictionProposedDistance
            // 
            this.textBoxDistancePowerPredictionProposedDistance.Location = new System.Drawing.Point(285, 106);
            this.textBoxDistancePowerPredictionProposedDistance.Name = "textBoxDistancePowerPredictionProposedDistance";
            this.textBoxDistancePowerPredictionProposedDistance.Size = new System.Drawing.Size(110, 20);
            this.textBoxDistancePowerPredictionProposedDistance.TabIndex = 8;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 137);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(270, 18);
            this.label25.TabIndex = 9;
            this.label25.Text = "Power to Calculate For:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDistancePowerPredictionProposedPower
            // 
            this.textBoxDistancePowerPredictionProposedPower.Enabled = false;
            this.textBoxDistancePowerPredictionProposedPower.Location = new System.Drawing.Point(285, 134);
            this.textBoxDistancePowerPredictionProposedPower.Name = "textBoxDistancePowerPredictionProposedPower";
            this.textBoxDistancePowerPredictionProposedPower.Size = new System.Drawing.Size(110, 20);
            this.textBoxDistancePowerPredictionProposedPower.TabIndex = 10;
            // 
            // buttonDistancePowerPredictionCalculate
            // 
            this.buttonDistancePowerPredictionCalculate.Location = new System.Drawing.Point(175, 166);
            this.buttonDistancePowerPredictionCalculate.Name = "buttonDistancePowerPredictionCalculate";
            this.buttonDistancePowerPredictionCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonDistancePowerPredictionCalculate.TabIndex = 11;
            this.buttonDistancePowerPredictionCalculate.Text = "Calculate";
            this.buttonDistancePowerPredictionCalculate.UseVisualStyleBackColor = true;
            this.buttonDistancePowerPredictionCalculate.Click += new System.EventHandler(this.buttonDistancePowerPredictionCalculate_Click);
            // 
            // buttonDistancePowerGraph
            // 
            this.buttonDistancePowerGraph.Location = new System.Drawing.Point(285, 166);
            this.buttonDistancePowerGraph.Name = "buttonDistancePowerGraph";
            this.buttonDistancePowerGraph.Size = new System.Drawing.Size(100, 25);
            this.buttonDistancePowerGraph.TabIndex = 12;
            this.buttonDistancePowerGraph.Text = "Graph";
            this.buttonDistancePowerGraph.UseVisualStyleBackColor = true;
            this.buttonDistancePowerGraph.Click += new System.EventHandler(this.buttonDistancePowerGraph_Click);
            // 
            // groupBoxDistancePowerResult
            // 
            this.groupBoxDistancePowerResult.Controls.Add(this.labelDistancePowerResult);
            this.groupBoxDistancePowerResult.Location = new System.Drawing.Point(485, 6);
            this.groupBoxDistancePowerResult.Name = "groupBoxDistancePowerResult";
            this.groupBoxDistancePowerResult.Size = new System.Drawing.Size(280, 80);
            this.groupBoxDistancePowerResult.TabIndex = 1;
            this.groupBoxDistancePowerResult.TabStop = false;
            this.groupBoxDistancePowerResult.Text = "Result";
            // 
            // labelDistancePowerResult
            // 
            this.labelDistancePowerResult.Location = new System.Drawing.Point(10, 20);
            this.labelDistancePowerResult.Name = "labelDistancePowerResult";
            this.labelDistancePowerResult.Size = new System.Drawing.Size(260, 50);
            this.labelDistancePowerResult.TabIndex = 0;
            this.labelDistancePowerResult.Text = "";
            this.labelDistancePowerResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDistancePowerSummary
            // 
            this.labelDistancePowerSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDistancePowerSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDistancePowerSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelDistancePowerSummary.Location = new System.Drawing.Point(485, 96);
            this.labelDistancePowerSummary.Name = "labelDistancePowerSummary";
            this.labelDistancePowerSummary.Size = new System.Drawing.Size(120, 18);
            this.labelDistancePowerSummary.TabIndex = 2;
            this.labelDistancePowerSummary.Text = "Summary";
            this.labelDistancePowerSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDistancePowerSummary.Click += new System.EventHandler(this.labelDistancePowerSummary_Click);
            // 
            // tabMainAntennaLengthFrequencyCalculator
            // 
            this.tabMainAntennaLengthFrequencyCalculator.Controls.Add(this.groupBox25);
            this.tabMainAntennaLengthFrequencyCalculator.Controls.Add(this.groupBoxlabelAntennaLengthFrequencyCalculatorResults);
            this.tabMainAntennaLengthFrequencyCalculator.Location = new System.Drawing.Point(4, 22);
            this.tabMainAntennaLengthFrequencyCalculator.Name = "tabMainAntennaLengthFrequencyCalculator";
            this.tabMainAntennaLengthFrequencyCalculator.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainAntennaLengthFrequencyCalculator.TabIndex = 4;
            this.tabMainAntennaLengthFrequencyCalculator.Text = "Antenna Length / Frequency";
            this.tabMainAntennaLengthFrequencyCalculator.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label79);
            this.groupBox25.Controls.Add(this.panelAntennaLengthFrequencyCalculatorCalculateType);
            this.groupBox25.Controls.Add(this.label76);
            this.groupBox25.Controls.Add(this.textBoxAntennaLengthFrequencyCalculatorFrequency);
            this.groupBox25.Controls.Add(this.label78);
            this.groupBox25.Controls.Add(this.textBoxAntennaLengthFrequencyCalculatorLength);
            this.groupBox25.Controls.Add(this.buttonAntennaLengthFrequencyCalculatorCalculate);
            this.groupBox25.Location = new System.Drawing.Point(6, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(470, 150);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Input Parameters";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(10, 25);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(270, 18);
            this.label79.TabIndex = 0;
            this.label79.Text = "Calculate:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelAntennaLengthFrequencyCalculatorCalculateType
            // 
            this.panelAntennaLengthFrequencyCalculatorCalculateType.Controls.Add(this.radioButtonAntennaLengthFrequencyCalculatorLength);
            this.panelAntennaLengthFrequencyCalculatorCalculateType.Controls.Add(this.radioButtonAntennaLengthFrequencyCalculatorFrequency);
            this.panelAntennaLengthFrequencyCalculatorCalculateType.Location = new System.Drawing.Point(282, 20);
            this.panelAntennaLengthFrequencyCalculatorCalculateType.Name = "panelAntennaLengthFrequencyCalculatorCalculateType";
            this.panelAntennaLengthFrequencyCalculatorCalculateType.Size = new System.Drawing.Size(180, 24);
            this.panelAntennaLengthFrequencyCalculatorCalculateType.TabIndex = 1;
            // 
            // radioButtonAntennaLengthFrequencyCalculatorLength
            // 
            this.radioButtonAntennaLengthFrequencyCalculatorLength.Checked = true;
            this.radioButtonAntennaLengthFrequencyCalculatorLength.Location = new System.Drawing.Point(3, 2);
            this.radioButtonAntennaLengthFrequencyCalculatorLength.Name = "radioButtonAntennaLengthFrequencyCalculatorLength";
            this.radioButtonAntennaLengthFrequencyCalculatorLength.Size = new System.Drawing.Size(80, 20);
            this.radioButtonAntennaLengthFrequencyCalculatorLength.TabIndex = 0;
            this.radioButtonAntennaLengthFrequencyCalculatorLength.TabStop = true;
            this.radioButtonAntennaLengthFrequencyCalculatorLength.Text = "Length";
            this.radioButtonAntennaLengthFrequencyCalculatorLength.UseVisualStyleBackColor = true;
            this.radioButtonAntennaLengthFrequencyCalculatorLength.CheckedChanged += new System.EventHandler(this.radioButtonAntennaLengthFrequencyCalculatorLength_CheckedChanged);
            // 
            // radioButtonAntennaLengthFrequencyCalculatorFrequency
            // 
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Location = new System.Drawing.Point(88, 2);
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Name = "radioButtonAntennaLengthFrequencyCalculatorFrequency";
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Size = new System.Drawing.Size(88, 20);
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.TabIndex = 1;
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Text = "Frequency";
            this.radioButtonAntennaLengthFrequencyCalculatorFrequency.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(10, 53);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(270, 18);
            this.label76.TabIndex = 2;
            this.label76.Text = "Antenna Frequency (MHz):";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAntennaLengthFrequencyCalculatorFrequency
            // 
            this.textBoxAntennaLengthFrequencyCalculatorFrequency.Location = new System.Drawing.Point(285, 50);
            this.textBoxAntennaLengthFrequencyCalculatorFrequency.Name = "textBoxAntennaLengthFrequencyCalculatorFrequency";
            this.textBoxAntennaLengthFrequencyCalculatorFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxAntennaLengthFrequencyCalculatorFrequency.TabIndex = 3;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 81);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(270, 18);
            this.label78.TabIndex = 4;
            this.label78.Text = "Antenna Length:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAntennaLengthFrequencyCalculatorLength
            // 
            this.textBoxAntennaLengthFrequencyCalculatorLength.Enabled = false;
            this.textBoxAntennaLengthFrequencyCalculatorLength.Location = new System.Drawing.Point(285, 78);
            this.textBoxAntennaLengthFrequencyCalculatorLength.Name = "textBoxAntennaLengthFrequencyCalculatorLength";
            this.textBoxAntennaLengthFrequencyCalculatorLength.Size = new System.Drawing.Size(110, 20);
            this.textBoxAntennaLengthFrequencyCalculatorLength.TabIndex = 5;
            // 
            // buttonAntennaLengthFrequencyCalculatorCalculate
            // 
            this.buttonAntennaLengthFrequencyCalculatorCalculate.Location = new System.Drawing.Point(285, 112);
            this.buttonAntennaLengthFrequencyCalculatorCalculate.Name = "buttonAntennaLengthFrequencyCalculatorCalculate";
            this.buttonAntennaLengthFrequencyCalculatorCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonAntennaLengthFrequencyCalculatorCalculate.TabIndex = 6;
            this.buttonAntennaLengthFrequencyCalculatorCalculate.Text = "Calculate";
            this.buttonAntennaLengthFrequencyCalculatorCalculate.UseVisualStyleBackColor = true;
            this.buttonAntennaLengthFrequencyCalculatorCalculate.Click += new System.EventHandler(this.buttonAntennaLengthFrequencyCalculatorCalculate_Click);
            // 
            // groupBoxlabelAntennaLengthFrequencyCalculatorResults
            // 
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.label4);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.labelAntennaLengthFrequencyCalculator58);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.label5);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.labelAntennaLengthFrequencyCalculator12);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.label6);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.labelAntennaLengthFrequencyCalculator14);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.label7);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Controls.Add(this.labelAntennaLengthFrequencyCalculator18);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Location = new System.Drawing.Point(6, 166);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Name = "groupBoxlabelAntennaLengthFrequencyCalculatorResults";
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Size = new System.Drawing.Size(470, 150);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.TabIndex = 1;
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.TabStop = false;
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.Text = "Results";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "5/8 Wave:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAntennaLengthFrequencyCalculator58
            // 
            this.labelAntennaLengthFrequencyCalculator58.Location = new System.Drawing.Point(140, 22);
            this.labelAntennaLengthFrequencyCalculator58.Name = "labelAntennaLengthFrequencyCalculator58";
            this.labelAntennaLengthFrequencyCalculator58.Size = new System.Drawing.Size(320, 18);
            this.labelAntennaLengthFrequencyCalculator58.TabIndex = 1;
            this.labelAntennaLengthFrequencyCalculator58.Text = "";
            this.labelAntennaLengthFrequencyCalculator58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 18);
            this.label5.TabIndex = 2;
            this.label5.Text = "1/2 Wave:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAntennaLengthFrequencyCalculator12
            // 
            this.labelAntennaLengthFrequencyCalculator12.Location = new System.Drawing.Point(140, 50);
            this.labelAntennaLengthFrequencyCalculator12.Name = "labelAntennaLengthFrequencyCalculator12";
            this.labelAntennaLengthFrequencyCalculator12.Size = new System.Drawing.Size(320, 18);
            this.labelAntennaLengthFrequencyCalculator12.TabIndex = 3;
            this.labelAntennaLengthFrequencyCalculator12.Text = "";
            this.labelAntennaLengthFrequencyCalculator12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "1/4 Wave:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAntennaLengthFrequencyCalculator14
            // 
            this.labelAntennaLengthFrequencyCalculator14.Location = new System.Drawing.Point(140, 78);
            this.labelAntennaLengthFrequencyCalculator14.Name = "labelAntennaLengthFrequencyCalculator14";
            this.labelAntennaLengthFrequencyCalculator14.Size = new System.Drawing.Size(320, 18);
            this.labelAntennaLengthFrequencyCalculator14.TabIndex = 5;
            this.labelAntennaLengthFrequencyCalculator14.Text = "";
            this.labelAntennaLengthFrequencyCalculator14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 18);
            this.label7.TabIndex = 6;
            this.label7.Text = "1/8 Wave:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAntennaLengthFrequencyCalculator18
            // 
            this.labelAntennaLengthFrequencyCalculator18.Location = new System.Drawing.Point(140, 106);
            this.labelAntennaLengthFrequencyCalculator18.Name = "labelAntennaLengthFrequencyCalculator18";
            this.labelAntennaLengthFrequencyCalculator18.Size = new System.Drawing.Size(320, 18);
            this.labelAntennaLengthFrequencyCalculator18.TabIndex = 7;
            this.labelAntennaLengthFrequencyCalculator18.Text = "";
            this.labelAntennaLengthFrequencyCalculator18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMainDishPropertiesCalculator
            // 
            this.tabMainDishPropertiesCalculator.Controls.Add(this.groupBox24);
            this.tabMainDishPropertiesCalculator.Controls.Add(this.groupBox23);
            this.tabMainDishPropertiesCalculator.Controls.Add(this.labelDishPropertiesCalculatorSummary);
            this.tabMainDishPropertiesCalculator.Location = new System.Drawing.Point(4, 22);
            this.tabMainDishPropertiesCalculator.Name = "tabMainDishPropertiesCalculator";
            this.tabMainDishPropertiesCalculator.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainDishPropertiesCalculator.TabIndex = 5;
            this.tabMainDishPropertiesCalculator.Text = "Dish Properties";
            this.tabMainDishPropertiesCalculator.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label72);
            this.groupBox24.Controls.Add(this.textBoxDishPropertiesCalculatorDiameter);
            this.groupBox24.Controls.Add(this.label75);
            this.groupBox24.Controls.Add(this.textBoxDishPropertiesCalculatorFrequency);
            this.groupBox24.Controls.Add(this.buttonDishPropertiesCalculatorCalculate);
            this.groupBox24.Location = new System.Drawing.Point(6, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(470, 120);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Input Parameters";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(270, 18);
            this.label72.TabIndex = 0;
            this.label72.Text = "Dish Antenna Diameter:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDishPropertiesCalculatorDiameter
            // 
            this.textBoxDishPropertiesCalculatorDiameter.Location = new System.Drawing.Point(285, 22);
            this.textBoxDishPropertiesCalculatorDiameter.Name = "textBoxDishPropertiesCalculatorDiameter";
            this.textBoxDishPropertiesCalculatorDiameter.Size = new System.Drawing.Size(110, 20);
            this.textBoxDishPropertiesCalculatorDiameter.TabIndex = 1;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 53);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(270, 18);
            this.label75.TabIndex = 2;
            this.label75.Text = "Frequency (MHz):";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDishPropertiesCalculatorFrequency
            // 
            this.textBoxDishPropertiesCalculatorFrequency.Location = new System.Drawing.Point(285, 50);
            this.textBoxDishPropertiesCalculatorFrequency.Name = "textBoxDishPropertiesCalculatorFrequency";
            this.textBoxDishPropertiesCalculatorFrequency.Size = new System.Drawing.Size(110, 20);
            this.textBoxDishPropertiesCalculatorFrequency.TabIndex = 3;
            // 
            // buttonDishPropertiesCalculatorCalculate
            // 
            this.buttonDishPropertiesCalculatorCalculate.Location = new System.Drawing.Point(285, 84);
            this.buttonDishPropertiesCalculatorCalculate.Name = "buttonDishPropertiesCalculatorCalculate";
            this.buttonDishPropertiesCalculatorCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonDishPropertiesCalculatorCalculate.TabIndex = 4;
            this.buttonDishPropertiesCalculatorCalculate.Text = "Calculate";
            this.buttonDishPropertiesCalculatorCalculate.UseVisualStyleBackColor = true;
            this.buttonDishPropertiesCalculatorCalculate.Click += new System.EventHandler(this.buttonDishPropertiesCalculatorCalculate_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label16);
            this.groupBox23.Controls.Add(this.labelDishPropertiesCalculatorBeamWidth);
            this.groupBox23.Controls.Add(this.label52);
            this.groupBox23.Controls.Add(this.labelDishPropertiesCalculatorFarField);
            this.groupBox23.Controls.Add(this.label66);
            this.groupBox23.Controls.Add(this.labelDishPropertiesCalculatorGain);
            this.groupBox23.Location = new System.Drawing.Point(6, 136);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(470, 120);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Results";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 18);
            this.label16.TabIndex = 0;
            this.label16.Text = "Beam Width:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDishPropertiesCalculatorBeamWidth
            // 
            this.labelDishPropertiesCalculatorBeamWidth.Location = new System.Drawing.Point(170, 22);
            this.labelDishPropertiesCalculatorBeamWidth.Name = "labelDishPropertiesCalculatorBeamWidth";
            this.labelDishPropertiesCalculatorBeamWidth.Size = new System.Drawing.Size(290, 18);
            this.labelDishPropertiesCalculatorBeamWidth.TabIndex = 1;
            this.labelDishPropertiesCalculatorBeamWidth.Text = "";
            this.labelDishPropertiesCalculatorBeamWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 50);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(150, 18);
            this.label52.TabIndex = 2;
            this.label52.Text = "Far Field Distance:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDishPropertiesCalculatorFarField
            // 
            this.labelDishPropertiesCalculatorFarField.Location = new System.Drawing.Point(170, 50);
            this.labelDishPropertiesCalculatorFarField.Name = "labelDishPropertiesCalculatorFarField";
            this.labelDishPropertiesCalculatorFarField.Size = new System.Drawing.Size(290, 18);
            this.labelDishPropertiesCalculatorFarField.TabIndex = 3;
            this.labelDishPropertiesCalculatorFarField.Text = "";
            this.labelDishPropertiesCalculatorFarField.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(10, 78);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(150, 18);
            this.label66.TabIndex = 4;
            this.label66.Text = "Gain:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDishPropertiesCalculatorGain
            // 
            this.labelDishPropertiesCalculatorGain.Location = new System.Drawing.Point(170, 78);
            this.labelDishPropertiesCalculatorGain.Name = "labelDishPropertiesCalculatorGain";
            this.labelDishPropertiesCalculatorGain.Size = new System.Drawing.Size(290, 18);
            this.labelDishPropertiesCalculatorGain.TabIndex = 5;
            this.labelDishPropertiesCalculatorGain.Text = "";
            this.labelDishPropertiesCalculatorGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDishPropertiesCalculatorSummary
            // 
            this.labelDishPropertiesCalculatorSummary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDishPropertiesCalculatorSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDishPropertiesCalculatorSummary.ForeColor = System.Drawing.Color.Blue;
            this.labelDishPropertiesCalculatorSummary.Location = new System.Drawing.Point(485, 10);
            this.labelDishPropertiesCalculatorSummary.Name = "labelDishPropertiesCalculatorSummary";
            this.labelDishPropertiesCalculatorSummary.Size = new System.Drawing.Size(150, 18);
            this.labelDishPropertiesCalculatorSummary.TabIndex = 2;
            this.labelDishPropertiesCalculatorSummary.Text = "Calculator Summary";
            this.labelDishPropertiesCalculatorSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDishPropertiesCalculatorSummary.Click += new System.EventHandler(this.labelDishPropertiesCalculatorSummary_Click);
            // 
            // tabMain3DCoverageMapElevationData
            // 
            this.tabMain3DCoverageMapElevationData.Controls.Add(this.groupBox7);
            this.tabMain3DCoverageMapElevationData.Controls.Add(this.groupBox13);
            this.tabMain3DCoverageMapElevationData.Controls.Add(this.groupBox8);
            this.tabMain3DCoverageMapElevationData.Location = new System.Drawing.Point(4, 22);
            this.tabMain3DCoverageMapElevationData.Name = "tabMain3DCoverageMapElevationData";
            this.tabMain3DCoverageMapElevationData.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain3DCoverageMapElevationData.TabIndex = 6;
            this.tabMain3DCoverageMapElevationData.Text = "3D Coverage Map / Elevation Data";
            this.tabMain3DCoverageMapElevationData.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.panel3DCoverageMapElevationDataCoordinatePanel);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataLatitude);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataLongitude);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLatDegrees);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLatMinutes);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLatSeconds);
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLonDegrees);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLonMinutes);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataDMSLonSeconds);
            this.groupBox7.Controls.Add(this.panel8);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.textBox3DCoverageMapElevationDataTransmitterElevation);
            this.groupBox7.Controls.Add(this.buttonElevationData);
            this.groupBox7.Controls.Add(this.button3DCoverageMap);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 250);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Transmitter / Point";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 18);
            this.label17.TabIndex = 0;
            this.label17.Text = "Coordinate Format:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3DCoverageMapElevationDataCoordinatePanel
            // 
            this.panel3DCoverageMapElevationDataCoordinatePanel.Controls.Add(this.radioButton3DCoverageMapElevationDataDecimal);
            this.panel3DCoverageMapElevationDataCoordinatePanel.Controls.Add(this.radioButton3DCoverageMapElevationDataDMS);
            this.panel3DCoverageMapElevationDataCoordinatePanel.Location = new System.Drawing.Point(212, 20);
            this.panel3DCoverageMapElevationDataCoordinatePanel.Name = "panel3DCoverageMapElevationDataCoordinatePanel";
            this.panel3DCoverageMapElevationDataCoordinatePanel.Size = new System.Drawing.Size(200, 24);
            this.panel3DCoverageMapElevationDataCoordinatePanel.TabIndex = 1;
            // 
            // radioButton3DCoverageMapElevationDataDecimal
            // 
            this.radioButton3DCoverageMapElevationDataDecimal.Checked = true;
            this.radioButton3DCoverageMapElevationDataDecimal.Location = new System.Drawing.Point(3, 2);
            this.radioButton3DCoverageMapElevationDataDecimal.Name = "radioButton3DCoverageMapElevationDataDecimal";
            this.radioButton3DCoverageMapElevationDataDecimal.Size = new System.Drawing.Size(90, 20);
            this.radioButton3DCoverageMapElevationDataDecimal.TabIndex = 0;
            this.radioButton3DCoverageMapElevationDataDecimal.TabStop = true;
            this.radioButton3DCoverageMapElevationDataDecimal.Text = "Decimal";
            this.radioButton3DCoverageMapElevationDataDecimal.UseVisualStyleBackColor = true;
            // 
            // radioButton3DCoverageMapElevationDataDMS
            // 
            this.radioButton3DCoverageMapElevationDataDMS.Location = new System.Drawing.Point(98, 2);
            this.radioButton3DCoverageMapElevationDataDMS.Name = "radioButton3DCoverageMapElevationDataDMS";
            this.radioButton3DCoverageMapElevationDataDMS.Size = new System.Drawing.Size(98, 20);
            this.radioButton3DCoverageMapElevationDataDMS.TabIndex = 1;
            this.radioButton3DCoverageMapElevationDataDMS.Text = "D / M / S";
            this.radioButton3DCoverageMapElevationDataDMS.UseVisualStyleBackColor = true;
            this.radioButton3DCoverageMapElevationDataDMS.CheckedChanged += new System.EventHandler(this.radioButton3DCoverageMapElevationDataDMS_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 18);
            this.label11.TabIndex = 2;
            this.label11.Text = "Latitude (decimal):";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3DCoverageMapElevationDataLatitude
            // 
            this.textBox3DCoverageMapElevationDataLatitude.Location = new System.Drawing.Point(215, 50);
            this.textBox3DCoverageMapElevationDataLatitude.Name = "textBox3DCoverageMapElevationDataLatitude";
            this.textBox3DCoverageMapElevationDataLatitude.Size = new System.Drawing.Size(140, 20);
            this.textBox3DCoverageMapElevationDataLatitude.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 18);
            this.label14.TabIndex = 4;
            this.label14.Text = "Longitude (decimal):";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3DCoverageMapElevationDataLongitude
            // 
            this.textBox3DCoverageMapElevationDataLongitude.Location = new System.Drawing.Point(215, 78);
            this.textBox3DCoverageMapElevationDataLongitude.Name = "textBox3DCoverageMapElevationDataLongitude";
            this.textBox3DCoverageMapElevationDataLongitude.Size = new System.Drawing.Size(140, 20);
            this.textBox3DCoverageMapElevationDataLongitude.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 109);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(200, 18);
            this.label20.TabIndex = 6;
            this.label20.Text = "Latitude (D / M / S):";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3DCoverageMapElevationDataDMSLatDegrees
            // 
            this.textBox3DCoverageMapElevationDataDMSLatDegrees.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLatDegrees.Location = new System.Drawing.Point(215, 106);
            this.textBox3DCoverageMapElevationDataDMSLatDegrees.Name = "textBox3DCoverageMapElevationDataDMSLatDegrees";
            this.textBox3DCoverageMapElevationDataDMSLatDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLatDegrees.TabIndex = 7;
            // 
            // textBox3DCoverageMapElevationDataDMSLatMinutes
            // 
            this.textBox3DCoverageMapElevationDataDMSLatMinutes.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLatMinutes.Location = new System.Drawing.Point(260, 106);
            this.textBox3DCoverageMapElevationDataDMSLatMinutes.Name = "textBox3DCoverageMapElevationDataDMSLatMinutes";
            this.textBox3DCoverageMapElevationDataDMSLatMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLatMinutes.TabIndex = 8;
            // 
            // textBox3DCoverageMapElevationDataDMSLatSeconds
            // 
            this.textBox3DCoverageMapElevationDataDMSLatSeconds.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLatSeconds.Location = new System.Drawing.Point(305, 106);
            this.textBox3DCoverageMapElevationDataDMSLatSeconds.Name = "textBox3DCoverageMapElevationDataDMSLatSeconds";
            this.textBox3DCoverageMapElevationDataDMSLatSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLatSeconds.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButton3DCoverageMapElevationDataNorth);
            this.panel5.Controls.Add(this.radioButton3DCoverageMapElevationDataSouth);
            this.panel5.Location = new System.Drawing.Point(350, 104);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(140, 24);
            this.panel5.TabIndex = 10;
            // 
            // radioButton3DCoverageMapElevationDataNorth
            // 
            this.radioButton3DCoverageMapElevationDataNorth.Checked = true;
            this.radioButton3DCoverageMapElevationDataNorth.Enabled = false;
            this.radioButton3DCoverageMapElevationDataNorth.Location = new System.Drawing.Point(3, 2);
            this.radioButton3DCoverageMapElevationDataNorth.Name = "radioButton3DCoverageMapElevationDataNorth";
            this.radioButton3DCoverageMapElevationDataNorth.Size = new System.Drawing.Size(65, 20);
            this.radioButton3DCoverageMapElevationDataNorth.TabIndex = 0;
            this.radioButton3DCoverageMapElevationDataNorth.TabStop = true;
            this.radioButton3DCoverageMapElevationDataNorth.Text = "North";
            this.radioButton3DCoverageMapElevationDataNorth.UseVisualStyleBackColor = true;
            // 
            // radioButton3DCoverageMapElevationDataSouth
            // 
            this.radioButton3DCoverageMapElevationDataSouth.Enabled = false;
            this.radioButton3DCoverageMapElevationDataSouth.Location = new System.Drawing.Point(70, 2);
            this.radioButton3DCoverageMapElevationDataSouth.Name = "radioButton3DCoverageMapElevationDataSouth";
            this.radioButton3DCoverageMapElevationDataSouth.Size = new System.Drawing.Size(65, 20);
            this.radioButton3DCoverageMapElevationDataSouth.TabIndex = 1;
            this.radioButton3DCoverageMapElevationDataSouth.Text = "South";
            this.radioButton3DCoverageMapElevationDataSouth.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 137);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 18);
            this.label23.TabIndex = 11;
            this.label23.Text = "Longitude (D / M / S):";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3DCoverageMapElevationDataDMSLonDegrees
            // 
            this.textBox3DCoverageMapElevationDataDMSLonDegrees.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLonDegrees.Location = new System.Drawing.Point(215, 134);
            this.textBox3DCoverageMapElevationDataDMSLonDegrees.Name = "textBox3DCoverageMapElevationDataDMSLonDegrees";
            this.textBox3DCoverageMapElevationDataDMSLonDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLonDegrees.TabIndex = 12;
            // 
            // textBox3DCoverageMapElevationDataDMSLonMinutes
            // 
            this.textBox3DCoverageMapElevationDataDMSLonMinutes.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLonMinutes.Location = new System.Drawing.Point(260, 134);
            this.textBox3DCoverageMapElevationDataDMSLonMinutes.Name = "textBox3DCoverageMapElevationDataDMSLonMinutes";
            this.textBox3DCoverageMapElevationDataDMSLonMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLonMinutes.TabIndex = 13;
            // 
            // textBox3DCoverageMapElevationDataDMSLonSeconds
            // 
            this.textBox3DCoverageMapElevationDataDMSLonSeconds.Enabled = false;
            this.textBox3DCoverageMapElevationDataDMSLonSeconds.Location = new System.Drawing.Point(305, 134);
            this.textBox3DCoverageMapElevationDataDMSLonSeconds.Name = "textBox3DCoverageMapElevationDataDMSLonSeconds";
            this.textBox3DCoverageMapElevationDataDMSLonSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBox3DCoverageMapElevationDataDMSLonSeconds.TabIndex = 14;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButton3DCoverageMapElevationDataEast);
            this.panel8.Controls.Add(this.radioButton3DCoverageMapElevationDataWest);
            this.panel8.Location = new System.Drawing.Point(350, 132);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 24);
            this.panel8.TabIndex = 15;
            // 
            // radioButton3DCoverageMapElevationDataEast
            // 
            this.radioButton3DCoverageMapElevationDataEast.Checked = true;
            this.radioButton3DCoverageMapElevationDataEast.Enabled = false;
            this.radioButton3DCoverageMapElevationDataEast.Location = new System.Drawing.Point(3, 2);
            this.radioButton3DCoverageMapElevationDataEast.Name = "radioButton3DCoverageMapElevationDataEast";
            this.radioButton3DCoverageMapElevationDataEast.Size = new System.Drawing.Size(65, 20);
            this.radioButton3DCoverageMapElevationDataEast.TabIndex = 0;
            this.radioButton3DCoverageMapElevationDataEast.TabStop = true;
            this.radioButton3DCoverageMapElevationDataEast.Text = "East";
            this.radioButton3DCoverageMapElevationDataEast.UseVisualStyleBackColor = true;
            // 
            // radioButton3DCoverageMapElevationDataWest
            // 
            this.radioButton3DCoverageMapElevationDataWest.Enabled = false;
            this.radioButton3DCoverageMapElevationDataWest.Location = new System.Drawing.Point(70, 2);
            this.radioButton3DCoverageMapElevationDataWest.Name = "radioButton3DCoverageMapElevationDataWest";
            this.radioButton3DCoverageMapElevationDataWest.Size = new System.Drawing.Size(65, 20);
            this.radioButton3DCoverageMapElevationDataWest.TabIndex = 1;
            this.radioButton3DCoverageMapElevationDataWest.Text = "West";
            this.radioButton3DCoverageMapElevationDataWest.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 165);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 18);
            this.label24.TabIndex = 16;
            this.label24.Text = "Transmitter Elevation Above Point:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox3DCoverageMapElevationDataTransmitterElevation
            // 
            this.textBox3DCoverageMapElevationDataTransmitterElevation.Location = new System.Drawing.Point(215, 162);
            this.textBox3DCoverageMapElevationDataTransmitterElevation.Name = "textBox3DCoverageMapElevationDataTransmitterElevation";
            this.textBox3DCoverageMapElevationDataTransmitterElevation.Size = new System.Drawing.Size(140, 20);
            this.textBox3DCoverageMapElevationDataTransmitterElevation.TabIndex = 17;
            // 
            // buttonElevationData
            // 
            this.buttonElevationData.Location = new System.Drawing.Point(215, 200);
            this.buttonElevationData.Name = "buttonElevationData";
            this.buttonElevationData.Size = new System.Drawing.Size(130, 25);
            this.buttonElevationData.TabIndex = 18;
            this.buttonElevationData.Text = "Elevation Data";
            this.buttonElevationData.UseVisualStyleBackColor = true;
            this.buttonElevationData.Click += new System.EventHandler(this.buttonElevationData_Click);
            // 
            // button3DCoverageMap
            // 
            this.button3DCoverageMap.Location = new System.Drawing.Point(350, 200);
            this.button3DCoverageMap.Name = "button3DCoverageMap";
            this.button3DCoverageMap.Size = new System.Drawing.Size(130, 25);
            this.button3DCoverageMap.TabIndex = 19;
            this.button3DCoverageMap.Text = "3D Coverage Map";
            this.button3DCoverageMap.UseVisualStyleBackColor = true;
            this.button3DCoverageMap.Click += new System.EventHandler(this.button3DCoverageMap_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.comboBox3DCoverageMapElevationDataSavedPoints);
            this.groupBox13.Controls.Add(this.button3DCoverageMapElevationDataSave);
            this.groupBox13.Controls.Add(this.button3DCoverageMapElevationDataDelete);
            this.groupBox13.Location = new System.Drawing.Point(515, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(250, 90);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Saved Points";
            // 
            // comboBox3DCoverageMapElevationDataSavedPoints
            // 
            this.comboBox3DCoverageMapElevationDataSavedPoints.FormattingEnabled = true;
            this.comboBox3DCoverageMapElevationDataSavedPoints.Location = new System.Drawing.Point(10, 22);
            this.comboBox3DCoverageMapElevationDataSavedPoints.Name = "comboBox3DCoverageMapElevationDataSavedPoints";
            this.comboBox3DCoverageMapElevationDataSavedPoints.Size = new System.Drawing.Size(230, 21);
            this.comboBox3DCoverageMapElevationDataSavedPoints.TabIndex = 0;
            this.comboBox3DCoverageMapElevationDataSavedPoints.SelectedIndexChanged += new System.EventHandler(this.comboBox3DCoverageMapElevationDataSavedPoints_SelectedIndexChanged);
            // 
            // button3DCoverageMapElevationDataSave
            // 
            this.button3DCoverageMapElevationDataSave.Location = new System.Drawing.Point(10, 54);
            this.button3DCoverageMapElevationDataSave.Name = "button3DCoverageMapElevationDataSave";
            this.button3DCoverageMapElevationDataSave.Size = new System.Drawing.Size(80, 25);
            this.button3DCoverageMapElevationDataSave.TabIndex = 1;
            this.button3DCoverageMapElevationDataSave.Text = "Save";
            this.button3DCoverageMapElevationDataSave.UseVisualStyleBackColor = true;
            this.button3DCoverageMapElevationDataSave.Click += new System.EventHandler(this.button3DCoverageMapElevationDataSave_Click);
            // 
            // button3DCoverageMapElevationDataDelete
            // 
            this.button3DCoverageMapElevationDataDelete.Location = new System.Drawing.Point(100, 54);
            this.button3DCoverageMapElevationDataDelete.Name = "button3DCoverageMapElevationDataDelete";
            this.button3DCoverageMapElevationDataDelete.Size = new System.Drawing.Size(80, 25);
            this.button3DCoverageMapElevationDataDelete.TabIndex = 2;
            this.button3DCoverageMapElevationDataDelete.Text = "Delete";
            this.button3DCoverageMapElevationDataDelete.UseVisualStyleBackColor = true;
            this.button3DCoverageMapElevationDataDelete.Click += new System.EventHandler(this.button3DCoverageMapElevationDataDelete_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label3DCoverageMapElevationDataResult);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label3DCoverageMapElevationDataStatus);
            this.groupBox8.Location = new System.Drawing.Point(6, 266);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(760, 80);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Elevation Data";
            // 
            // label3DCoverageMapElevationDataResult
            // 
            this.label3DCoverageMapElevationDataResult.Location = new System.Drawing.Point(10, 22);
            this.label3DCoverageMapElevationDataResult.Name = "label3DCoverageMapElevationDataResult";
            this.label3DCoverageMapElevationDataResult.Size = new System.Drawing.Size(740, 18);
            this.label3DCoverageMapElevationDataResult.TabIndex = 0;
            this.label3DCoverageMapElevationDataResult.Text = "";
            this.label3DCoverageMapElevationDataResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 18);
            this.label13.TabIndex = 1;
            this.label13.Text = "Status:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3DCoverageMapElevationDataStatus
            // 
            this.label3DCoverageMapElevationDataStatus.Location = new System.Drawing.Point(65, 49);
            this.label3DCoverageMapElevationDataStatus.Name = "label3DCoverageMapElevationDataStatus";
            this.label3DCoverageMapElevationDataStatus.Size = new System.Drawing.Size(400, 18);
            this.label3DCoverageMapElevationDataStatus.TabIndex = 2;
            this.label3DCoverageMapElevationDataStatus.Text = "Ready";
            this.label3DCoverageMapElevationDataStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMainLineOfSightGraph
            // 
            this.tabMainLineOfSightGraph.Controls.Add(this.groupBox17);
            this.tabMainLineOfSightGraph.Controls.Add(this.groupBox18);
            this.tabMainLineOfSightGraph.Controls.Add(this.groupBox19);
            this.tabMainLineOfSightGraph.Controls.Add(this.groupBox21);
            this.tabMainLineOfSightGraph.Location = new System.Drawing.Point(4, 22);
            this.tabMainLineOfSightGraph.Name = "tabMainLineOfSightGraph";
            this.tabMainLineOfSightGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainLineOfSightGraph.TabIndex = 7;
            this.tabMainLineOfSightGraph.Text = "Line of Sight Graph";
            this.tabMainLineOfSightGraph.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.comboBoxLineofSightGraphSavedPoints);
            this.groupBox17.Controls.Add(this.buttonLineofSightGraphSave);
            this.groupBox17.Controls.Add(this.buttonLineofSightGraphDelete);
            this.groupBox17.Controls.Add(this.label67);
            this.groupBox17.Controls.Add(this.labelLineofSightGraphStatus);
            this.groupBox17.Location = new System.Drawing.Point(6, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(760, 56);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Saved Line of Sight Profiles";
            // 
            // comboBoxLineofSightGraphSavedPoints
            // 
            this.comboBoxLineofSightGraphSavedPoints.FormattingEnabled = true;
            this.comboBoxLineofSightGraphSavedPoints.Location = new System.Drawing.Point(10, 22);
            this.comboBoxLineofSightGraphSavedPoints.Name = "comboBoxLineofSightGraphSavedPoints";
            this.comboBoxLineofSightGraphSavedPoints.Size = new System.Drawing.Size(300, 21);
            this.comboBoxLineofSightGraphSavedPoints.TabIndex = 0;
            this.comboBoxLineofSightGraphSavedPoints.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineofSightGraphSavedPoints_SelectedIndexChanged);
            // 
            // buttonLineofSightGraphSave
            // 
            this.buttonLineofSightGraphSave.Location = new System.Drawing.Point(320, 20);
            this.buttonLineofSightGraphSave.Name = "buttonLineofSightGraphSave";
            this.buttonLineofSightGraphSave.Size = new System.Drawing.Size(80, 25);
            this.buttonLineofSightGraphSave.TabIndex = 1;
            this.buttonLineofSightGraphSave.Text = "Save";
            this.buttonLineofSightGraphSave.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphSave.Click += new System.EventHandler(this.buttonLineofSightGraphSave_Click);
            // 
            // buttonLineofSightGraphDelete
            // 
            this.buttonLineofSightGraphDelete.Location = new System.Drawing.Point(410, 20);
            this.buttonLineofSightGraphDelete.Name = "buttonLineofSightGraphDelete";
            this.buttonLineofSightGraphDelete.Size = new System.Drawing.Size(80, 25);
            this.buttonLineofSightGraphDelete.TabIndex = 2;
            this.buttonLineofSightGraphDelete.Text = "Delete";
            this.buttonLineofSightGraphDelete.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphDelete.Click += new System.EventHandler(this.buttonLineofSightGraphDelete_Click);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(505, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(50, 18);
            this.label67.TabIndex = 3;
            this.label67.Text = "Status:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLineofSightGraphStatus
            // 
            this.labelLineofSightGraphStatus.Location = new System.Drawing.Point(560, 23);
            this.labelLineofSightGraphStatus.Name = "labelLineofSightGraphStatus";
            this.labelLineofSightGraphStatus.Size = new System.Drawing.Size(190, 18);
            this.labelLineofSightGraphStatus.TabIndex = 4;
            this.labelLineofSightGraphStatus.Text = "Ready";
            this.labelLineofSightGraphStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label68);
            this.groupBox18.Controls.Add(this.textBoxLineofSightGraphFrequency);
            this.groupBox18.Controls.Add(this.panelLineofSightGraphCoordinatePanel);
            this.groupBox18.Controls.Add(this.buttonLineofSightGraph);
            this.groupBox18.Location = new System.Drawing.Point(6, 68);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(760, 56);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Settings";
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(10, 25);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(120, 18);
            this.label68.TabIndex = 0;
            this.label68.Text = "Frequency (MHz):";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxLineofSightGraphFrequency
            // 
            this.textBoxLineofSightGraphFrequency.Location = new System.Drawing.Point(135, 22);
            this.textBoxLineofSightGraphFrequency.Name = "textBoxLineofSightGraphFrequency";
            this.textBoxLineofSightGraphFrequency.Size = new System.Drawing.Size(100, 20);
            this.textBoxLineofSightGraphFrequency.TabIndex = 1;
            // 
            // panelLineofSightGraphCoordinatePanel
            // 
            this.panelLineofSightGraphCoordinatePanel.Controls.Add(this.radioButtonLineofSightGraphDecimal);
            this.panelLineofSightGraphCoordinatePanel.Controls.Add(this.radioButtonLineofSightGraphDMS);
            this.panelLineofSightGraphCoordinatePanel.Location = new System.Drawing.Point(250, 20);
            this.panelLineofSightGraphCoordinatePanel.Name = "panelLineofSightGraphCoordinatePanel";
            this.panelLineofSightGraphCoordinatePanel.Size = new System.Drawing.Size(200, 24);
            this.panelLineofSightGraphCoordinatePanel.TabIndex = 2;
            // 
            // radioButtonLineofSightGraphDecimal
            // 
            this.radioButtonLineofSightGraphDecimal.Checked = true;
            this.radioButtonLineofSightGraphDecimal.Location = new System.Drawing.Point(3, 2);
            this.radioButtonLineofSightGraphDecimal.Name = "radioButtonLineofSightGraphDecimal";
            this.radioButtonLineofSightGraphDecimal.Size = new System.Drawing.Size(90, 20);
            this.radioButtonLineofSightGraphDecimal.TabIndex = 0;
            this.radioButtonLineofSightGraphDecimal.TabStop = true;
            this.radioButtonLineofSightGraphDecimal.Text = "Decimal";
            this.radioButtonLineofSightGraphDecimal.UseVisualStyleBackColor = true;
            // 
            // radioButtonLineofSightGraphDMS
            // 
            this.radioButtonLineofSightGraphDMS.Location = new System.Drawing.Point(98, 2);
            this.radioButtonLineofSightGraphDMS.Name = "radioButtonLineofSightGraphDMS";
            this.radioButtonLineofSightGraphDMS.Size = new System.Drawing.Size(98, 20);
            this.radioButtonLineofSightGraphDMS.TabIndex = 1;
            this.radioButtonLineofSightGraphDMS.Text = "D / M / S";
            this.radioButtonLineofSightGraphDMS.UseVisualStyleBackColor = true;
            this.radioButtonLineofSightGraphDMS.CheckedChanged += new System.EventHandler(this.radioButtonLineofSightGraphDMS_CheckedChanged);
            // 
            // buttonLineofSightGraph
            // 
            this.buttonLineofSightGraph.Location = new System.Drawing.Point(600, 18);
            this.buttonLineofSightGraph.Name = "buttonLineofSightGraph";
            this.buttonLineofSightGraph.Size = new System.Drawing.Size(150, 25);
            this.buttonLineofSightGraph.TabIndex = 3;
            this.buttonLineofSightGraph.Text = "Line of Sight Graph";
            this.buttonLineofSightGraph.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraph.Click += new System.EventHandler(this.buttonLineofSightGraph_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label73);
            this.groupBox19.Controls.Add(this.label74);
            this.groupBox19.Controls.Add(this.label70);
            this.groupBox19.Controls.Add(this.label71);
            this.groupBox19.Controls.Add(this.label69);
            this.groupBox19.Controls.Add(this.comboBoxLineofSightGraphSavedPoints1);
            this.groupBox19.Controls.Add(this.buttonLineofSightGraphSave1);
            this.groupBox19.Controls.Add(this.buttonLineofSightGraphDelete1);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1Latitude);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1Longitude);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLatDegrees);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLatMinutes);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLatSeconds);
            this.groupBox19.Controls.Add(this.panel33);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLonDegrees);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLonMinutes);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1DMSLonSeconds);
            this.groupBox19.Controls.Add(this.panel32);
            this.groupBox19.Controls.Add(this.textBoxLineofSightGraphPoint1TransmitterElevation);
            this.groupBox19.Location = new System.Drawing.Point(6, 130);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(480, 196);
            this.groupBox19.TabIndex = 2;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Point 1";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 53);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(175, 18);
            this.label73.TabIndex = 0;
            this.label73.Text = "Latitude (decimal):";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(10, 81);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(175, 18);
            this.label74.TabIndex = 1;
            this.label74.Text = "Longitude (decimal):";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(10, 109);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(175, 18);
            this.label70.TabIndex = 2;
            this.label70.Text = "Latitude (D / M / S):";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 137);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(175, 18);
            this.label71.TabIndex = 3;
            this.label71.Text = "Longitude (D / M / S):";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(10, 165);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(175, 18);
            this.label69.TabIndex = 4;
            this.label69.Text = "TX / RX Elevation Above Point:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxLineofSightGraphSavedPoints1
            // 
            this.comboBoxLineofSightGraphSavedPoints1.FormattingEnabled = true;
            this.comboBoxLineofSightGraphSavedPoints1.Location = new System.Drawing.Point(190, 22);
            this.comboBoxLineofSightGraphSavedPoints1.Name = "comboBoxLineofSightGraphSavedPoints1";
            this.comboBoxLineofSightGraphSavedPoints1.Size = new System.Drawing.Size(150, 21);
            this.comboBoxLineofSightGraphSavedPoints1.TabIndex = 5;
            this.comboBoxLineofSightGraphSavedPoints1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineofSightGraphSavedPoints1_SelectedIndexChanged);
            // 
            // buttonLineofSightGraphSave1
            // 
            this.buttonLineofSightGraphSave1.Location = new System.Drawing.Point(345, 20);
            this.buttonLineofSightGraphSave1.Name = "buttonLineofSightGraphSave1";
            this.buttonLineofSightGraphSave1.Size = new System.Drawing.Size(40, 25);
            this.buttonLineofSightGraphSave1.TabIndex = 6;
            this.buttonLineofSightGraphSave1.Text = "Sv";
            this.buttonLineofSightGraphSave1.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphSave1.Click += new System.EventHandler(this.buttonLineofSightGraphSave1_Click);
            // 
            // buttonLineofSightGraphDelete1
            // 
            this.buttonLineofSightGraphDelete1.Location = new System.Drawing.Point(390, 20);
            this.buttonLineofSightGraphDelete1.Name = "buttonLineofSightGraphDelete1";
            this.buttonLineofSightGraphDelete1.Size = new System.Drawing.Size(40, 25);
            this.buttonLineofSightGraphDelete1.TabIndex = 7;
            this.buttonLineofSightGraphDelete1.Text = "Del";
            this.buttonLineofSightGraphDelete1.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphDelete1.Click += new System.EventHandler(this.buttonLineofSightGraphDelete1_Click);
            // 
            // textBoxLineofSightGraphPoint1Latitude
            // 
            this.textBoxLineofSightGraphPoint1Latitude.Location = new System.Drawing.Point(190, 50);
            this.textBoxLineofSightGraphPoint1Latitude.Name = "textBoxLineofSightGraphPoint1Latitude";
            this.textBoxLineofSightGraphPoint1Latitude.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint1Latitude.TabIndex = 8;
            // 
            // textBoxLineofSightGraphPoint1Longitude
            // 
            this.textBoxLineofSightGraphPoint1Longitude.Location = new System.Drawing.Point(190, 78);
            this.textBoxLineofSightGraphPoint1Longitude.Name = "textBoxLineofSightGraphPoint1Longitude";
            this.textBoxLineofSightGraphPoint1Longitude.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint1Longitude.TabIndex = 9;
            // 
            // textBoxLineofSightGraphPoint1DMSLatDegrees
            // 
            this.textBoxLineofSightGraphPoint1DMSLatDegrees.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLatDegrees.Location = new System.Drawing.Point(190, 106);
            this.textBoxLineofSightGraphPoint1DMSLatDegrees.Name = "textBoxLineofSightGraphPoint1DMSLatDegrees";
            this.textBoxLineofSightGraphPoint1DMSLatDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLatDegrees.TabIndex = 10;
            // 
            // textBoxLineofSightGraphPoint1DMSLatMinutes
            // 
            this.textBoxLineofSightGraphPoint1DMSLatMinutes.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLatMinutes.Location = new System.Drawing.Point(235, 106);
            this.textBoxLineofSightGraphPoint1DMSLatMinutes.Name = "textBoxLineofSightGraphPoint1DMSLatMinutes";
            this.textBoxLineofSightGraphPoint1DMSLatMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLatMinutes.TabIndex = 11;
            // 
            // textBoxLineofSightGraphPoint1DMSLatSeconds
            // 
            this.textBoxLineofSightGraphPoint1DMSLatSeconds.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLatSeconds.Location = new System.Drawing.Point(280, 106);
            this.textBoxLineofSightGraphPoint1DMSLatSeconds.Name = "textBoxLineofSightGraphPoint1DMSLatSeconds";
            this.textBoxLineofSightGraphPoint1DMSLatSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLatSeconds.TabIndex = 12;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.radioButtonLineofSightGraphPoint1North);
            this.panel33.Controls.Add(this.radioButtonLineofSightGraphPoint1South);
            this.panel33.Location = new System.Drawing.Point(325, 104);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(140, 24);
            this.panel33.TabIndex = 13;
            // 
            // radioButtonLineofSightGraphPoint1North
            // 
            this.radioButtonLineofSightGraphPoint1North.Checked = true;
            this.radioButtonLineofSightGraphPoint1North.Enabled = false;
            this.radioButtonLineofSightGraphPoint1North.Location = new System.Drawing.Point(3, 2);
            this.radioButtonLineofSightGraphPoint1North.Name = "radioButtonLineofSightGraphPoint1North";
            this.radioButtonLineofSightGraphPoint1North.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint1North.TabIndex = 0;
            this.radioButtonLineofSightGraphPoint1North.TabStop = true;
            this.radioButtonLineofSightGraphPoint1North.Text = "North";
            this.radioButtonLineofSightGraphPoint1North.UseVisualStyleBackColor = true;
            // 
            // radioButtonLineofSightGraphPoint1South
            // 
            this.radioButtonLineofSightGraphPoint1South.Enabled = false;
            this.radioButtonLineofSightGraphPoint1South.Location = new System.Drawing.Point(70, 2);
            this.radioButtonLineofSightGraphPoint1South.Name = "radioButtonLineofSightGraphPoint1South";
            this.radioButtonLineofSightGraphPoint1South.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint1South.TabIndex = 1;
            this.radioButtonLineofSightGraphPoint1South.Text = "South";
            this.radioButtonLineofSightGraphPoint1South.UseVisualStyleBackColor = true;
            // 
            // textBoxLineofSightGraphPoint1DMSLonDegrees
            // 
            this.textBoxLineofSightGraphPoint1DMSLonDegrees.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLonDegrees.Location = new System.Drawing.Point(190, 134);
            this.textBoxLineofSightGraphPoint1DMSLonDegrees.Name = "textBoxLineofSightGraphPoint1DMSLonDegrees";
            this.textBoxLineofSightGraphPoint1DMSLonDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLonDegrees.TabIndex = 14;
            // 
            // textBoxLineofSightGraphPoint1DMSLonMinutes
            // 
            this.textBoxLineofSightGraphPoint1DMSLonMinutes.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLonMinutes.Location = new System.Drawing.Point(235, 134);
            this.textBoxLineofSightGraphPoint1DMSLonMinutes.Name = "textBoxLineofSightGraphPoint1DMSLonMinutes";
            this.textBoxLineofSightGraphPoint1DMSLonMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLonMinutes.TabIndex = 15;
            // 
            // textBoxLineofSightGraphPoint1DMSLonSeconds
            // 
            this.textBoxLineofSightGraphPoint1DMSLonSeconds.Enabled = false;
            this.textBoxLineofSightGraphPoint1DMSLonSeconds.Location = new System.Drawing.Point(280, 134);
            this.textBoxLineofSightGraphPoint1DMSLonSeconds.Name = "textBoxLineofSightGraphPoint1DMSLonSeconds";
            this.textBoxLineofSightGraphPoint1DMSLonSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint1DMSLonSeconds.TabIndex = 16;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.radioButtonLineofSightGraphPoint1East);
            this.panel32.Controls.Add(this.radioButtonLineofSightGraphPoint1West);
            this.panel32.Location = new System.Drawing.Point(325, 132);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(140, 24);
            this.panel32.TabIndex = 17;
            // 
            // radioButtonLineofSightGraphPoint1East
            // 
            this.radioButtonLineofSightGraphPoint1East.Checked = true;
            this.radioButtonLineofSightGraphPoint1East.Enabled = false;
            this.radioButtonLineofSightGraphPoint1East.Location = new System.Drawing.Point(3, 2);
            this.radioButtonLineofSightGraphPoint1East.Name = "radioButtonLineofSightGraphPoint1East";
            this.radioButtonLineofSightGraphPoint1East.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint1East.TabIndex = 0;
            this.radioButtonLineofSightGraphPoint1East.TabStop = true;
            this.radioButtonLineofSightGraphPoint1East.Text = "East";
            this.radioButtonLineofSightGraphPoint1East.UseVisualStyleBackColor = true;
            // 
            // radioButtonLineofSightGraphPoint1West
            // 
            this.radioButtonLineofSightGraphPoint1West.Enabled = false;
            this.radioButtonLineofSightGraphPoint1West.Location = new System.Drawing.Point(70, 2);
            this.radioButtonLineofSightGraphPoint1West.Name = "radioButtonLineofSightGraphPoint1West";
            this.radioButtonLineofSightGraphPoint1West.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint1West.TabIndex = 1;
            this.radioButtonLineofSightGraphPoint1West.Text = "West";
            this.radioButtonLineofSightGraphPoint1West.UseVisualStyleBackColor = true;
            // 
            // textBoxLineofSightGraphPoint1TransmitterElevation
            // 
            this.textBoxLineofSightGraphPoint1TransmitterElevation.Location = new System.Drawing.Point(190, 162);
            this.textBoxLineofSightGraphPoint1TransmitterElevation.Name = "textBoxLineofSightGraphPoint1TransmitterElevation";
            this.textBoxLineofSightGraphPoint1TransmitterElevation.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint1TransmitterElevation.TabIndex = 18;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.comboBoxLineofSightGraphSavedPoints2);
            this.groupBox21.Controls.Add(this.buttonLineofSightGraphSave2);
            this.groupBox21.Controls.Add(this.buttonLineofSightGraphDelete2);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2Latitude);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2Longitude);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLatDegrees);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLatMinutes);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLatSeconds);
            this.groupBox21.Controls.Add(this.panel36);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLonDegrees);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLonMinutes);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2DMSLonSeconds);
            this.groupBox21.Controls.Add(this.panel37);
            this.groupBox21.Controls.Add(this.textBoxLineofSightGraphPoint2TransmitterElevation);
            this.groupBox21.Location = new System.Drawing.Point(492, 130);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(294, 196);
            this.groupBox21.TabIndex = 3;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Point 2";
            // 
            // comboBoxLineofSightGraphSavedPoints2
            // 
            this.comboBoxLineofSightGraphSavedPoints2.FormattingEnabled = true;
            this.comboBoxLineofSightGraphSavedPoints2.Location = new System.Drawing.Point(10, 22);
            this.comboBoxLineofSightGraphSavedPoints2.Name = "comboBoxLineofSightGraphSavedPoints2";
            this.comboBoxLineofSightGraphSavedPoints2.Size = new System.Drawing.Size(150, 21);
            this.comboBoxLineofSightGraphSavedPoints2.TabIndex = 0;
            this.comboBoxLineofSightGraphSavedPoints2.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineofSightGraphSavedPoints2_SelectedIndexChanged);
            // 
            // buttonLineofSightGraphSave2
            // 
            this.buttonLineofSightGraphSave2.Location = new System.Drawing.Point(165, 20);
            this.buttonLineofSightGraphSave2.Name = "buttonLineofSightGraphSave2";
            this.buttonLineofSightGraphSave2.Size = new System.Drawing.Size(40, 25);
            this.buttonLineofSightGraphSave2.TabIndex = 1;
            this.buttonLineofSightGraphSave2.Text = "Sv";
            this.buttonLineofSightGraphSave2.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphSave2.Click += new System.EventHandler(this.buttonLineofSightGraphSave2_Click);
            // 
            // buttonLineofSightGraphDelete2
            // 
            this.buttonLineofSightGraphDelete2.Location = new System.Drawing.Point(210, 20);
            this.buttonLineofSightGraphDelete2.Name = "buttonLineofSightGraphDelete2";
            this.buttonLineofSightGraphDelete2.Size = new System.Drawing.Size(40, 25);
            this.buttonLineofSightGraphDelete2.TabIndex = 2;
            this.buttonLineofSightGraphDelete2.Text = "Del";
            this.buttonLineofSightGraphDelete2.UseVisualStyleBackColor = true;
            this.buttonLineofSightGraphDelete2.Click += new System.EventHandler(this.buttonLineofSightGraphDelete2_Click);
            // 
            // textBoxLineofSightGraphPoint2Latitude
            // 
            this.textBoxLineofSightGraphPoint2Latitude.Location = new System.Drawing.Point(10, 50);
            this.textBoxLineofSightGraphPoint2Latitude.Name = "textBoxLineofSightGraphPoint2Latitude";
            this.textBoxLineofSightGraphPoint2Latitude.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint2Latitude.TabIndex = 3;
            // 
            // textBoxLineofSightGraphPoint2Longitude
            // 
            this.textBoxLineofSightGraphPoint2Longitude.Location = new System.Drawing.Point(10, 78);
            this.textBoxLineofSightGraphPoint2Longitude.Name = "textBoxLineofSightGraphPoint2Longitude";
            this.textBoxLineofSightGraphPoint2Longitude.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint2Longitude.TabIndex = 4;
            // 
            // textBoxLineofSightGraphPoint2DMSLatDegrees
            // 
            this.textBoxLineofSightGraphPoint2DMSLatDegrees.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLatDegrees.Location = new System.Drawing.Point(10, 106);
            this.textBoxLineofSightGraphPoint2DMSLatDegrees.Name = "textBoxLineofSightGraphPoint2DMSLatDegrees";
            this.textBoxLineofSightGraphPoint2DMSLatDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLatDegrees.TabIndex = 5;
            // 
            // textBoxLineofSightGraphPoint2DMSLatMinutes
            // 
            this.textBoxLineofSightGraphPoint2DMSLatMinutes.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLatMinutes.Location = new System.Drawing.Point(55, 106);
            this.textBoxLineofSightGraphPoint2DMSLatMinutes.Name = "textBoxLineofSightGraphPoint2DMSLatMinutes";
            this.textBoxLineofSightGraphPoint2DMSLatMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLatMinutes.TabIndex = 6;
            // 
            // textBoxLineofSightGraphPoint2DMSLatSeconds
            // 
            this.textBoxLineofSightGraphPoint2DMSLatSeconds.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLatSeconds.Location = new System.Drawing.Point(100, 106);
            this.textBoxLineofSightGraphPoint2DMSLatSeconds.Name = "textBoxLineofSightGraphPoint2DMSLatSeconds";
            this.textBoxLineofSightGraphPoint2DMSLatSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLatSeconds.TabIndex = 7;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.radioButtonLineofSightGraphPoint2North);
            this.panel36.Controls.Add(this.radioButtonLineofSightGraphPoint2South);
            this.panel36.Location = new System.Drawing.Point(145, 104);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(140, 24);
            this.panel36.TabIndex = 8;
            // 
            // radioButtonLineofSightGraphPoint2North
            // 
            this.radioButtonLineofSightGraphPoint2North.Checked = true;
            this.radioButtonLineofSightGraphPoint2North.Enabled = false;
            this.radioButtonLineofSightGraphPoint2North.Location = new System.Drawing.Point(3, 2);
            this.radioButtonLineofSightGraphPoint2North.Name = "radioButtonLineofSightGraphPoint2North";
            this.radioButtonLineofSightGraphPoint2North.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint2North.TabIndex = 0;
            this.radioButtonLineofSightGraphPoint2North.TabStop = true;
            this.radioButtonLineofSightGraphPoint2North.Text = "North";
            this.radioButtonLineofSightGraphPoint2North.UseVisualStyleBackColor = true;
            // 
            // radioButtonLineofSightGraphPoint2South
            // 
            this.radioButtonLineofSightGraphPoint2South.Enabled = false;
            this.radioButtonLineofSightGraphPoint2South.Location = new System.Drawing.Point(70, 2);
            this.radioButtonLineofSightGraphPoint2South.Name = "radioButtonLineofSightGraphPoint2South";
            this.radioButtonLineofSightGraphPoint2South.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint2South.TabIndex = 1;
            this.radioButtonLineofSightGraphPoint2South.Text = "South";
            this.radioButtonLineofSightGraphPoint2South.UseVisualStyleBackColor = true;
            // 
            // textBoxLineofSightGraphPoint2DMSLonDegrees
            // 
            this.textBoxLineofSightGraphPoint2DMSLonDegrees.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLonDegrees.Location = new System.Drawing.Point(10, 134);
            this.textBoxLineofSightGraphPoint2DMSLonDegrees.Name = "textBoxLineofSightGraphPoint2DMSLonDegrees";
            this.textBoxLineofSightGraphPoint2DMSLonDegrees.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLonDegrees.TabIndex = 9;
            // 
            // textBoxLineofSightGraphPoint2DMSLonMinutes
            // 
            this.textBoxLineofSightGraphPoint2DMSLonMinutes.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLonMinutes.Location = new System.Drawing.Point(55, 134);
            this.textBoxLineofSightGraphPoint2DMSLonMinutes.Name = "textBoxLineofSightGraphPoint2DMSLonMinutes";
            this.textBoxLineofSightGraphPoint2DMSLonMinutes.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLonMinutes.TabIndex = 10;
            // 
            // textBoxLineofSightGraphPoint2DMSLonSeconds
            // 
            this.textBoxLineofSightGraphPoint2DMSLonSeconds.Enabled = false;
            this.textBoxLineofSightGraphPoint2DMSLonSeconds.Location = new System.Drawing.Point(100, 134);
            this.textBoxLineofSightGraphPoint2DMSLonSeconds.Name = "textBoxLineofSightGraphPoint2DMSLonSeconds";
            this.textBoxLineofSightGraphPoint2DMSLonSeconds.Size = new System.Drawing.Size(40, 20);
            this.textBoxLineofSightGraphPoint2DMSLonSeconds.TabIndex = 11;
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.radioButtonLineofSightGraphPoint2East);
            this.panel37.Controls.Add(this.radioButtonLineofSightGraphPoint2West);
            this.panel37.Location = new System.Drawing.Point(145, 132);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(140, 24);
            this.panel37.TabIndex = 12;
            // 
            // radioButtonLineofSightGraphPoint2East
            // 
            this.radioButtonLineofSightGraphPoint2East.Checked = true;
            this.radioButtonLineofSightGraphPoint2East.Enabled = false;
            this.radioButtonLineofSightGraphPoint2East.Location = new System.Drawing.Point(3, 2);
            this.radioButtonLineofSightGraphPoint2East.Name = "radioButtonLineofSightGraphPoint2East";
            this.radioButtonLineofSightGraphPoint2East.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint2East.TabIndex = 0;
            this.radioButtonLineofSightGraphPoint2East.TabStop = true;
            this.radioButtonLineofSightGraphPoint2East.Text = "East";
            this.radioButtonLineofSightGraphPoint2East.UseVisualStyleBackColor = true;
            // 
            // radioButtonLineofSightGraphPoint2West
            // 
            this.radioButtonLineofSightGraphPoint2West.Enabled = false;
            this.radioButtonLineofSightGraphPoint2West.Location = new System.Drawing.Point(70, 2);
            this.radioButtonLineofSightGraphPoint2West.Name = "radioButtonLineofSightGraphPoint2West";
            this.radioButtonLineofSightGraphPoint2West.Size = new System.Drawing.Size(65, 20);
            this.radioButtonLineofSightGraphPoint2West.TabIndex = 1;
            this.radioButtonLineofSightGraphPoint2West.Text = "West";
            this.radioButtonLineofSightGraphPoint2West.UseVisualStyleBackColor = true;
            // 
            // textBoxLineofSightGraphPoint2TransmitterElevation
            // 
            this.textBoxLineofSightGraphPoint2TransmitterElevation.Location = new System.Drawing.Point(10, 162);
            this.textBoxLineofSightGraphPoint2TransmitterElevation.Name = "textBoxLineofSightGraphPoint2TransmitterElevation";
            this.textBoxLineofSightGraphPoint2TransmitterElevation.Size = new System.Drawing.Size(140, 20);
            this.textBoxLineofSightGraphPoint2TransmitterElevation.TabIndex = 13;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1120, 640);
            this.Controls.Add(this.labelTitleImage);
            this.Controls.Add(this.linkLabelUpdateAvailable);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.labelConfig);
            this.Controls.Add(this.labelPrint);
            this.Controls.Add(this.tabControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RadioWORKS";
            this.panel37.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.panelLineofSightGraphCoordinatePanel.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabMainLineOfSightGraph.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3DCoverageMapElevationDataCoordinatePanel.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabMain3DCoverageMapElevationData.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabMainDishPropertiesCalculator.ResumeLayout(false);
            this.tabMainDishPropertiesCalculator.PerformLayout();
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.ResumeLayout(false);
            this.groupBoxlabelAntennaLengthFrequencyCalculatorResults.PerformLayout();
            this.panelAntennaLengthFrequencyCalculatorCalculateType.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tabMainAntennaLengthFrequencyCalculator.ResumeLayout(false);
            this.groupBoxDistancePowerResult.ResumeLayout(false);
            this.groupBoxDistancePowerResult.PerformLayout();
            this.groupBoxDistancePowerPredictionInput.ResumeLayout(false);
            this.groupBoxDistancePowerPredictionInput.PerformLayout();
            this.tabMainDistancePowerPrediction.ResumeLayout(false);
            this.tabMainDistancePowerPrediction.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPathLossCOSTWILoS.ResumeLayout(false);
            this.tabPathLossCOSTWILoS.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPathLossCOSTWI.ResumeLayout(false);
            this.tabPathLossCOSTWI.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPathLossCOSTExtendedHata.ResumeLayout(false);
            this.tabPathLossCOSTExtendedHata.PerformLayout();
            this.groupBoxHataOpenResult.ResumeLayout(false);
            this.groupBoxHataOpenResult.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBoxHataOpenInput.ResumeLayout(false);
            this.groupBoxHataOpenInput.PerformLayout();
            this.tabPathLossHataOpen.ResumeLayout(false);
            this.tabPathLossHataOpen.PerformLayout();
            this.groupBoxHataSuburbanResult.ResumeLayout(false);
            this.groupBoxHataSuburbanResult.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBoxHataSuburbanInput.ResumeLayout(false);
            this.groupBoxHataSuburbanInput.PerformLayout();
            this.tabPathLossHataSuburban.ResumeLayout(false);
            this.tabPathLossHataSuburban.PerformLayout();
            this.groupBoxHataUrbanResult.ResumeLayout(false);
            this.groupBoxHataUrbanResult.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxHataUrbanInput.ResumeLayout(false);
            this.groupBoxHataUrbanInput.PerformLayout();
            this.tabPathLossHataUrban.ResumeLayout(false);
            this.tabPathLossHataUrban.PerformLayout();
            this.groupBoxWeissbergerResult.ResumeLayout(false);
            this.groupBoxWeissbergerResult.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.tabPathLossWeissberger.ResumeLayout(false);
            this.tabPathLossWeissberger.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPathLossITUTerrain.ResumeLayout(false);
            this.tabPathLossITUTerrain.PerformLayout();
            this.groupBoxFreeSpaceResult.ResumeLayout(false);
            this.groupBoxFreeSpaceResult.PerformLayout();
            this.groupBoxFreeSpaceInputParameters.ResumeLayout(false);
            this.groupBoxFreeSpaceInputParameters.PerformLayout();
            this.tabPathLossFreeSpace.ResumeLayout(false);
            this.tabPathLossFreeSpace.PerformLayout();
            this.tabPathLossCalculatorInfo.ResumeLayout(false);
            this.tabControlPathLoss.ResumeLayout(false);
            this.tabMainPathLossCalculators.ResumeLayout(false);
            this.groupBoxGeneralInformation.ResumeLayout(false);
            this.groupBoxGeneralInformation.PerformLayout();
            this.tabMainFrequencyInformation.ResumeLayout(false);
            this.tabMainFrequencyInformation.PerformLayout();
            this.tabMainInstructions.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

	}
}
