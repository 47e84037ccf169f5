<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.ContentItems_ClearRenderingCache, FenreTix_WebBonesSite" %>
