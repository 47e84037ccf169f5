<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_PromotionalProducts, FenreTix_WebBonesSite" %>
