<%@ WebHandler Language="C#" Class="FenreTix.WebBonesSite.ContentItems_GenerateRenderingCache, FenreTix_WebBonesSite" %>
