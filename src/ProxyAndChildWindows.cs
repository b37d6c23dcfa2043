using System;
using System.Collections.Generic;
using System.Collections;
using System.Net;
using System.Windows.Forms;
namespace RadioWORKS
{
    // The Proxy Class Stores the Proxy Configuration Object & Credentials
    public struct ProxyDataStructure
    {
        // Static Objects of ProxyDataStructure
        public static WebProxy ProxyObject;
        /// <summary>
        /// Null until assigned; proxy settings are static, so every reader in the process shares
        /// this one configuration.
        /// </summary>
        public static NetworkCredential ProxyCredentials;

        /// <summary>
        /// When false the proxy fields below are kept but not applied; the default of false means
        /// direct access.
        /// </summary>
        public static bool UseProxy = false;            // Boolean
        public static bool UseDefaultCredentials = false;   // Boolean

        public static string ProxyAddress = String.Empty;   // String
        /// <summary>
        /// A port of 0 is the unset default; it needs a real value before a proxy is built from
        /// these fields.
        /// </summary>
        public static int ProxyPort = 0;    // Integer
        public static string ProxyDomain = String.Empty;    // String
        public static string ProxyUsername = String.Empty;  // String
        public static string ProxyPassword = String.Empty;  // String
    }


    // The Window Child Class Stores a List of Forms Opened from the Parent Class
    public struct ChildWindowStruct
    {
        /// <summary>
        /// Untyped and shared by all forms, so items come back as object and must be cast.
        /// </summary>
        public static ArrayList ChildWindowHandles = new ArrayList();   // ArrayList

        public static ArrayList ChildWindowHandles_Form3DCoverageMap = new ArrayList();           // ArrayList
        public static ArrayList ChildWindowHandles_FormDistanceLossGraph = new ArrayList();       // ArrayList
        public static ArrayList ChildWindowHandles_FormDistancePowerGraph = new ArrayList();          // ArrayList
        public static ArrayList ChildWindowHandles_FormLineofSightGraph = new ArrayList();     // ArrayList


    }
    // The Window Control Class Stores a List of Controls Opened from the Parent Class
    public struct ChildControlStruct
    {
        /// <summary>
        /// These static lists keep every added control reachable until it is removed.
        /// </summary>
        public static ArrayList ChildControlHandles_textBoxSetFrequencyPoint2Height = new ArrayList();     // ArrayList
        public static ArrayList ChildControlHandles_labelError = new ArrayList();                          // ArrayList
    }
}
