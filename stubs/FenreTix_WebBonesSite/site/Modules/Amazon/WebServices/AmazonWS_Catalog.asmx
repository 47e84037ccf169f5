<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.AmazonWS_Catalog, FenreTix_WebBonesSite" %>
