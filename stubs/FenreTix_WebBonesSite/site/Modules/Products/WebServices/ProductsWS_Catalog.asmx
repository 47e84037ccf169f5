<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.ProductsWS_Catalog, FenreTix_WebBonesSite" %>
