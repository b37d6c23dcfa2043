using System.Windows.Forms;

namespace RadioWORKS
{
    // A TextBox that carries the validation and unit settings ValidateTextbox reads
    public class CustomTextBox : TextBox
    {
        public TextBoxExtendedProperties ExtendedProperties = new TextBoxExtendedProperties();
    }

    public class TextBoxExtendedProperties
    {
        public string ExpectedType;             // "double", "decimal" or "int"
        public string DisplayText;
        public string ToolTip;
        public string ToolTipUS;
        public string ToolTipMetric;
        public bool UnitsofMeasurementApply;
        public string UnitType;                 // "MilesKilometers", "FeetMeters" or "InchesCentimeters"
        public double MinValue;
        public double MaxValue;
    }
}
