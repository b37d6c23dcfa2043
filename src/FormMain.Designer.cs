using System.Windows.Forms;


namespace RadioWORKS {
	public partial class FormMain : Form {

        public DelegateLabelTextUpdate DelegateInstance_LabelTextUpdate;

        public static double NullDouble;

        private Label labelLineofSightGraphStatus;
        private CustomTextBox textBoxLineofSightGraphPoint1TransmitterElevation;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonSeconds;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLonDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatSeconds;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint1DMSLatDegrees;
        private RadioButton radioButtonLineofSightGraphPoint1West;
        private RadioButton radioButtonLineofSightGraphPoint1East;
        private RadioButton radioButtonLineofSightGraphPoint1South;
        private RadioButton radioButtonLineofSightGraphPoint1North;
        private RadioButton radioButtonLineofSightGraphDecimal;
        private RadioButton radioButtonLineofSightGraphDMS;
        private CustomTextBox textBoxLineofSightGraphPoint1Latitude;
        private CustomTextBox textBoxLineofSightGraphPoint1Longitude;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint2Longitude;
        private CustomTextBox textBoxLineofSightGraphPoint2Latitude;
        private CustomTextBox textBoxLineofSightGraphPoint2TransmitterElevation;
        private RadioButton radioButtonLineofSightGraphPoint2South;
        private RadioButton radioButtonLineofSightGraphPoint2North;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonSeconds;
        private RadioButton radioButtonLineofSightGraphPoint2West;
        private RadioButton radioButtonLineofSightGraphPoint2East;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLonMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatDegrees;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatMinutes;
        private CustomTextBox textBoxLineofSightGraphPoint2DMSLatSeconds;
        private CustomTextBox textBoxLineofSightGraphFrequency;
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

            if (ValidateTextbox(textBoxLineofSightGraphFrequency, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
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

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point1LatDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point1LatMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point1LatSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point1LonDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point1LonMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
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

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point2LatDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point2LatMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point2LatSeconds = (double)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point2LonDegrees = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    Point2LonMinutes = (int)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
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
                if (ValidateTextbox(textBoxLineofSightGraphPoint1Latitude, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    MainPoint1Lat = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1Longitude, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    MainPoint1Long = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Latitude, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    MainPoint2Lat = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Longitude, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                    MainPoint2Long = (decimal)Globals.ValidatedTextboxInput;
                } else {
                    return;
                }
            }

            if (ValidateTextbox(textBoxLineofSightGraphPoint1TransmitterElevation, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
                MainPoint1Elevation = (double)Globals.ValidatedTextboxInput;
            } else {
                return;
            }

            if (ValidateTextbox(textBoxLineofSightGraphPoint2TransmitterElevation, labelLineofSightGraphStatus, null, true, ref (MainFormStructure.LineofSightGraphOperationInProgress), ref (NullDouble))) {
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

	}
}
