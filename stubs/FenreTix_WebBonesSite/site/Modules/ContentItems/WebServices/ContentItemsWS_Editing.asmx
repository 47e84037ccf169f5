<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.ContentItemsWS_Editing, FenreTix_WebBonesSite" %>
