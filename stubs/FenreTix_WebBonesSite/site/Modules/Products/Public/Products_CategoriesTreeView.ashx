<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_CategoriesTreeView, FenreTix_WebBonesSite" %>
