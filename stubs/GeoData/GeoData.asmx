<%@ WebService Language="C#" Class="GeoDataStandIn.GeoData" %>
<%-- Stand-in for the GeoData web service, for this machine. The code is in App_Code/GeoData.cs. --%>
