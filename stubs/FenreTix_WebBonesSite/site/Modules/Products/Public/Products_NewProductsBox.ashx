<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_NewProductsBox, FenreTix_WebBonesSite" %>
