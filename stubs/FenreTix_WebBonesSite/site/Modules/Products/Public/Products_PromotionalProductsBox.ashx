<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.Products_PromotionalProductsBox, FenreTix_WebBonesSite" %>
