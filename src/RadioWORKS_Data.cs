/*
 * Holds the program's shared state as static fields grouped into structs, one group per window,
 * calculation or feature, so forms and other code can read and write the same values without
 * passing them around. Every member is static, so an instance of any of these structs carries no
 * data; each value exists once per process and lasts until overwritten. Fields without
 * initializers start at their type's default (false, zero or null), so arrays, forms and delegates
 * must be assigned before use.
 */
namespace RadioWORKS
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// There is a single set of fields, so only one apply-path-loss window can be tracked at a
    /// time; recording another overwrites the flag, form and text box references.
    /// </summary>
    public struct ApplyPathLossWindowStructure
    {
        public static bool ActiveApplyPathLossWindow;
        public static TextBox ActiveCalculatedPathLossTextBox;
        public static FormApplyPathLoss ActiveApplyPathLossForm;
        public static double AntennaGain;
        public static double ReceiveSensitivity;
        public static double SystemLosses;
        public static double TransmitPower;
    }

    /// <summary>
    /// Each propagation model's latest result has its own field, starting at 0, so a zero here
    /// cannot by itself be told apart from a model that was never calculated.
    /// </summary>
    public struct CalculatedPathLossStructure
    {
        public static double FreeSpace;
        public static double ITUTerrain;
        public static double Weissberger;
        public static double HataUrban;
        public static double HataSuburban;
        public static double HataOpen;
        public static double COSTExtendedHata;
        public static double COSTWINLoS;
        public static double COSTWILoS;
    }

    /// <summary>
    /// The two arrays are null until assigned, and nothing here ties their lengths together.
    /// </summary>
    public struct DistanceLossStructure
    {
        public static double MasterGraphPointDistance;
        public static double MasterGraphPointLoss;
        public static double[] MasterDistanceArray;
        public static double[] MasterLossArray;
    }

    /// <summary>
    /// Same fields as DistanceLossStructure but separate static storage, so values written for this
    /// series and for the other never overwrite each other.
    /// </summary>
    public struct DistanceLossStructureFreeSpace
    {
        public static double MasterGraphPointDistance;
        public static double MasterGraphPointLoss;
        public static double[] MasterDistanceArray;
        public static double[] MasterLossArray;
    }

    /// <summary>
    /// Current and modified values are kept side by side, giving a before-and-after pair for
    /// distance and another for power; all start at 0.
    /// </summary>
    public struct DistancePowerStructure
    {
        public static double CurrentDistance;
        public static double ModifiedDistance;
        public static double CurrentPower;
        public static double ModifiedPower;
        public static double K;
    }

    public struct Globals
    {
        public static string UnitsOfMeasurement;
        /// <summary>
        /// Declared as object, so a reader must cast to whatever type the writer stored; a
        /// mismatched cast throws InvalidCastException.
        /// </summary>
        public static object ValidatedTextboxInput;
        public static int UpdateCheckInterval = 3600000;
        public static string UserDataRoot;
        public static DelegateEnableUpdateLabel DelegateInstance_EnableUpdateLabel;
        public static System.Threading.Thread UpdateCheckThread;
        public static string UpdateInfo_Name;
        public static string UpdateInfo_InfoURL;
        public static string UpdateInfo_InstallerURL;
        public static string UpdateInfo_InstallerFilename;
        public static string UpdateInfo_InstallerPath;
        public static string UpdateInfo_SignatureURL;
        public static string UpdateInfo_SignatureFilename;
        public static string UpdateInfo_SignaturePath;
        public static string UpdateInfo_CurrentVersion;
        public static string UpdateInfo_ReleaseDate;
        public static string UpdateInfo_RunningVersion;
        public static string SecureBlackboxLicenseKey = "YOUR_SECUREBLACKBOX_LICENSE_KEY";
        public static string SignatureVerificationPublicKey = "-----BEGIN PGP PUBLIC KEY BLOCK-----\n\nYOUR_SIGNATURE_VERIFICATION_PUBLIC_KEY\n-----END PGP PUBLIC KEY BLOCK-----\n";
        public static string SignatureValidity = "";
        public static string GeodataServiceURL = String.Empty;
        public static int UpdateDownloadTimeout = 120000;
        public static bool UpdateOperationInProgress = false;
        public static Form CurrentForm;
    }

    public struct HelpWindowStructure
    {
        public static bool ActiveHelpWindow;
        public static RichTextBox ActiveHelpWindowRichTextBox;
        public static FormHelp ActiveHelpForm;
    }

    public struct MainFormStructure
    {
        /// <summary>
        /// Starts false and stays false until code sets it.
        /// </summary>
        public static bool LineofSightGraphOperationInProgress;
        public static FormMain ActiveMainForm;
        public static DelegateLaunchLineofSightOp DelegateInstance_LaunchLineofSightOp;
        public static DelegateSetTextBoxToolTips DelegateInstance_SetTextBoxToolTips;
        public static DelegateSetCalculatorInfoTabData DelegateInstance_SetCalculatorInfoTabData;
        public static DelegateConvertUnitsOfMeasurement DelegateInstance_ConvertUnitsOfMeasurement;
        public static DelegateClearResultLabels DelegateInstance_ClearResultLabels;
        public static DelegateSetupProxy DelegateInstance_SetupProxy;
    }

    /// <summary>
    /// The leading underscore is required because a C# identifier cannot begin with a digit.
    /// </summary>
    public struct _3DCoverageMapLaunchStructure
    {
        public static GetElevationGridResponseObject Response;
        public static string Current3DCoverageMapElevationDataSavedPoint;
        public static double TransmitterHeight = 0;
        public static bool WindowLaunchComplete = false;
    }

    /// <summary>
    /// The heights, frequency and distance all start at 0, and WindowLaunchComplete starts false,
    /// until a launch assigns them.
    /// </summary>
    public struct LineofSightGraphLaunchStructure
    {
        public static GetElevationLineResponseObject Response;
        public static string CurrentLineofSightGraphSavedPointConfiguration;
        public static double TransmitterHeight1 = 0;
        public static double TransmitterHeight2 = 0;
        public static double Frequency = 0;
        public static double LineDistance = 0;
        public static bool WindowLaunchComplete = false;
    }
}
