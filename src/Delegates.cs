/*
 * Delegate types for work one window hands to another, such as moving focus, setting label, text
 * box or combo box text, or starting a main-window step, plus two plain holders for the results of
 * coordinate conversion.
 */
using System.Windows.Forms;

namespace RadioWORKS
{
    public delegate void DelegateButtonFocus(Button ActiveButton);
    public delegate void DelegateLabelTextUpdate(Label ActiveLabel, string NewText);
    public delegate void DelegateTextBoxOperations(CustomTextBox ActiveTextBox, bool SetFocus, bool HighlightAll, bool SetText, string NewText);
    public delegate void DelegateComboBoxOperations(ComboBox ActiveComboBox, bool SetFocus, bool HighlightAll, bool SetText, string NewText);
    /// <summary>
    /// Coordinates are decimal while heights and frequency are double, matching the latitude and
    /// longitude type that LatLonDECResponse holds.
    /// </summary>
    public delegate void DelegateLaunchLineofSightOp(decimal Point1Latitude, decimal Point1Longitude, double Point1TransmitterHeight, decimal Point2Latitude, decimal Point2Longitude, double Point2TransmitterHeight, double Frequency);
    public delegate void DelegateSetTextBoxToolTips();
    public delegate void DelegateSetCalculatorInfoTabData();
    public delegate void DelegateConvertUnitsOfMeasurement();
    public delegate void DelegateClearResultLabels();
    public delegate void DelegateSetupProxy();
    public delegate void DelegateEnableUpdateLabel();

    // Decimal coordinates, as GetLatLonDEC returns them
    public class LatLonDECResponse
    {
        public decimal Latitude;
        public decimal Longitude;
    }

    // Degrees, minutes and seconds with hemispheres, as GetLatLonDMS returns them
    public class LatLonDMSResponse
    {
        /// <summary>
        /// The hemispheres are kept as text in NS and EW, apart from the six numeric parts.
        /// </summary>
        public string NS;
        public string EW;
        public double LatDegrees;
        public double LatMinutes;
        public double LatSeconds;
        public double LonDegrees;
        public double LonMinutes;
        public double LonSeconds;
    }
}
