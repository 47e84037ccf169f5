<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.ECommerceWS_Transactions, FenreTix_WebBonesSite" %>
