/*
 * Runs when the main form loads. It makes sure a per-user data folder and config file exist, then
 * reads each application setting into static state (proxy fields, units of measurement, geodata
 * service address, update address) and writes every value back in a normalized form, filling in
 * defaults. Two settings that hold saved points and line-of-sight profiles in a DMS-or-decimal
 * field layout are converted into the GeographicData-* keys, which use decimal degrees and metres,
 * and the two source keys are then removed. The config is saved once, after every key is settled;
 * only after that is the proxy built and the saved names loaded into the combo boxes. Finally,
 * top-level files in the data cache are deleted and two setup helpers run.
 */
using System;
using System.IO;
using System.Collections;
using System.Configuration;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RadioWORKS
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Load handler for the main form. Every config read and write below goes to one in-memory
        /// Configuration object, which is saved to disk in a single Save call near the end. Because
        /// of that, the proxy and combo-box steps after the save see the final normalized values.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Turns off the Windows Forms check that throws InvalidOperationException when a
            // control is accessed from a thread other than the one that created it. It is set
            // first so that the check is off for everything that follows.
            Control.CheckForIllegalCrossThreadCalls = false;

            MainFormStructure.ActiveMainForm = this;

            // The per-user folder sits under the local application data folder. Every config,
            // template-copy and cache path below is built from this root using backslash
            // concatenation.
            Globals.UserDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RadioWORKS";

            if (!Directory.Exists(Globals.UserDataRoot))
            {
                // CreateDirectory also creates any missing parent folders. The folder must exist
                // before the template copy below can write into it.
                Directory.CreateDirectory(Globals.UserDataRoot);
            }

            // Only the paths are computed here; none of the DataCache folders are created in this
            // method. The cache cleanup at the end tolerates a missing DataCache folder.
            DataCacheDirectoryName = Globals.UserDataRoot + "\\DataCache";
            DataCacheDirectoryName_Points = DataCacheDirectoryName + "\\Points";
            DataCacheDirectoryName_Grids = DataCacheDirectoryName + "\\Grids";
            DataCacheDirectoryName_Lines = DataCacheDirectoryName + "\\Lines";
            DataCacheDirectoryName_Distances = DataCacheDirectoryName + "\\Distances";

            // On first run the per-user config is seeded from the template beside the program,
            // whatever the working directory.
            if (!File.Exists(Globals.UserDataRoot + "\\RadioWORKS.exe.config"))
            {
                // File.Copy is called without overwrite, so the existence check above is what
                // keeps it from throwing on a second run. TEMPLATE.config must be present in the
                // program's base directory, otherwise this call throws out of the load handler.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TEMPLATE.config"), Globals.UserDataRoot + "\\RadioWORKS.exe.config");
            }

            System.Configuration.ExeConfigurationFileMap ecfMap = new System.Configuration.ExeConfigurationFileMap();
            ecfMap.ExeConfigFilename = Globals.UserDataRoot + "\\RadioWORKS.exe.config";
            // ConfigurationUserLevel.None together with the file map opens the per-user copy as a
            // plain exe config. Changes made to the settings collection stay in memory until
            // config.Save is called.
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(ecfMap, ConfigurationUserLevel.None);

            // Each setting block below has the same shape. Settings[key] returns null for a
            // missing key, so reading .Value throws NullReferenceException, and the catch writes
            // the default. A present key with a null value also gets the default. Any other value
            // is normalized and written back. Remove-then-Add keeps a single entry per key.
            try
            {
                // The proxy defaults to off.
                if (config.AppSettings.Settings["UseProxyServer"].Value == null)
                {
                    config.AppSettings.Settings.Remove("UseProxyServer");
                    config.AppSettings.Settings.Add("UseProxyServer", "False");
                    ProxyDataStructure.UseProxy = false;
                }
                else if (Convert.ToBoolean(config.AppSettings.Settings["UseProxyServer"].Value))
                {
                    config.AppSettings.Settings.Remove("UseProxyServer");
                    config.AppSettings.Settings.Add("UseProxyServer", "True");
                    ProxyDataStructure.UseProxy = true;
                }
                else
                {
                    config.AppSettings.Settings.Remove("UseProxyServer");
                    config.AppSettings.Settings.Add("UseProxyServer", "False");
                    ProxyDataStructure.UseProxy = false;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("UseProxyServer");
                config.AppSettings.Settings.Add("UseProxyServer", "False");
                ProxyDataStructure.UseProxy = false;
            }

            try
            {
                // Unlike UseProxyServer, this flag defaults to True whenever the key or its value
                // is missing.
                if (config.AppSettings.Settings["UseDefaultCredentials"].Value == null)
                {
                    config.AppSettings.Settings.Remove("UseDefaultCredentials");
                    config.AppSettings.Settings.Add("UseDefaultCredentials", "True");
                    ProxyDataStructure.UseDefaultCredentials = true;
                }
                else if (Convert.ToBoolean(config.AppSettings.Settings["UseDefaultCredentials"].Value))
                {
                    config.AppSettings.Settings.Remove("UseDefaultCredentials");
                    config.AppSettings.Settings.Add("UseDefaultCredentials", "True");
                    ProxyDataStructure.UseDefaultCredentials = true;
                }
                else
                {
                    config.AppSettings.Settings.Remove("UseDefaultCredentials");
                    config.AppSettings.Settings.Add("UseDefaultCredentials", "False");
                    ProxyDataStructure.UseDefaultCredentials = false;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("UseDefaultCredentials");
                config.AppSettings.Settings.Add("UseDefaultCredentials", "True");
                ProxyDataStructure.UseDefaultCredentials = true;
            }

            try
            {
                // The proxy address is kept verbatim, with no trimming or validation. An empty
                // string is the default.
                if (config.AppSettings.Settings["ProxyServerAddress"].Value == null)
                {
                    config.AppSettings.Settings.Remove("ProxyServerAddress");
                    config.AppSettings.Settings.Add("ProxyServerAddress", string.Empty);
                    ProxyDataStructure.ProxyAddress = string.Empty;
                }
                else
                {
                    string strProxyServerAddress = Convert.ToString(config.AppSettings.Settings["ProxyServerAddress"].Value);

                    config.AppSettings.Settings.Remove("ProxyServerAddress");
                    config.AppSettings.Settings.Add("ProxyServerAddress", strProxyServerAddress);
                    ProxyDataStructure.ProxyAddress = strProxyServerAddress;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("ProxyServerAddress");
                config.AppSettings.Settings.Add("ProxyServerAddress", string.Empty);
                ProxyDataStructure.ProxyAddress = string.Empty;
            }

            // This block only ensures that the key exists. Parsing happens in the separate step
            // below, which always runs afterwards, so a freshly added "0" is parsed there as well.
            try
            {
                if (config.AppSettings.Settings["ProxyServerPort"].Value == null)
                {
                    config.AppSettings.Settings.Remove("ProxyServerPort");
                    config.AppSettings.Settings.Add("ProxyServerPort", "0");
                    ProxyDataStructure.ProxyPort = 0;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("ProxyServerPort");
                config.AppSettings.Settings.Add("ProxyServerPort", "0");
                ProxyDataStructure.ProxyPort = 0;
            }

            // The key is guaranteed to exist at this point. Any non-numeric text such as "abc"
            // raises FormatException and resets the port to 0, while "8080" is stored back as
            // "8080" and becomes ProxyPort 8080.
            if (config.AppSettings.Settings["ProxyServerPort"].Value != null)
            {
                try
                {
                    string strProxyServerPort = Convert.ToString(config.AppSettings.Settings["ProxyServerPort"].Value);
                    // Convert.ToInt32 parses using the current culture's number format.
                    int intProxyServerPort = Convert.ToInt32(strProxyServerPort);

                    config.AppSettings.Settings.Remove("ProxyServerPort");
                    config.AppSettings.Settings.Add("ProxyServerPort", intProxyServerPort.ToString());
                    ProxyDataStructure.ProxyPort = intProxyServerPort;
                }
                catch (FormatException)
                {
                    config.AppSettings.Settings.Remove("ProxyServerPort");
                    config.AppSettings.Settings.Add("ProxyServerPort", "0");
                    ProxyDataStructure.ProxyPort = 0;
                }
            }

            try
            {
                // The domain follows the same verbatim-or-empty rule as the proxy address.
                if (config.AppSettings.Settings["ProxyServerDomain"].Value == null)
                {
                    config.AppSettings.Settings.Remove("ProxyServerDomain");
                    config.AppSettings.Settings.Add("ProxyServerDomain", string.Empty);
                    ProxyDataStructure.ProxyDomain = string.Empty;
                }
                else
                {
                    string strProxyServerDomain = Convert.ToString(config.AppSettings.Settings["ProxyServerDomain"].Value);

                    config.AppSettings.Settings.Remove("ProxyServerDomain");
                    config.AppSettings.Settings.Add("ProxyServerDomain", strProxyServerDomain);
                    ProxyDataStructure.ProxyDomain = strProxyServerDomain;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("ProxyServerDomain");
                config.AppSettings.Settings.Add("ProxyServerDomain", string.Empty);
                ProxyDataStructure.ProxyDomain = string.Empty;
            }

            try
            {
                // The username follows the same verbatim-or-empty rule.
                if (config.AppSettings.Settings["ProxyServerUsername"].Value == null)
                {
                    config.AppSettings.Settings.Remove("ProxyServerUsername");
                    config.AppSettings.Settings.Add("ProxyServerUsername", string.Empty);
                    ProxyDataStructure.ProxyUsername = string.Empty;
                }
                else
                {
                    string strProxyServerUsername = Convert.ToString(config.AppSettings.Settings["ProxyServerUsername"].Value);

                    config.AppSettings.Settings.Remove("ProxyServerUsername");
                    config.AppSettings.Settings.Add("ProxyServerUsername", strProxyServerUsername);
                    ProxyDataStructure.ProxyUsername = strProxyServerUsername;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("ProxyServerUsername");
                config.AppSettings.Settings.Add("ProxyServerUsername", string.Empty);
                ProxyDataStructure.ProxyUsername = string.Empty;
            }

            try
            {
                // The password is read and written back exactly as it is stored in the config
                // file, with an empty default.
                if (config.AppSettings.Settings["ProxyServerPassword"].Value == null)
                {
                    config.AppSettings.Settings.Remove("ProxyServerPassword");
                    config.AppSettings.Settings.Add("ProxyServerPassword", string.Empty);
                    ProxyDataStructure.ProxyPassword = string.Empty;
                }
                else
                {
                    string strProxyServerPassword = Convert.ToString(config.AppSettings.Settings["ProxyServerPassword"].Value);

                    config.AppSettings.Settings.Remove("ProxyServerPassword");
                    config.AppSettings.Settings.Add("ProxyServerPassword", strProxyServerPassword);
                    ProxyDataStructure.ProxyPassword = strProxyServerPassword;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("ProxyServerPassword");
                config.AppSettings.Settings.Add("ProxyServerPassword", string.Empty);
                ProxyDataStructure.ProxyPassword = string.Empty;
            }

            try
            {
                // Only the exact strings "US" and "Metric" are recognized. The comparison is
                // case-sensitive, so "metric" or any other text falls through to "US".
                if (config.AppSettings.Settings["UnitsOfMeasurement"].Value == null)
                {
                    config.AppSettings.Settings.Remove("UnitsOfMeasurement");
                    config.AppSettings.Settings.Add("UnitsOfMeasurement", "US");
                    Globals.UnitsOfMeasurement = "US";
                }
                else if (Convert.ToString(config.AppSettings.Settings["UnitsOfMeasurement"].Value) == "US")
                {
                    config.AppSettings.Settings.Remove("UnitsOfMeasurement");
                    config.AppSettings.Settings.Add("UnitsOfMeasurement", "US");
                    Globals.UnitsOfMeasurement = "US";
                }
                else if (Convert.ToString(config.AppSettings.Settings["UnitsOfMeasurement"].Value) == "Metric")
                {
                    config.AppSettings.Settings.Remove("UnitsOfMeasurement");
                    config.AppSettings.Settings.Add("UnitsOfMeasurement", "Metric");
                    Globals.UnitsOfMeasurement = "Metric";
                }
                else
                {
                    config.AppSettings.Settings.Remove("UnitsOfMeasurement");
                    config.AppSettings.Settings.Add("UnitsOfMeasurement", "US");
                    Globals.UnitsOfMeasurement = "US";
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("UnitsOfMeasurement");
                config.AppSettings.Settings.Add("UnitsOfMeasurement", "US");
                Globals.UnitsOfMeasurement = "US";
            }

            // This makes sure the 3DCoverageMapElevationDataSavedPoints key exists so that the
            // read below cannot throw. A missing key is added with an empty value.
            try
            {
                if (config.AppSettings.Settings["3DCoverageMapElevationDataSavedPoints"].Value == null)
                {
                    config.AppSettings.Settings.Add("3DCoverageMapElevationDataSavedPoints", string.Empty);
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Add("3DCoverageMapElevationDataSavedPoints", string.Empty);
            }

            // An empty 3DCoverageMapElevationDataSavedPoints value means there is nothing to
            // convert, so the saved points are loaded from GeographicData-SavedPoints. A non-empty
            // value takes the conversion branch instead, which replaces
            // GeographicData-SavedPoints.
            if (Convert.ToString(config.AppSettings.Settings["3DCoverageMapElevationDataSavedPoints"].Value) == string.Empty)
            {
                try
                {
                    if (config.AppSettings.Settings["GeographicData-SavedPoints"].Value == null)
                    {
                        config.AppSettings.Settings.Add("GeographicData-SavedPoints", string.Empty);
                    }
                }
                catch (NullReferenceException)
                {
                    config.AppSettings.Settings.Add("GeographicData-SavedPoints", string.Empty);
                }

                // An empty stored value leaves GeographicDataSavedPoints untouched. Because
                // nothing is split, no empty entry reaches the list.
                if (Convert.ToString(config.AppSettings.Settings["GeographicData-SavedPoints"].Value) == string.Empty)
                {
                    config.AppSettings.Settings.Remove("GeographicData-SavedPoints");
                    config.AppSettings.Settings.Add("GeographicData-SavedPoints", string.Empty);
                }
                else
                {
                    string[] strSeparatorsGeographicDataSavedPoints = { "::" };
                    string[] strGeographicDataSavedPoints;
                    // Records are separated by "::", and each record keeps its "##"-separated
                    // fields unchanged. For example, "A##1##2##3::B##4##5##6" gives two entries.
                    strGeographicDataSavedPoints = Convert.ToString(config.AppSettings.Settings["GeographicData-SavedPoints"].Value).Split(strSeparatorsGeographicDataSavedPoints, StringSplitOptions.None);
                    // The stored string is already in the name##lat##lon##elevation layout, so it
                    // is loaded as is, without any conversion.
                    GeographicDataSavedPoints.AddRange(strGeographicDataSavedPoints);

                    string strGeographicDataSavedPointsUnSaved = Convert.ToString(config.AppSettings.Settings["GeographicData-SavedPoints"].Value);
                    config.AppSettings.Settings.Remove("GeographicData-SavedPoints");
                    config.AppSettings.Settings.Add("GeographicData-SavedPoints", strGeographicDataSavedPointsUnSaved);
                }

                // Dropping the empty key means it is not written by the save below.
                config.AppSettings.Settings.Remove("3DCoverageMapElevationDataSavedPoints");
            }
            else
            {
                // Conversion branch: the 3DCoverageMapElevationDataSavedPoints records are turned
                // into name##lat##lon##metres entries appended to GeographicDataSavedPoints. The
                // joined result overwrites GeographicData-SavedPoints, and that key's existing
                // stored value is not read on this path.
                string[] strSeparatorsGeographicDataSavedPoints = { "::" };
                ArrayList altGeographicDataSavedPoints = new ArrayList();
                altGeographicDataSavedPoints.AddRange(Convert.ToString(config.AppSettings.Settings["3DCoverageMapElevationDataSavedPoints"].Value).Split(strSeparatorsGeographicDataSavedPoints, StringSplitOptions.None));
            
                config.AppSettings.Settings.Remove("3DCoverageMapElevationDataSavedPoints");

                // These working variables are declared outside the loop and are not reset for each
                // record. A hemisphere word or unit that matches none of the branches therefore
                // leaves the previous record's value in place.
                string strName = string.Empty;

                string strHemisphereLatitude = string.Empty;
                string strHemisphereLongitude = string.Empty;

                double dblDegreesLatitude = 0;
                double dblMinutesLatitude = 0;
                double dblSecondsLatitude = 0;

                double dblDegreesLongitude = 0;
                double dblMinutesLongitude = 0;
                double dblSecondsLongitude = 0;

                decimal decLatitudeDEC = 0;
                decimal decLongitudeDEC = 0;
                double dblElevationMeters = 0;

                for (int intOldSavedPoint = 0; intOldSavedPoint < altGeographicDataSavedPoints.Count; intOldSavedPoint++)
                {
                    string[] strSeparatorsOldSavedPointFields = { "##" };
                    string[] strOldSavedPointFields;
                    // A DMS record has 12 fields: name, "DMS", NORTH/SOUTH, latitude D, M, S,
                    // EAST/WEST, longitude D, M, S, elevation, and unit. A DEC record has 6: name,
                    // "DEC", latitude, longitude, elevation, and unit.
                    strOldSavedPointFields = altGeographicDataSavedPoints[intOldSavedPoint].ToString().Split(strSeparatorsOldSavedPointFields, StringSplitOptions.None);

                    strName = strOldSavedPointFields[0];

                    // A record whose second field is neither "DMS" nor "DEC" skips both branches.
                    // It is still added, carrying the previous record's coordinates and elevation.
                    if (strOldSavedPointFields[1] == "DMS")
                    {
                        if (strOldSavedPointFields[2] == "NORTH")
                        {
                            // The full hemisphere words are shortened to the single letters passed
                            // to GetLatLonDEC.
                            strHemisphereLatitude = "N";
                        }
                        else if (strOldSavedPointFields[2] == "SOUTH")
                        {
                            strHemisphereLatitude = "S";
                        }

                        dblDegreesLatitude = Convert.ToDouble(strOldSavedPointFields[3]);
                        dblMinutesLatitude = Convert.ToDouble(strOldSavedPointFields[4]);
                        dblSecondsLatitude = Convert.ToDouble(strOldSavedPointFields[5]);

                        if (strOldSavedPointFields[6] == "EAST")
                        {
                            strHemisphereLongitude = "E";
                        }
                        else if (strOldSavedPointFields[6] == "WEST")
                        {
                            strHemisphereLongitude = "W";
                        }

                        dblDegreesLongitude = Convert.ToDouble(strOldSavedPointFields[7]);
                        dblMinutesLongitude = Convert.ToDouble(strOldSavedPointFields[8]);
                        dblSecondsLongitude = Convert.ToDouble(strOldSavedPointFields[9]);

                        if (strOldSavedPointFields[11] == "m")
                        {
                            dblElevationMeters = Convert.ToDouble(strOldSavedPointFields[10]);
                        }
                        else if (strOldSavedPointFields[11] == "ft")
                        {
                            // Feet are converted to metres at 0.3048 m per foot. For example, 100
                            // ft becomes 30.48 m, so every stored elevation ends up in metres.
                            dblElevationMeters = Convert.ToDouble(strOldSavedPointFields[10]) * 0.3048;
                        }

                        // GetLatLonDEC combines the hemisphere letters with the degree, minute and
                        // second values for both axes. Its returned decimal Latitude and Longitude
                        // become the record's coordinates.
                        LatLonDECResponse objLatLonDECResponse = GetLatLonDEC(strHemisphereLatitude, dblDegreesLatitude, dblMinutesLatitude, dblSecondsLatitude, strHemisphereLongitude, dblDegreesLongitude, dblMinutesLongitude, dblSecondsLongitude);

                        decLatitudeDEC = objLatLonDECResponse.Latitude;
                        decLongitudeDEC = objLatLonDECResponse.Longitude;
                    }
                    else if (strOldSavedPointFields[1] == "DEC")
                    {
                        // DEC records already hold decimal degrees, so they are parsed directly
                        // with no hemisphere handling.
                        decLatitudeDEC = Convert.ToDecimal(strOldSavedPointFields[2]);
                        decLongitudeDEC = Convert.ToDecimal(strOldSavedPointFields[3]);

                        if (strOldSavedPointFields[5] == "m")
                        {
                            dblElevationMeters = Convert.ToDouble(strOldSavedPointFields[4]);
                        }
                        else if (strOldSavedPointFields[5] == "ft")
                        {
                            dblElevationMeters = Convert.ToDouble(strOldSavedPointFields[4]) * 0.3048;
                        }
                    }

                    // The {0:N18} format writes 18 decimal places using the current culture's
                    // separators, so 45.5 becomes 45.500000000000000000. Elevation is appended in
                    // the default double format.
                    GeographicDataSavedPoints.Add(strName + "##" + String.Format("{0:N18}", decLatitudeDEC) + "##" + String.Format("{0:N18}", decLongitudeDEC) + "##" + dblElevationMeters);
                }

                string strGeographicDataSavedPointsUnSaved = string.Empty;
                // The list is joined back into one "::"-separated string for storage. Each item
                // gets a trailing "::", and the final one is trimmed below.
                foreach (string strGeographicDataSavedPointsItem in GeographicDataSavedPoints)
                {
                    strGeographicDataSavedPointsUnSaved += strGeographicDataSavedPointsItem;
                    strGeographicDataSavedPointsUnSaved += "::";
                }

                if (strGeographicDataSavedPointsUnSaved != string.Empty)
                {
                    // This strips the last "::". For example, "A::B::" becomes "A::B". An empty
                    // list leaves the string empty, and the check prevents Remove from being given
                    // a negative index.
                    strGeographicDataSavedPointsUnSaved = strGeographicDataSavedPointsUnSaved.Remove(strGeographicDataSavedPointsUnSaved.Length - 2, 2);
                }

                config.AppSettings.Settings.Remove("GeographicData-SavedPoints");
                // The setting is rewritten from the in-memory list, so the stored value and
                // GeographicDataSavedPoints match exactly when the config is saved.
                config.AppSettings.Settings.Add("GeographicData-SavedPoints", strGeographicDataSavedPointsUnSaved);
            }

            // The line-of-sight profiles use the same scheme as the saved points. If
            // LineofSightGraphSavedPointConfigurations is empty,
            // GeographicData-LineofSightProfiles is loaded as stored; otherwise it is rebuilt by
            // conversion.
            try
            {
                if (config.AppSettings.Settings["LineofSightGraphSavedPointConfigurations"].Value == null)
                {
                    config.AppSettings.Settings.Add("LineofSightGraphSavedPointConfigurations", string.Empty);
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Add("LineofSightGraphSavedPointConfigurations", string.Empty);
            }

            if (Convert.ToString(config.AppSettings.Settings["LineofSightGraphSavedPointConfigurations"].Value) == string.Empty)
            {
                try
                {
                    if (config.AppSettings.Settings["GeographicData-LineofSightProfiles"].Value == null)
                    {
                        config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", string.Empty);
                    }
                }
                catch (NullReferenceException)
                {
                    config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", string.Empty);
                }

                // An empty value adds nothing to GeographicDataLineofSightProfiles.
                if (Convert.ToString(config.AppSettings.Settings["GeographicData-LineofSightProfiles"].Value) == string.Empty)
                {
                    config.AppSettings.Settings.Remove("GeographicData-LineofSightProfiles");
                    config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", string.Empty);
                }
                else
                {
                    string[] strSeparatorsGeographicDataLineofSightProfiles = { "::" };
                    string[] strGeographicDataLineofSightProfiles;
                    // Profiles are split on "::" exactly as the saved points are, and each entry
                    // keeps its "##" fields.
                    strGeographicDataLineofSightProfiles = Convert.ToString(config.AppSettings.Settings["GeographicData-LineofSightProfiles"].Value).Split(strSeparatorsGeographicDataLineofSightProfiles, StringSplitOptions.None);
                    GeographicDataLineofSightProfiles.AddRange(strGeographicDataLineofSightProfiles);

                    string strGeographicDataLineofSightProfilesUnSaved = Convert.ToString(config.AppSettings.Settings["GeographicData-LineofSightProfiles"].Value);
                    config.AppSettings.Settings.Remove("GeographicData-LineofSightProfiles");
                    config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", strGeographicDataLineofSightProfilesUnSaved);
                }

                // The empty source key is removed so that the save below does not persist it.
                config.AppSettings.Settings.Remove("LineofSightGraphSavedPointConfigurations");
            }
            else
            {
                // Conversion branch: each profile becomes name, source latitude, longitude and
                // metres, destination latitude, longitude and metres, and distance. The result
                // replaces GeographicData-LineofSightProfiles without reading that key's existing
                // value.
                string[] strSeparatorsGeographicDataLineofSightProfiles = { "::" };
                ArrayList altGeographicDataLineofSightProfiles = new ArrayList();
                altGeographicDataLineofSightProfiles.AddRange(Convert.ToString(config.AppSettings.Settings["LineofSightGraphSavedPointConfigurations"].Value).Split(strSeparatorsGeographicDataLineofSightProfiles, StringSplitOptions.None));

                config.AppSettings.Settings.Remove("LineofSightGraphSavedPointConfigurations");

                // As with the saved points, these variables persist across loop iterations. Any
                // field that matches no branch keeps the value from the previous profile.
                string strName = string.Empty;

                string strHemisphereLatitudeSource = string.Empty;
                string strHemisphereLongitudeSource = string.Empty;

                double dblDegreesLatitudeSource = 0;
                double dblMinutesLatitudeSource = 0;
                double dblSecondsLatitudeSource = 0;

                double dblDegreesLongitudeSource = 0;
                double dblMinutesLongitudeSource = 0;
                double dblSecondsLongitudeSource = 0;

                string strHemisphereLatitudeDestination = string.Empty;
                string strHemisphereLongitudeDestination = string.Empty;

                double dblDegreesLatitudeDestination = 0;
                double dblMinutesLatitudeDestination = 0;
                double dblSecondsLatitudeDestination = 0;

                double dblDegreesLongitudeDestination = 0;
                double dblMinutesLongitudeDestination = 0;
                double dblSecondsLongitudeDestination = 0;

                decimal decLatitudeSourceDEC = 0;
                decimal decLongitudeSourceDEC = 0;
                decimal decLatitudeDestinationDEC = 0;
                decimal decLongitudeDestinationDEC = 0;

                double dblElevationMetersSource = 0;
                double dblElevationMetersDestination = 0;

                double dblGeodesicDistance = 0;

                for (int intOldLineofSightProfile = 0; intOldLineofSightProfile < altGeographicDataLineofSightProfiles.Count; intOldLineofSightProfile++)
                {
                    string[] strSeparatorsOldLineofSightProfileFields = { "##" };
                    string[] strOldLineofSightProfileFields;
                    // A DMS profile holds a name, "DMS", the source in fields 2 to 11, the
                    // destination in fields 12 to 21, and the distance in field 22, with each
                    // point laid out like a DMS saved point. A DEC profile holds the source
                    // latitude, longitude, elevation and unit in fields 2 to 5, the same for the
                    // destination in fields 6 to 9, and the distance in field 10.
                    strOldLineofSightProfileFields = altGeographicDataLineofSightProfiles[intOldLineofSightProfile].ToString().Split(strSeparatorsOldLineofSightProfileFields, StringSplitOptions.None);

                    strName = strOldLineofSightProfileFields[0];

                    if (strOldLineofSightProfileFields[1] == "DMS")
                    {
                        if (strOldLineofSightProfileFields[2] == "NORTH")
                        {
                            strHemisphereLatitudeSource = "N";
                        }
                        else if (strOldLineofSightProfileFields[2] == "SOUTH")
                        {
                            strHemisphereLatitudeSource = "S";
                        }

                        dblDegreesLatitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[3]);
                        dblMinutesLatitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[4]);
                        dblSecondsLatitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[5]);

                        if (strOldLineofSightProfileFields[6] == "EAST")
                        {
                            strHemisphereLongitudeSource = "E";
                        }
                        else if (strOldLineofSightProfileFields[6] == "WEST")
                        {
                            strHemisphereLongitudeSource = "W";
                        }

                        dblDegreesLongitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[7]);
                        dblMinutesLongitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[8]);
                        dblSecondsLongitudeSource = Convert.ToDouble(strOldLineofSightProfileFields[9]);

                        if (strOldLineofSightProfileFields[11] == "m")
                        {
                            dblElevationMetersSource = Convert.ToDouble(strOldLineofSightProfileFields[10]);
                        }
                        else if (strOldLineofSightProfileFields[11] == "ft")
                        {
                            dblElevationMetersSource = Convert.ToDouble(strOldLineofSightProfileFields[10]) * 0.3048;
                        }

                        // The destination fields repeat the source layout shifted by ten
                        // positions: hemisphere, D, M, S for each axis, then elevation and unit.
                        if (strOldLineofSightProfileFields[12] == "NORTH")
                        {
                            strHemisphereLatitudeDestination = "N";
                        }
                        else if (strOldLineofSightProfileFields[12] == "SOUTH")
                        {
                            strHemisphereLatitudeDestination = "S";
                        }

                        dblDegreesLatitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[13]);
                        dblMinutesLatitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[14]);
                        dblSecondsLatitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[15]);

                        if (strOldLineofSightProfileFields[16] == "EAST")
                        {
                            strHemisphereLongitudeDestination = "E";
                        }
                        else if (strOldLineofSightProfileFields[16] == "WEST")
                        {
                            strHemisphereLongitudeDestination = "W";
                        }

                        dblDegreesLongitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[17]);
                        dblMinutesLongitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[18]);
                        dblSecondsLongitudeDestination = Convert.ToDouble(strOldLineofSightProfileFields[19]);

                        if (strOldLineofSightProfileFields[21] == "m")
                        {
                            dblElevationMetersDestination = Convert.ToDouble(strOldLineofSightProfileFields[20]);
                        }
                        else if (strOldLineofSightProfileFields[21] == "ft")
                        {
                            dblElevationMetersDestination = Convert.ToDouble(strOldLineofSightProfileFields[20]) * 0.3048;
                        }

                        // The distance is optional. A missing field throws
                        // IndexOutOfRangeException and unparsable text throws FormatException;
                        // both are caught by catch (Exception) and give a distance of 0.
                        try
                        {
                            dblGeodesicDistance = Convert.ToDouble(strOldLineofSightProfileFields[22]);
                        }
                        catch (Exception)
                        {
                            dblGeodesicDistance = 0;
                        }

                        // Source and destination are converted separately, with the same
                        // GetLatLonDEC call used for the saved points.
                        LatLonDECResponse objLatLonDECResponseSource = GetLatLonDEC(strHemisphereLatitudeSource, dblDegreesLatitudeSource, dblMinutesLatitudeSource, dblSecondsLatitudeSource, strHemisphereLongitudeSource, dblDegreesLongitudeSource, dblMinutesLongitudeSource, dblSecondsLongitudeSource);
                        LatLonDECResponse objLatLonDECResponseDestination = GetLatLonDEC(strHemisphereLatitudeDestination, dblDegreesLatitudeDestination, dblMinutesLatitudeDestination, dblSecondsLatitudeDestination, strHemisphereLongitudeDestination, dblDegreesLongitudeDestination, dblMinutesLongitudeDestination, dblSecondsLongitudeDestination);

                        decLatitudeSourceDEC = objLatLonDECResponseSource.Latitude;
                        decLongitudeSourceDEC = objLatLonDECResponseSource.Longitude;
                        decLatitudeDestinationDEC = objLatLonDECResponseDestination.Latitude;
                        decLongitudeDestinationDEC = objLatLonDECResponseDestination.Longitude;
                    }
                    else if (strOldLineofSightProfileFields[1] == "DEC")
                    {
                        // DEC profiles give decimal degrees directly for both ends of the profile.
                        decLatitudeSourceDEC = Convert.ToDecimal(strOldLineofSightProfileFields[2]);
                        decLongitudeSourceDEC = Convert.ToDecimal(strOldLineofSightProfileFields[3]);

                        if (strOldLineofSightProfileFields[5] == "m")
                        {
                            dblElevationMetersSource = Convert.ToDouble(strOldLineofSightProfileFields[4]);
                        }
                        else if (strOldLineofSightProfileFields[5] == "ft")
                        {
                            dblElevationMetersSource = Convert.ToDouble(strOldLineofSightProfileFields[4]) * 0.3048;
                        }

                        decLatitudeDestinationDEC = Convert.ToDecimal(strOldLineofSightProfileFields[6]);
                        decLongitudeDestinationDEC = Convert.ToDecimal(strOldLineofSightProfileFields[7]);

                        if (strOldLineofSightProfileFields[9] == "m")
                        {
                            dblElevationMetersDestination = Convert.ToDouble(strOldLineofSightProfileFields[8]);
                        }
                        else if (strOldLineofSightProfileFields[9] == "ft")
                        {
                            // This applies the same 0.3048 feet-to-metres factor used for the
                            // source elevation.
                            dblElevationMetersDestination = Convert.ToDouble(strOldLineofSightProfileFields[8]) * 0.3048;
                        }

                        try
                        {
                            // This is the same optional-distance rule as in the DMS branch, read
                            // from field 10 instead of field 22.
                            dblGeodesicDistance = Convert.ToDouble(strOldLineofSightProfileFields[10]);
                        }
                        catch (Exception)
                        {
                            dblGeodesicDistance = 0;
                        }
                    }

                    // Each output profile has eight "##" fields. The four coordinates use N18, and
                    // the elevations in metres and the distance use the default double format.
                    GeographicDataLineofSightProfiles.Add(strName + "##" + String.Format("{0:N18}", decLatitudeSourceDEC) + "##" + String.Format("{0:N18}", decLongitudeSourceDEC) + "##" + dblElevationMetersSource + "##" + String.Format("{0:N18}", decLatitudeDestinationDEC) + "##" + String.Format("{0:N18}", decLongitudeDestinationDEC) + "##" + dblElevationMetersDestination + "##" + dblGeodesicDistance);
                }

                // The profiles are joined with "::" and the trailing separator is trimmed below,
                // the same way as for the saved points.
                string strGeographicDataLineofSightProfilesUnSaved = string.Empty;
                foreach (string strGeographicDataLineofSightProfilesItem in GeographicDataLineofSightProfiles)
                {
                    strGeographicDataLineofSightProfilesUnSaved += strGeographicDataLineofSightProfilesItem;
                    strGeographicDataLineofSightProfilesUnSaved += "::";
                }

                if (strGeographicDataLineofSightProfilesUnSaved != string.Empty)
                {
                    // This removes the final "::", and an empty list stays empty.
                    strGeographicDataLineofSightProfilesUnSaved = strGeographicDataLineofSightProfilesUnSaved.Remove(strGeographicDataLineofSightProfilesUnSaved.Length - 2, 2);
                }

                config.AppSettings.Settings.Remove("GeographicData-LineofSightProfiles");
                config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", strGeographicDataLineofSightProfilesUnSaved);
            }

            try
            {
                // The geodata service address follows the verbatim-or-empty pattern and is copied
                // to Globals.GeodataServiceURL.
                if (config.AppSettings.Settings["GeodataServiceURL"].Value == null)
                {
                    config.AppSettings.Settings.Remove("GeodataServiceURL");
                    config.AppSettings.Settings.Add("GeodataServiceURL", string.Empty);
                    Globals.GeodataServiceURL = string.Empty;
                }
                else
                {
                    string strGeodataServiceURL = Convert.ToString(config.AppSettings.Settings["GeodataServiceURL"].Value);

                    config.AppSettings.Settings.Remove("GeodataServiceURL");
                    config.AppSettings.Settings.Add("GeodataServiceURL", strGeodataServiceURL);
                    Globals.GeodataServiceURL = strGeodataServiceURL;
                }
            }
            catch (NullReferenceException)
            {
                config.AppSettings.Settings.Remove("GeodataServiceURL");
                config.AppSettings.Settings.Add("GeodataServiceURL", string.Empty);
                Globals.GeodataServiceURL = string.Empty;
            }

            // The release file address the update check reads; without the key, the address once
            // fixed in UpdateCheckFunction.
            UpdateInfoURL = config.AppSettings.Settings["UpdateInfoURL"] == null ? "https://radioworks-updates.example/release/RadioWORKS_Release.txt" : config.AppSettings.Settings["UpdateInfoURL"].Value;

            // This writes every setting settled above to the per-user file in one save.
            // ConfigurationSaveMode.Full writes all properties, not only the ones that changed.
            config.Save(ConfigurationSaveMode.Full);
            // This causes the appSettings section to be reread from disk the next time
            // ConfigurationManager retrieves it.
            ConfigurationManager.RefreshSection("appSettings");

            // Builds ProxyDataStructure.ProxyObject from the settings just read, for the GeoData
            // Service calls.
            SetupProxy();

            // Each saved point is added under its name to all three point combo boxes, in list
            // order. An item's index in each combo box therefore matches its index in
            // GeographicDataSavedPoints.
            for (int intGeographicDataSavedPoints = 0; intGeographicDataSavedPoints < GeographicDataSavedPoints.Count; intGeographicDataSavedPoints++)
            {
                // The displayed name is the text before the first "##". Every entry must contain
                // "##", because IndexOf returning -1 makes Substring throw
                // ArgumentOutOfRangeException.
                this.comboBox3DCoverageMapElevationDataSavedPoints.Items.Add(GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().Substring(0, GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().IndexOf("##")));
                this.comboBoxLineofSightGraphSavedPoints1.Items.Add(GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().Substring(0, GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().IndexOf("##")));
                this.comboBoxLineofSightGraphSavedPoints2.Items.Add(GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().Substring(0, GeographicDataSavedPoints[intGeographicDataSavedPoints].ToString().IndexOf("##")));
            }

            for (int intGeographicDataLineofSightProfiles = 0; intGeographicDataLineofSightProfiles < GeographicDataLineofSightProfiles.Count; intGeographicDataLineofSightProfiles++)
            {
                // Profiles go into a single combo box, using the same name-before-"##" rule and
                // the same index correspondence.
                this.comboBoxLineofSightGraphSavedPoints.Items.Add(GeographicDataLineofSightProfiles[intGeographicDataLineofSightProfiles].ToString().Substring(0, GeographicDataLineofSightProfiles[intGeographicDataLineofSightProfiles].ToString().IndexOf("##")));
            }

            // Only files directly inside DataCache are deleted; the Points, Grids, Lines and
            // Distances subfolders and their contents are left alone.
            try
            {
                // Any failure is swallowed, including a DataCache folder that does not exist or a
                // file that cannot be deleted, and the remaining setup below still runs.
                foreach (string f in Directory.GetFiles(DataCacheDirectoryName, "*.*", SearchOption.TopDirectoryOnly))
                {
                    File.Delete(f);
                }
            }
            catch (Exception)
            {

            }

            // These two helpers run last, after the config has been saved, the proxy built and the
            // combo boxes filled.
            SetTextBoxToolTips();
            SetCalculatorInfoTabData();
        }
    }
}
