// Stand-in for the GeoData web service, for this machine.
//
// An ASMX service (GeoData.asmx) answering the four calls RadioWORKS' ServiceMaster makes, from
// SRTM 3-arc-second elevation tiles in the folder that web.config's appSettings "TileFolder"
// names (relative to the application folder, or absolute). A tile is 1201 x 1201 big-endian
// 16-bit samples in metres, named by its south-west corner (N45W122.hgt covers latitude 45..46,
// longitude -122..-121), row 0 the north edge, column 0 the west edge. Elevations are those of
// the nearest sample, -32768 where no tile covers; distances are great-circle distances on a
// sphere of the mean Earth radius. Coordinates out of range, and any other failure, answer
// ResponseStatus "ERROR" with an ErrorMessage. Tiles are read on every call, so tiles added while
// the service runs are seen at once.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Web.Hosting;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace GeoDataStandIn
{
    [WebService(Namespace = GeoData.GeoDataNamespace)]
    [WebServiceBinding(Name = "GeoDataSoap", Namespace = GeoData.GeoDataNamespace)]
    public class GeoData : WebService
    {
        public const string GeoDataNamespace = "urn:GeoData";
        public const double EarthRadius = 6371008.8;    // Mean Earth radius, metres
        public const int SamplesPerDegree = 1200;       // 3 arc-seconds
        public const int NoData = -32768;

        [WebMethod]
        [SoapDocumentMethod(GeoDataNamespace + "/GetPointElevation")]
        public GetPointElevationResponseObject GetPointElevation(double Longitude, double Latitude)
        {
            GetPointElevationResponseObject Response = new GetPointElevationResponseObject();
            try
            {
                CheckCoordinates(Longitude, Latitude, "");
                Response.Latitude = (decimal)Latitude;
                Response.Longitude = (decimal)Longitude;
                Response.Elevation = new Tiles().Elevation(Latitude, Longitude);
                Response.ResponseStatus = "OK";
            }
            catch (Exception exception)
            {
                Response.ResponseStatus = "ERROR";
                Response.ErrorMessage = exception.Message;
            }
            return Response;
        }

        [WebMethod]
        [SoapDocumentMethod(GeoDataNamespace + "/GetElevationGrid")]
        public GetElevationGridResponseObject GetElevationGrid(double Longitude, double Latitude, int Size)
        {
            GetElevationGridResponseObject Response = new GetElevationGridResponseObject();
            try
            {
                CheckCoordinates(Longitude, Latitude, "");
                if (Size < 1)
                {
                    throw new ArgumentException("The grid size must be at least 1, not " + Size + ".");
                }
                Tiles TileSet = new Tiles();
                int Centre = (Size - 1) / 2;
                int[] Grid = new int[Size * Size];
                for (int Row = 0; Row < Size; Row++)
                {
                    double RowLatitude = Latitude + (double)(Centre - Row) / SamplesPerDegree;
                    for (int Column = 0; Column < Size; Column++)
                    {
                        Grid[Row * Size + Column] = TileSet.Elevation(RowLatitude, Longitude + (double)(Column - Centre) / SamplesPerDegree);
                    }
                }
                Response.SampleSize = (int)Math.Round(EarthRadius * Math.PI / 180.0 / SamplesPerDegree);
                Response.ElevationPoint = Grid[Centre * Size + Centre];
                Response.LatitudePoint = (decimal)Latitude;
                Response.LongitudePoint = (decimal)Longitude;
                Response.ElevationArray = Grid;
                Response.ResponseStatus = "OK";
            }
            catch (Exception exception)
            {
                Response.ResponseStatus = "ERROR";
                Response.ErrorMessage = exception.Message;
            }
            return Response;
        }

        // The profile has one sample per 3 arc-seconds of great-circle arc or less (at least two),
        // at equal steps from point 1 (index 0) to point 2 (last index).
        [WebMethod]
        [SoapDocumentMethod(GeoDataNamespace + "/GetElevationLine")]
        public GetElevationLineResponseObject GetElevationLine(double Longitude1, double Latitude1, double Longitude2, double Latitude2)
        {
            GetElevationLineResponseObject Response = new GetElevationLineResponseObject();
            try
            {
                CheckCoordinates(Longitude1, Latitude1, " of point 1");
                CheckCoordinates(Longitude2, Latitude2, " of point 2");
                double Angle = CentralAngle(Latitude1, Longitude1, Latitude2, Longitude2);
                int Steps = Math.Max(1, (int)Math.Ceiling(Angle * 180.0 / Math.PI * SamplesPerDegree - 1e-6));
                double[] A = UnitVector(Latitude1, Longitude1);
                double[] B = UnitVector(Latitude2, Longitude2);
                Tiles TileSet = new Tiles();
                int[] Profile = new int[Steps + 1];
                for (int Step = 0; Step <= Steps; Step++)
                {
                    double Fraction = (double)Step / Steps;
                    double WeightA = 1.0 - Fraction, WeightB = Fraction;
                    if (Angle > 0)
                    {
                        WeightA = Math.Sin((1.0 - Fraction) * Angle) / Math.Sin(Angle);
                        WeightB = Math.Sin(Fraction * Angle) / Math.Sin(Angle);
                    }
                    double X = WeightA * A[0] + WeightB * B[0];
                    double Y = WeightA * A[1] + WeightB * B[1];
                    double Z = WeightA * A[2] + WeightB * B[2];
                    double StepLatitude = Math.Atan2(Z, Math.Sqrt(X * X + Y * Y)) * 180.0 / Math.PI;
                    double StepLongitude = Math.Atan2(Y, X) * 180.0 / Math.PI;
                    if (Step == 0) { StepLatitude = Latitude1; StepLongitude = Longitude1; }
                    if (Step == Steps) { StepLatitude = Latitude2; StepLongitude = Longitude2; }
                    Profile[Step] = TileSet.Elevation(StepLatitude, StepLongitude);
                }
                Response.ElevationArray = Profile;
                Response.ResponseStatus = "OK";
            }
            catch (Exception exception)
            {
                Response.ResponseStatus = "ERROR";
                Response.ErrorMessage = exception.Message;
            }
            return Response;
        }

        [WebMethod]
        [SoapDocumentMethod(GeoDataNamespace + "/GetLineDistance")]
        public GetLineDistanceResponseObject GetLineDistance(double Longitude1, double Latitude1, double Longitude2, double Latitude2)
        {
            GetLineDistanceResponseObject Response = new GetLineDistanceResponseObject();
            try
            {
                CheckCoordinates(Longitude1, Latitude1, " of point 1");
                CheckCoordinates(Longitude2, Latitude2, " of point 2");
                Response.LineDistance = EarthRadius * CentralAngle(Latitude1, Longitude1, Latitude2, Longitude2);
                Response.ResponseStatus = "OK";
            }
            catch (Exception exception)
            {
                Response.ResponseStatus = "ERROR";
                Response.ErrorMessage = exception.Message;
            }
            return Response;
        }

        private static void CheckCoordinates(double Longitude, double Latitude, string Which)
        {
            if (!(Math.Abs(Latitude) <= 90.0))
            {
                throw new ArgumentException("The latitude" + Which + " (" + Latitude + ") is out of range; it must be between -90 and 90 degrees.");
            }
            if (!(Math.Abs(Longitude) <= 180.0))
            {
                throw new ArgumentException("The longitude" + Which + " (" + Longitude + ") is out of range; it must be between -180 and 180 degrees.");
            }
        }

        // Haversine formula, radians
        private static double CentralAngle(double Latitude1, double Longitude1, double Latitude2, double Longitude2)
        {
            double Phi1 = Latitude1 * Math.PI / 180.0, Phi2 = Latitude2 * Math.PI / 180.0;
            double DeltaPhi = Phi2 - Phi1, DeltaLambda = (Longitude2 - Longitude1) * Math.PI / 180.0;
            double H = Math.Pow(Math.Sin(DeltaPhi / 2), 2) + Math.Cos(Phi1) * Math.Cos(Phi2) * Math.Pow(Math.Sin(DeltaLambda / 2), 2);
            return 2.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(H)));
        }

        private static double[] UnitVector(double Latitude, double Longitude)
        {
            double Phi = Latitude * Math.PI / 180.0, Lambda = Longitude * Math.PI / 180.0;
            return new double[] { Math.Cos(Phi) * Math.Cos(Lambda), Math.Cos(Phi) * Math.Sin(Lambda), Math.Sin(Phi) };
        }
    }

    // The tiles one call reads, each loaded once per call.
    public class Tiles
    {
        public const int TileSize = 1201;
        private readonly string Folder;
        private readonly Dictionary<long, short[]> Loaded = new Dictionary<long, short[]>();

        public Tiles()
        {
            Folder = ConfigurationManager.AppSettings["TileFolder"] ?? "tiles";
            if (!Path.IsPathRooted(Folder))
            {
                Folder = Path.Combine(HostingEnvironment.ApplicationPhysicalPath, Folder);
            }
        }

        // Nearest sample, metres; NoData where no tile covers the point.
        public int Elevation(double Latitude, double Longitude)
        {
            if (Longitude >= 180.0) Longitude -= 360.0;
            if (Longitude < -180.0) Longitude += 360.0;
            int South = (int)Math.Floor(Latitude);
            int West = (int)Math.Floor(Longitude);
            short[] Tile = Get(South, West);
            if (Tile == null)
            {
                return GeoData.NoData;
            }
            int Row = (int)Math.Round((South + 1 - Latitude) * GeoData.SamplesPerDegree);
            int Column = (int)Math.Round((Longitude - West) * GeoData.SamplesPerDegree);
            return Tile[Row * TileSize + Column];
        }

        public static string TileName(int South, int West)
        {
            return (South < 0 ? "S" : "N") + Math.Abs(South).ToString("00") + (West < 0 ? "W" : "E") + Math.Abs(West).ToString("000");
        }

        private short[] Get(int South, int West)
        {
            long Key = (long)South * 1000 + West;
            short[] Tile;
            if (Loaded.TryGetValue(Key, out Tile))
            {
                return Tile;
            }
            string FileName = Path.Combine(Folder, TileName(South, West) + ".hgt");
            if (File.Exists(FileName))
            {
                byte[] Bytes = File.ReadAllBytes(FileName);
                if (Bytes.Length != TileSize * TileSize * 2)
                {
                    throw new InvalidDataException("The tile " + FileName + " has " + Bytes.Length + " bytes, not " + (TileSize * TileSize * 2) + ".");
                }
                Tile = new short[TileSize * TileSize];
                for (int Sample = 0; Sample < Tile.Length; Sample++)
                {
                    Tile[Sample] = (short)((Bytes[2 * Sample] << 8) | Bytes[2 * Sample + 1]);
                }
            }
            Loaded[Key] = Tile;
            return Tile;
        }
    }

    public class GetPointElevationResponseObject
    {
        public string ResponseStatus;
        public string ErrorMessage;
        public decimal Latitude;
        public decimal Longitude;
        public double Elevation;        // Metres
    }

    public class GetElevationGridResponseObject
    {
        public string ResponseStatus;
        public string ErrorMessage;
        public int SampleSize;          // Metres between samples
        public double ElevationPoint;   // Metres at the centre sample
        public decimal LatitudePoint;
        public decimal LongitudePoint;
        public int[] ElevationArray;    // Size * Size, row 0 north, column 0 west
    }

    public class GetElevationLineResponseObject
    {
        public string ResponseStatus;
        public string ErrorMessage;
        public int[] ElevationArray;    // Point 1 first, point 2 last
    }

    public class GetLineDistanceResponseObject
    {
        public string ResponseStatus;
        public string ErrorMessage;
        public double LineDistance;     // Metres
    }
}
