<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_NewProducts, FenreTix_WebBonesSite" %>
