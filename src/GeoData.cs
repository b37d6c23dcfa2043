using System;
using System.Net;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RadioWORKS
{
    // GeoData Web Service Client (SOAP 1.1, document/literal)
    // Every call goes to Globals.GeodataServiceURL, through ProxyDataStructure.ProxyObject when
    // the proxy server is in use. Any failure to get a readable answer is raised as
    // System.Net.WebException; an answer with ResponseStatus "ERROR" is returned as it is.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "GeoDataSoap", Namespace = ServiceMaster.GeoDataNamespace)]
    public class ServiceMaster : SoapHttpClientProtocol
    {
        public const string GeoDataNamespace = "urn:GeoData";

        public ServiceMaster()
        {
            try
            {
                this.Url = Globals.GeodataServiceURL;
            }
            catch (UriFormatException exception)
            {
                throw new WebException("The GeoData Service URL \"" + Globals.GeodataServiceURL + "\" is not usable: " + exception.Message, exception);
            }
            if (ProxyDataStructure.UseProxy)
            {
                this.Proxy = ProxyDataStructure.ProxyObject;
            }
        }

        [SoapDocumentMethodAttribute(GeoDataNamespace + "/GetPointElevation", RequestNamespace = GeoDataNamespace, ResponseNamespace = GeoDataNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetPointElevationResponseObject GetPointElevation(double Longitude, double Latitude)
        {
            return (GetPointElevationResponseObject)InvokeGeoData("GetPointElevation", new object[] { Longitude, Latitude });
        }

        [SoapDocumentMethodAttribute(GeoDataNamespace + "/GetElevationGrid", RequestNamespace = GeoDataNamespace, ResponseNamespace = GeoDataNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetElevationGridResponseObject GetElevationGrid(double Longitude, double Latitude, int Size)
        {
            return (GetElevationGridResponseObject)InvokeGeoData("GetElevationGrid", new object[] { Longitude, Latitude, Size });
        }

        [SoapDocumentMethodAttribute(GeoDataNamespace + "/GetElevationLine", RequestNamespace = GeoDataNamespace, ResponseNamespace = GeoDataNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetElevationLineResponseObject GetElevationLine(double Longitude1, double Latitude1, double Longitude2, double Latitude2)
        {
            return (GetElevationLineResponseObject)InvokeGeoData("GetElevationLine", new object[] { Longitude1, Latitude1, Longitude2, Latitude2 });
        }

        [SoapDocumentMethodAttribute(GeoDataNamespace + "/GetLineDistance", RequestNamespace = GeoDataNamespace, ResponseNamespace = GeoDataNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetLineDistanceResponseObject GetLineDistance(double Longitude1, double Latitude1, double Longitude2, double Latitude2)
        {
            return (GetLineDistanceResponseObject)InvokeGeoData("GetLineDistance", new object[] { Longitude1, Latitude1, Longitude2, Latitude2 });
        }

        // A SOAP fault, a reply that is not SOAP, or an unusable URL is turned into a
        // WebException, the one failure the callers handle.
        private object InvokeGeoData(string MethodName, object[] Parameters)
        {
            try
            {
                return this.Invoke(MethodName, Parameters)[0];
            }
            catch (Exception exception) when (!(exception is WebException))
            {
                throw new WebException("GeoData Service call " + MethodName + " failed: " + exception.Message, exception);
            }
        }
    }

    [XmlType(Namespace = ServiceMaster.GeoDataNamespace)]
    public class GetPointElevationResponseObject
    {
        public string ResponseStatus;   // "OK" or "ERROR"
        public string ErrorMessage;
        public decimal Latitude;        // The requested point, decimal degrees, South negative
        public decimal Longitude;       // The requested point, decimal degrees, West negative
        public double Elevation;        // Metres
    }

    [XmlType(Namespace = ServiceMaster.GeoDataNamespace)]
    public class GetElevationGridResponseObject
    {
        public string ResponseStatus;   // "OK" or "ERROR"
        public string ErrorMessage;
        public int SampleSize;          // Metres between neighbouring samples (3 arc-seconds)
        public double ElevationPoint;   // Metres, at the centre sample
        public decimal LatitudePoint;   // The requested centre, decimal degrees
        public decimal LongitudePoint;
        // Size * Size samples in metres, row by row: row 0 north, column 0 west, 3 arc-seconds
        // apart, the centre at row and column (Size - 1) / 2; 0 is sea, -32768 no data.
        public int[] ElevationArray;
    }

    [XmlType(Namespace = ServiceMaster.GeoDataNamespace)]
    public class GetElevationLineResponseObject
    {
        public string ResponseStatus;   // "OK" or "ERROR"
        public string ErrorMessage;
        // Metres at equal steps along the great circle, point 1 at index 0 and point 2 at the
        // last index; -32768 where no data.
        public int[] ElevationArray;
    }

    [XmlType(Namespace = ServiceMaster.GeoDataNamespace)]
    public class GetLineDistanceResponseObject
    {
        public string ResponseStatus;   // "OK" or "ERROR"
        public string ErrorMessage;
        public double LineDistance;     // Great-circle distance in metres
    }
}
