<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_ProductsByFilters, FenreTix_WebBonesSite" %>
