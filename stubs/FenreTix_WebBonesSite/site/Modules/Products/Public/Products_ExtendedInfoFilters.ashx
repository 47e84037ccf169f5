<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_ExtendedInfoFilters, FenreTix_WebBonesSite" %>
