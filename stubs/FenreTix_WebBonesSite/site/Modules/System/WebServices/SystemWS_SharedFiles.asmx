<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.SystemWS_SharedFiles, FenreTix_WebBonesSite" %>
